package com.norrezo.wifi;

/** Keys that can be sent to an indicator. */
public class ScaleCommands {
    /** Cab Control keys. */
    public enum CC {
        Enter, Gross_Net, Pause, Print, Tare, Zero
    }

    /** GT460 keypad keys. */
    public enum GT460 {
        A, Ampersand, Apostrophe, Asterisk, AtSign, B, BackSlash, BackSpace, C, Caret, CheckCombine,
        Clear, ClearAll, Colon, Comma, D, DoubleQuote, E, Eight, Enter, EqualSign, Esc, Exclamation,
        F, Field, Five, Four, Function, G, GreaterThan, H, Help, Hyphen, I, ID, J, K, Keypad_Down,
        Keypad_Enter, Keypad_Left, Keypad_Right, Keypad_Up, L, LeftBracket, LeftParenthesis,
        LessThan, M, N, Nine, NumberSign, O, Off, On, One, P, PercentSign, Period, PlusSign, Q,
        QuestionMark, R, RightBracket, RightParenthesis, S, Select, SemiColon, Seven, ShiftLock,
        Six, Slash, Space, StartStop, T, Three, Two, U, Underscore, V, W, X, Y, Z, Zero, ZeroScale
    }
}
