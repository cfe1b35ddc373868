namespace aFrameEdit
{
    /// <summary>
    /// Tone algorithm numbers: 0 is the instrument, 1..9 the effect algorithms.
    /// </summary>
    public enum AFRAME_ALGO_NUM
    {
        ALGO_ATDA = 0,
        ALGO_REVERB,
        ALGO_DELAY,
        ALGO_CHORUS,
        ALGO_FLANGER,
        ALGO_PHASER,
        ALGO_WAH,
        ALGO_MULTI_DELAY,
        ALGO_SPACE_R,
        ALGO_SPACE_Z
    }

    /// <summary>
    /// Effect parameter indexes within each algorithm's parameter list. Values repeat across
    /// algorithms. AmbType, CmpRatio and MtAmbType are the instrument's packed SC parameters 9, 21
    /// and 77.
    /// </summary>
    public enum Effect_Param_Table
    {
        CmpON = 1,
        AmbType = 9,
        CmpRatio = 21,
        MtAmbType = 77,
        UseEffectMax = 16,
        ReverbFxMtrx = 15,
        ReverbCmpON = 16,
        DlySw = 15,
        DlyFxMtrx = 16,
        DlyCmpON = 19,
        ChoSw = 8,
        ChoFxMtrx = 9,
        ChoCmpON = 12,
        FlgSw = 10,
        FlgFxMtrx = 11,
        FlgCmpON = 14,
        PhsSw = 11,
        PhsFxMtrx = 12,
        PhsCmpON = 15,
        WahLastSw = 5,
        WahSw = 9,
        WahFxMtrx = 10,
        WahCmpON = 13,
        MtNormalDlyFX = 10,
        MtEarlyFB1_2 = 20,
        MtEarlyT1 = 31,
        MtMasterTime = 32,
        MtMasterFB = 33,
        MtMasterDeclineRatio = 34,
        MtWetLevel = 35,
        MtDryLevel = 36,
        MtXtraDtapLowPassFreq = 38,
        MtModDepth = 39,
        MtModRate = 40,
        MtDelaySw = 40,
        MtDelayFxMtrx = 41,
        MtCmpON = 44,
        SpaceRLastSw = 3,
        SpaceREchoLastSw = 12,
        SpaceRSw = 13,
        SpaceRFxMtrx = 14,
        SpaceRMasterCmpOn = 15,
        SpaceZLastSw = 1,
        SpaceZEchoLastSw = 8,
        SpaceZSw = 9,
        SpaceZFxMtrx = 10,
        SpaceZMasterCmpOn = 11
    }

    /// <summary>
    /// Effect UI indexes. The Mt slots 0..16 are screen slots of the multi-tap delay; the amb and
    /// comp members are parameter indexes of their algorithm.
    /// </summary>
    public enum UI_Param_Table
    {
        DlyType = 0,
        DlyFx = 11,
        DlyAmbType = 17,
        DlyAmbADTDepth = 18,
        DlyCmpPMode = 19,
        CmpRatio = 21,
        CmpKnee = 22,
        DlyCmpReleaseTime = 24,
        ChoType = 0,
        ChoAmbType = 10,
        ChoAmbADTDepth = 11,
        ChoCmpPMode = 12,
        ChoCmpReleaseTime = 17,
        FlgPMode = 6,
        FlgAmbType = 12,
        FlgAmbADTDepth = 13,
        FlgCmpPMode = 14,
        FlgCmpReleaseTime = 19,
        PhsPMode = 7,
        PhsAmbType = 13,
        PhsAmbADTDepth = 14,
        PhsCmpPMode = 15,
        PhsCmpReleaseTime = 20,
        WahType = 0,
        WahAmbType = 11,
        WahAmbADTDepth = 12,
        WahCmpPMode = 13,
        WahCmpReleaseTime = 18,
        MtDelayType = 0,
        MtDelayCategory = 1,
        MtDelayFx = 2,
        MtDelayNormalFb = 3,
        MtDelayEarlyFb = 4,
        MtDelayEarlyTime = 5,
        MtDelayMasterTime = 6,
        MtDelayMasterFb = 7,
        MtDelayMasterDecRatio = 8,
        MtDelayWetLevel = 9,
        MtDelayDryLevel = 10,
        MtDelayXtraDDepth = 11,
        MtDelayXtraDFreq = 12,
        MtDelayModDepth = 13,
        MtDelayModRate = 14,
        MtDelayFxMatrix = 16,
        MtDelayAmbType = 42,
        MtDelayAmbADTDepth = 43,
        MtDelayCmpPMode = 44,
        MtDelayCmpReleaseTime = 49,
        SpaceRAUTORevoTimer = 1,
        SpaceRPlayMode = 8,
        SpaceRMasterCmpPMode = 15,
        SpaceRDlyCmpMode = 22,
        SpaceRDelayLastCmpMode = 23,
        SpaceREchoLastCmpMode = 24,
        SpaceZMasterCmpPMode = 11,
        // PrmNum - DUMMY = 67: the parameter count of the oldest instrument patch.
        DUMMY = 17
    }

    /// <summary>
    /// Parameter slots of one 192-byte patch: 2 (algo) + 20 (name) + 2 (count) + 2 * PrmNum.
    /// </summary>
    public enum Instrument_Param_Table
    {
        PrmNum = 84
    }

    /// <summary>
    /// Line order of an edit-buffer reply: algo, name, count, values, checksum.
    /// </summary>
    public enum ParamToneStrType
    {
        AlgoNum = 0,
        ParamName,
        ParamNum,
        ParamVals,
        SealNum
    }

    // Screen slots left empty between an algorithm's own parameters and slot 16 (FX matrix).
    public enum Cho_Unused_Param_Num { Cho_Unused_Num = 7 }
    public enum Flg_Unused_Param_Num { Flg_Unused_Num = 5 }
    public enum Phs_Unused_Param_Num { Phs_Unused_Num = 4 }
    public enum Wah_Unused_Param_Num { Wah_Unused_Num = 6 }

    // Edit buffer selectors (0 = instrument, 1 = effect).
    public static class outType
    {
        public const int type_INST = 0;
    }

    public static class apSingleViewPoint
    {
        public const int Effect = 1;
    }

    /// <summary>
    /// Parameter indexes, modes and type codes; int constants so that switches can use them.
    /// </summary>
    public static class aFEParam
    {
        public const int ALGO_NUM_ST_DLY = 2;
        public const int ALGO_NUM_MT_DLY = 7;
        public const int ALGO_NUM_ROOM_RV = 8;
        public const int ALGO_NUM_SPACE_Z = 9;

        public const int TONE_GRP_INST_L = 0;
        public const int TONE_GRP_INST_M = 1;
        public const int TONE_GRP_INST_H = 2;
        public const int TONE_GRP_EF_L = 4;
        public const int TONE_GRP_EF_M = 5;
        public const int TONE_GRP_EF_H = 6;
        public const int TONE_GRP_EF_R = 7;

        public const int UI_TYPE_COMBO = 1;
        public const int UI_TYPE_TRACK = 2;

        public const int VALUE_TYPE_NORMAL = 0;
        public const int VALUE_TYPE_FREQ = 1;
        public const int VALUE_TYPE_POWERTBL = 2;
        public const int VALUE_TYPE_PEAKFREQ = 3;
        public const int VALUE_TYPE_FINE_POWERTBL = 4;
        public const int VALUE_TYPE_DTIME = 5;

        public const int INST_PARAM_IDX_MAIN_INPUT = 0;
        public const int INST_PARAM_IDX_MAIN_TUNE = 3;
        public const int INST_PARAM_IDX_MAIN_COMPLEX = 9;
        public const int INST_PARAM_IDX_MAIN_MUTE = 10;
        public const int INST_PARAM_IDX_SUB_INPUT = 12;
        public const int INST_PARAM_IDX_SUB_TUNE = 15;
        public const int INST_PARAM_IDX_SUB_DECAY = 16;
        public const int INST_PARAM_IDX_SUB_COMPLEX = 21;
        public const int INST_PARAM_IDX_SUB_MUTE = 22;
        public const int INST_PARAM_IDX_SUB_DELAY = 24;
        public const int INST_PARAM_IDX_XTRA_INPUT = 26;
        public const int INST_PARAM_IDX_XTRA_REVERB_DECAY = 29;
        public const int INST_PARAM_IDX_XTRA_REVERB_HOLD = 30;
        public const int INST_PARAM_IDX_XTRA_CHORUS_FLTQ = 31;
        public const int INST_PARAM_IDX_XTRA_MUTE = 35;
        public const int INST_PARAM_IDX_XTRA_DELAY = 36;
        public const int INST_PARAM_IDX_XTRA_COLOR_DTAP = 37;
        public const int INST_PARAM_IDX_XTRA_JX_EQ_CUR_LVL = 39;
        public const int INST_PARAM_IDX_XTRA_JX_EQ_Q = 40;
        public const int INST_PARAM_IDX_XTRA_JX_EQ_EXP_LVL = 42;
        public const int INST_PARAM_IDX_XTRA_JX_EQ_EXP_Q = 43;
        public const int INST_PARAM_IDX_MUTE_MASK = 47;
        public const int INST_PARAM_IDX_MAIN_PAN = 50;
        public const int INST_PARAM_IDX_SUB_PAN = 51;
        public const int INST_PARAM_IDX_XTRA_PAN = 52;
        public const int INST_PARAM_IDX_MAIN_LEVEL = 55;
        public const int INST_PARAM_IDX_SUB_LEVEL = 56;
        public const int INST_PARAM_IDX_XTRA_LEVEL = 57;
        public const int INST_PARAM_IDX_MAIN_SEND_A = 60;
        public const int INST_PARAM_IDX_MAIN_SEND_B = 61;
        public const int INST_PARAM_IDX_SUB_SEND_A = 62;
        public const int INST_PARAM_IDX_SUB_SEND_B = 63;
        public const int INST_PARAM_IDX_XTRA_SEND_A = 64;
        public const int INST_PARAM_IDX_XTRA_JX_R1 = 67;
        public const int INST_PARAM_IDX_XTRA_JX_A3 = 76;
        public const int INST_PARAM_IDX_XTRA_COLOR_COMPLEX = 77;

        // Slots of the Main, Sub and Xtra SC pictures and numerics.
        public const int INST_VAL_MIX_INDEX_MAIN = 0;
        public const int INST_VAL_MIX_INDEX_SUB = 1;
        public const int INST_VAL_MIX_INDEX_EXT = 2;
        public const int INST_TUNE_SIGN_SUB = 1;
        public const int INST_TUNE_SIGN_XTR = 2;
        // Mode of a negative packed value.
        public const int INST_SC_MODE_STATIC = 1;
        public const int INST_MIX_MODE1 = 1;
        // First Xtra type with the Jx controller (the "Jx" entries of the Xtra Type list).
        public const int INST_XTRA_PHASER = 11;
    }
}
