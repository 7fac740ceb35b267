package com.norrezo.wifi;

/** Wi-Fi channels. */
public enum WLANChannels {
    Eight, Eleven, Five, Four, Nine, One, Seven, Six, Ten, Three, Two
}
