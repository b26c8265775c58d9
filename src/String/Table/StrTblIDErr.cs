/*
 * Lists message keys for errors and results as int values counted from zero, ending with
 * MaxStrTblNum at 50, the number of keys before it.
 */
using System;

namespace CanEditor.Src.String.Table
{
    [Serializable]
    public enum StrTblIDErr
    {
        /// <summary>
        /// Being 0, ConnectFail is what an unassigned field of this type holds; NoErr is 38, not 0.
        /// </summary>
        ConnectFail,

        InvalidPortNum,

        NotSelected,

        ConfigMismatch,

        SendToDataOutputErr,

        SendFailed,

        SendFailedMay,

        SendSuccess,

        ReceiveSuccess,

        ComPortErr,

        ConnectFailToLR8450,

        BusyLR8450,
        RequiresOptimization,

        CANUnitErr,
        ReceiveFailed,
        requiredUpdate,
        ChangedUDPSettings,
        InvalidValue_Recieve,
        IllegalDBCfile,
        NotFindApp,
        MaxSize,
        MultipleChoice,
        DbcFactorErr,
        InvalidValue_Event,
        CantCreateDBC,
        OutputChZero,
        SavedErrDBCP1,
        SavedErrDBCP2,
        InvalidValue_Output,
        ModeSwitchErr,
        AlreadyActive,
        ReadSuccess,
        ReadFailed,
        SaveSuccess,
        FailedSave,
        CSettingInitialized,
        SettingInitialized,
        InvalidValue, 
        NoErr,
        AuthErr,
        PathErr,
        DataErr,
        AccessErr,
        CapacityErr,
        AnyErr,
        UnexpectedErr,
        NeedVerUP,
        OnlyTimeErr,
        TimeIdErr,
        NONE,
        /// <summary>
        /// It shares its name with StrTblID.MaxStrTblNum, yet the two enums count separately.
        /// </summary>
        MaxStrTblNum
    }
}
