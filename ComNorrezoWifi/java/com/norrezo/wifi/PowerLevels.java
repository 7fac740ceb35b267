package com.norrezo.wifi;

/** Transmit power levels of the Wi-Fi module. */
public enum PowerLevels {
    Five, Four, One, Seven, Six, Three, Two, Zero
}
