package com.norrezo.wifi;

/** The annunciators of an indicator display, each with a positive and a negative state. */
public class ScaleAnnunciators {
    public boolean CAL_45_Neg;
    public boolean CAL_45_Pos;
    public boolean GrossDown_6_Neg;
    public boolean GrossDown_6_Pos;
    public boolean ID_2_Neg;
    public boolean ID_2_Pos;
    public boolean PrintRight_1_Neg;
    public boolean PrintRight_1_Pos;
    public boolean Right_arrow3_Neg;
    public boolean Right_arrow3_Pos;
    public boolean colon_23_Neg;
    public boolean colon_23_Pos;
    public boolean colon_45_Neg;
    public boolean colon_45_Pos;
    public boolean down_2_Neg;
    public boolean down_2_Pos;
    public boolean kg_5_Neg;
    public boolean kg_5_Pos;
    public boolean lb_5_Neg;
    public boolean lb_5_Pos;
    public boolean load_down_4_Neg;
    public boolean load_down_4_Pos;
    public boolean motion_up_1_Neg;
    public boolean motion_up_1_Pos;
    public boolean net_down_1_Neg;
    public boolean net_down_1_Pos;
    public boolean period_1_Neg;
    public boolean period_1_Pos;
    public boolean period_2_Neg;
    public boolean period_2_Pos;
    public boolean period_3_Neg;
    public boolean period_3_Pos;
    public boolean test_2_Neg;
    public boolean test_2_Pos;
    public boolean up_arrow_34_Neg;
    public boolean up_arrow_34_Pos;

    public void resetAll() {
        resetPositive();
        resetNegative();
    }

    public void resetPositive() {
        CAL_45_Pos = false;
        GrossDown_6_Pos = false;
        ID_2_Pos = false;
        PrintRight_1_Pos = false;
        Right_arrow3_Pos = false;
        colon_23_Pos = false;
        colon_45_Pos = false;
        down_2_Pos = false;
        kg_5_Pos = false;
        lb_5_Pos = false;
        load_down_4_Pos = false;
        motion_up_1_Pos = false;
        net_down_1_Pos = false;
        period_1_Pos = false;
        period_2_Pos = false;
        period_3_Pos = false;
        test_2_Pos = false;
        up_arrow_34_Pos = false;
    }

    public void resetNegative() {
        CAL_45_Neg = false;
        GrossDown_6_Neg = false;
        ID_2_Neg = false;
        PrintRight_1_Neg = false;
        Right_arrow3_Neg = false;
        colon_23_Neg = false;
        colon_45_Neg = false;
        down_2_Neg = false;
        kg_5_Neg = false;
        lb_5_Neg = false;
        load_down_4_Neg = false;
        motion_up_1_Neg = false;
        net_down_1_Neg = false;
        period_1_Neg = false;
        period_2_Neg = false;
        period_3_Neg = false;
        test_2_Neg = false;
        up_arrow_34_Neg = false;
    }
}
