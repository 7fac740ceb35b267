package com.norrezo.wifi;

/** Indicator models. */
public enum Models {
    GT400, GT460
}
