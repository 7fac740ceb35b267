package com.norrezo.wifi;

/** Listener for what an indicator sends to a CabControl. */
public interface CabControlEvents {
    void on560LoadRecordUpdate(String record);

    void onAlarmUpdate(ScaleAlarms alarms);

    void onAnnunciatorUpdate(ScaleAnnunciators annunciators);

    void onLoadRecordUpdate(String record);

    void onSixCharUpdate(String display);

    void onSystemEventRaised(Messages message);

    void onThreeLineUpdate(String[] lines);
}
