/*
 * Lists keys for the editor's display strings as an int enum whose values run from 0 in
 * declaration order, with MaxStrTblNum at 527 as the count of keys before it. Related keys sit in
 * runs that share a prefix, such as intervals, ranges, bit rates, send items and DIAG entries.
 * Inserting or removing a member shifts every later value by one, so anything that keeps the
 * numbers rather than the names would then point at other keys.
 */
using System;

namespace CanEditor.Src.String.Table
{
    [Serializable]
    public enum StrTblID
    {
        /// <summary>
        /// ModelLr8450 is 0, so it is also what an unassigned StrTblID field holds.
        /// </summary>
        ModelLr8450,

        ModelLr8450_01,

        /// <summary>
        /// Intel is 2 and Motorola 3; Unsigned through Double follow as 4 to 7.
        /// </summary>
        Intel,

        Motorola,

        Unsigned,

        Signed,

        Float,

        Double,

        /// <summary>
        /// The interval run is contiguous from Interval_1ms at 8 to Interval_1day at 34, 27 keys
        /// with no gap.
        /// </summary>
        Interval_1ms,

        Interval_2ms,

        Interval_5ms,

        Interval_10ms,

        Interval_20ms,

        Interval_50ms,

        Interval_100ms,

        Interval_200ms,

        Interval_500ms,

        Interval_1s,

        Interval_2s,

        Interval_5s,

        Interval_10s,

        Interval_15s,

        Interval_20s,

        Interval_30s,

        Interval_1min,

        Interval_2min,

        Interval_5min,

        Interval_10min,

        Interval_15min,

        Interval_20min,

        Interval_30min,

        Interval_60min,

        Interval_1h,

        Interval_12h,

        Interval_1day,

        /// <summary>
        /// The range run goes from Range_1mV at 35 to Range_200000ue at 64.
        /// </summary>
        Range_1mV,

        Range_2mV,

        Range_5mV,

        Range_10mV,

        Range_20mV,

        Range_50mV,

        Range_100mV,

        Range_200mV,

        Range_1V,

        Range_2V,

        Range_10V,

        Range_20V,

        Range_100V,

        Range_1_5V,

        Range_100C,

        Range_500C,

        Range_2000C,

        Range_100percent,

        Range_10o,

        Range_20o,

        Range_100o,

        Range_200o,

        Range_1000ue,

        Range_2000ue,

        Range_5000ue,

        Range_10000ue,

        Range_20000ue,

        Range_50000ue,

        Range_100000ue,

        Range_200000ue,

        /// <summary>
        /// On is 65 and Off 66, the reverse order of LgDt.OnOff, where Off is 0 and On is 1, so one
        /// cannot be cast to the other.
        /// </summary>
        On,

        Off,

        /// <summary>
        /// BitRate_50kbps through BitRate_8Mbps take 67 to 80, and the DBitRate keys follow at 81
        /// to 86.
        /// </summary>
        BitRate_50kbps,

        BitRate_62_5kbps,

        BitRate_83_3kbps,

        BitRate_100kbps,

        BitRate_125kbps,

        BitRate_250kbps,

        BitRate_500kbps,

        BitRate_800kbps,

        BitRate_1Mbps,

        BitRate_2Mbps,

        BitRate_2_5Mbps,

        BitRate_4Mbps,

        BitRate_5Mbps,

        BitRate_8Mbps,

        DBitRate_0_5M,

        DBitRate_1_0M,

        DBitRate_2_0M,

        DBitRate_2_5M,

        DBitRate_4_0M,

        DBitRate_5_0M,

        /// <summary>
        /// The UnitKind run spans 87 to 107.
        /// </summary>
        UnitKindU8550,

        UnitKindU8551,

        UnitKindU8552,

        UnitKindU8553,

        UnitKindU8554,

        UnitKindU8555,

        UnitKindU8556,

        UnitKindLR8530,

        UnitKindLR8531,

        UnitKindLR8532,

        UnitKindLR8533,

        UnitKindLR8534,

        UnitKindLR8535,

        UnitKindLR8536,

        UnitKindM7100,

        UnitKindM7101,

        UnitKindM7102,

        UnitKindM7103,

        UnitKindPulseDBC,

        UnitKindAlmDBC,

        UnitKindWCalcDBC,

        ID,

        LSB,

        MSB,

        UnitKind,

        UnitKindPulse,

        UnitKindAlarm,

        Language,

        LanguageJapanese,

        LanguageEnglish,

        LanguageChinese,

        ComIf,

        ComIfUsb,

        ComIfLan,

        /// <summary>
        /// Interval10ms is a separate key with value 121, apart from Interval_10ms at 11; the two
        /// are not interchangeable.
        /// </summary>
        Interval10ms,

        Interval,

        UpdateRate,

        UpdateRatePw,

        AnalogChMode,

        UnitIdentifier,

        AnalogChModeVoltage,

        AnalogChModeTc,

        AnalogChModeTcRtd,

        AnalogChModeHumidity,

        AnalogChModeResistance,

        AnalogChModeStrain,

        AnalogChModeCurrent,

        AnalogChModePower,

        CanMode,

        CanModeReceive,

        CanModeSend,

        Port,

        Port1,

        Port2,

        /// <summary>
        /// Ok through No take 141 to 144.
        /// </summary>
        Ok,

        Cancel,

        Yes,

        No,

        Edit,

        Add,

        Import,

        Delete,

        SelectDelete,

        AllDelete,

        Sort,

        FileOpen,

        DbcAddData,

        DbcAddId,

        DbcAddPw,

        DbcNo,

        DbcMsg,

        ReceiveSize,

        ReceiveNum,

        ChStore,

        ChSize,

        ChKind,

        ChKindCAN,

        ChKindIDCount,

        ChFormat,

        ChFormatNormal,

        ChFormatExtended,

        ChID,

        ChStartBit,

        ChBitLength,

        ChByteOrder,

        ChSign,

        ChSignalName,

        ChComment,

        ChUnit,

        ChInputKind,

        ChInputKindFactor,

        ChInputKindMaxMin,

        ChFactor,

        ChOffset,

        ChMax,

        ChMin,

        LR8450DispSetting,

        ChDispMax,

        ChDispMin,

        ChDispDigit,

        ChDistFormat,

        DispDecimal,

        DispExp,

        DispColor,

        CalcThreshold,

        SortItem,

        SortAsc,

        SortDesc,

        AutoCalc,

        ActMode,

        ActModeSingle,

        ActModeRegular,

        ActModeSinglePrg,

        ActModeRegularPrg,

        Timing,

        Periodic,

        CycleTime,

        FrameNum,

        TimingStartPW,

        TimingStopPW,

        TimingStart,

        TimingStop,

        TimingTrig,

        TimingAlarm,

        FrameAlarmAll,

        /// <summary>
        /// FrameAlarmAll is 211 and FrameAlarm1 to FrameAlarm8 take 212 to 219, so FrameAlarmn is
        /// 211 plus n.
        /// </summary>
        FrameAlarm1,

        FrameAlarm2,

        FrameAlarm3,

        FrameAlarm4,

        FrameAlarm5,

        FrameAlarm6,

        FrameAlarm7,

        FrameAlarm8,

        TimingManual,

        Delay,

        Frame,

        FrameList,

        SendInterval,

        FrameType,

        FrameTypeCAN,

        FrameTypeExpCAN,

        FrameTypeCANFd,

        FrameTypeExpCANFD,

        PortIf,

        PortIfCAN,

        PortIfAckOn,

        PortIfAckOff,

        PortIfNonISO,

        PortISO15765,

        PortTerminator,

        PortTerminatorMin,

        PortRetry,

        PortRetryOff,

        PortRetryThree,

        PortRetryInf,

        PorBitRate,

        Dlc,

        DataLen,

        DataLenTbl,

        Data,

        SendData,

        SendID,

        RecieveTotalCh,

        RecieveCH,

        PortPoint,

        PortDBitRate,

        PortDPoint,

        AppTitleEng,

        AppTitleEngPW,

        AppTitle,

        AppTitlePW,

        New,

        Open,

        SettingFileOpen,

        AllFile,

        Save,

        SettingFileSave,

        Setting,

        Help,

        Search,

        UnRegist,

        Receive,

        Send,

        Title,

        Scomment,

        Sserial,

        Saddress,

        Slanport,

        Susbport,

        correctID,

        Sresearch,

        Sregist,

        Sself,

        Sback,

        Sportnumber,

        ComPort,

        OutIDassign,

        Outreflesh,

        Extend,

        Outp1F,

        Outp2F,

        OutNone,

        OutSameID,

        OutOverID,

        OutLFerr,

        OutOverCh5ms,

        OutOverCh10ms,

        OutOverCh20ms,

        OutOverCalcItem,

        OutFltTitle,

        OutFltAll,

        OutFltBaseU,

        OutFltBaseI,

        OutFltBaseP,

        OutFltBaseInteg,

        OutFltMoter,

        OutFltHarmU,

        OutFltHarmI,

        OutFltHarmP,

        OutFltOther,

        /// <summary>
        /// OutTEdit through OutToutput take 307 to 320, and the OutM keys follow at 321 to 325.
        /// </summary>
        OutTEdit,

        OutTNo,

        OutTCh,

        OutTMeasure,

        OutTMode,

        OutTComment,

        OutTID,

        OutTFrame,

        OutTSigname,

        OutTinterval,

        OutTScale,

        OutTScaleOFF,

        OutTScaleValid,

        OutToutput,

        OutMOutput,

        OutMNonOut,

        OutMReverse,

        OutMP1,

        OutMP2,

        Grouping,

        ConvertRatio,

        OffSet,

        ScaleUnit,

        CreateDBC,

        DBCFiles,

        CantCreateDBC,

        SendToLR8450Err,

        StartFConnect,

        StartFOpen,

        StartFSelect,

        StartFContinue,

        StartFCheck,

        SelectUnit,

        SelectUseAsCAN,

        PluginU,

        RemoteU,

        StartID,

        OnlyOutput,

        Valid,

        InvalidEventFrame,

        Model,

        OutTerritoryErr,

        NonConfCombination,
        /// <summary>
        /// OptimalValue sits directly after NonConfCombination, so it is 350, and StartCANEditor
        /// after it is 351.
        /// </summary>
        OptimalValue,

        StartCANEditor,

        GlobalSetting,

        OutputWarning,

        DispFormat,

        DontShowStart,

        DBCFile,

        RangeAuxiliaryUnit,

        ImportSetting,

        OutputRest,

        SelectHeading,

        SelectHeadingPW,

        SelectAll,

        SelectCANLR8102,

        SelectCAN,

        SelectExceptCAN,

        SelectApp,

        RecieveMode,

        OutputMode,

        OutputMode_short,

        SearchMode,

        /// <summary>
        /// ConnectFail here is 371 while StrTblIDErr.ConnectFail is 0; the two enums share some
        /// names but not values, so a key cast from one to the other names a different entry.
        /// </summary>
        ConnectFail,

        InvalidPortNum,

        NotSelected,

        LoadColon,

        ModeSwitchErr,
        /// <summary>
        /// These three tab keys have no blank lines between them but still take consecutive values,
        /// 376 to 378.
        /// </summary>
        RecieveCANTab,
        SendFrameTab,
        SendDataTab,

        IdRangeCopyStandard,

        IdRangeCopyExtended,

        AckOffInvalid,

        ConfigMismatch,

        SendConfirm,

        CInitializeSetting,

        OverWriteSetting,

        OverWriteDBC,

        AsSearchMode,

        ErrCode,

        WarningCode,

        DbcSignalNum,

        FormDbcImport,

        DBCFilesImport,

        FormImputItem,

        FormEventMain,

        FormEventFrame,

        FormChRelocation,

        FormChRelocationPw,

        FormChCopy,

        FormChCopyPw,

        CanNotSetting,

        OpenManual,
        /// <summary>
        /// AppVersion, InitializeSettings and AppIni take 402 to 404.
        /// </summary>
        AppVersion,
        InitializeSettings,
        AppIni,

        IniAllSettings,

        InputMenuUpper,

        InputMenuLowwer,

        InputMenuRelocate,

        InputMenuCopy,

        InputMenuUpperPw,

        InputMenuLowwerPw,

        InputMenuRelocatePw,

        InputMenuCopyPw,

        InputMenuColor,

        RelocationExp,

        RelocationExpPw,

        RelocationCond,

        CopyCond,

        CopySelectedItem,

        CopyAllItem,

        CopySelectedItemPw,

        CopyAllItemPw,

        CopyExp,

        CopySource,

        CopyItem,

        DeleteSelectedItem,

        DeleteAll,

        DeleteSelectedItemPW,

        DeleteAllPW,

        /// <summary>
        /// CharCode is 430, followed by ShiftJis, UTF8 and UTF16 at 431 to 433.
        /// </summary>
        CharCode,

        ShiftJis,

        UTF8,

        UTF16,

        /// <summary>
        /// IdRangeStandard is 434 and IdRangeExtended 435, apart from IdRangeCopyStandard and
        /// IdRangeCopyExtended at 379 and 380.
        /// </summary>
        IdRangeStandard,

        IdRangeExtended,

        IdRangeSendNum,

        DataLenRange,

        StartBitRange,

        FrameDelay,

        FrameDelayNo1,

        SendIntervalUnit,

        NumberTitle,

        ValueRange,

        ValueRangeDbl,

        ValueRangeDblPW4001,

        EffectiveDigit5,

        EffectiveDigit6,

        EffectiveDigit11,

        InvalidUpperLower,

        InvalidFactor,

        InvalidBitField,

        CopySetting,

        PasteSetting,

        Processing,

        Receiving,

        Sending,

        RestartCheck,

        TimeOutput,

        Change2CAN,

        LR8102Str,

        /// <summary>
        /// LR8450Type through PW8001Type take 461 to 464.
        /// </summary>
        LR8450Type,

        LR8102Type,

        PW4001Type,

        PW8001Type,

        DBCFilter,

        DBCFilterSettings,

        DBCFilterCond,

        DBCFilterOR,

        DBCFilterAND,

        DBCDistinction,

        PowerItem,

        /// <summary>
        /// The SendItem run spans 472 to 495.
        /// </summary>
        SendItemIdSetting,

        SendItemPreview,

        SendItemNum,

        SendItemMessage,

        SendItemSignal,

        SendItemSetting,

        SendItemNew,

        SendItemOld,

        SendItemSettingManu,

        SendItemSettingManuNow,

        SendItemRefrectSetting,

        SendItemAllOn,

        SendItemAllOff,

        SendItemOverMsg,

        SendItemOverSig,

        SendItemRefrectConfirm,

        SendItemAllOnConfirm,

        SendItemAllOffConfirm,

        SendItemSendSettings,

        SendItemSendNum,

        SendItemSendNumInf,

        SendItemSendItemType,

        SendItemSendSettingsCommon,

        SendItemSendItemizedSettings,

        /// <summary>
        /// The DIAG keys run from DIAGSetting at 496 to DIAGError at 526, with only IdRangeDID,
        /// IdRangePID and IdRangeStandardDIAG mixed in.
        /// </summary>
        DIAGSetting,

        DIAGInterval,

        DIAGMeasEcu,

        DIAGMeasItem,

        DIAGMeasPolling,

        DIAGMeasType,
        /// <summary>
        /// DIAGMeasTypeObd2 and DIAGMeasTypeObdUds are 502 and 503, right after DIAGMeasType at
        /// 501.
        /// </summary>
        DIAGMeasTypeObd2,
        DIAGMeasTypeObdUds,

        DIAGAuto,
        DIAGToEcu,
        DIAGToPW4001,

        DIAGCAN,
        DIAGCanID,
        DIAGIdToEcu,
        DIAGIdToPW,
        DIAGPid,
        DIAGDid,
        DIAGName,

        DIAGRetByte,
        DIAGRetStart,
        DIAGRetEnd,

        DIAGPreSet,
        DIAGExecPreSet,

        DIAGUseBytePos,

        DIAGRetStartAll,
        DIAGRetEndAll,

        IdRangeDID,
        IdRangePID,

        IdRangeStandardDIAG,
        
        /// <summary>
        /// DIAGSetInfo at 525 and DIAGError at 526 are the last keys before the count.
        /// </summary>
        DIAGSetInfo,
        DIAGError,

        /// <summary>
        /// MaxStrTblNum is 527 only while every key above stays; adding a key before it raises it
        /// by one, which keeps it equal to the key count.
        /// </summary>
        MaxStrTblNum
    }
}
