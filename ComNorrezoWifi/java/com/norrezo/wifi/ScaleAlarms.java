package com.norrezo.wifi;

/** The alarm outputs of an indicator. */
public class ScaleAlarms {
    /** How fast an alarm output oscillates. */
    public enum Rate {
        Continuous, Fast, Fastest, Normal, Slow, Slowest
    }

    public boolean Horn;
    public boolean Lamp;
    public boolean Relay;
    public Rate Oscillation = Rate.Continuous;

    /** Turns every output off and sets the oscillation back to Continuous. */
    public void reset() {
        Horn = false;
        Lamp = false;
        Relay = false;
        Oscillation = Rate.Continuous;
    }
}
