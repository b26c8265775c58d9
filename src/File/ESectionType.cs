/*
 * Names section kinds as Int16 values counted from zero; Ces, declared after Unknown, is 12.
 */
using System;

namespace CanEditor.Src.File
{
    [Serializable]
    public enum ESectionType : Int16
    {
        CanMainInCes,
        CanApp,
        DtMain,
        DtTemp,
        SetBin,
        SystemCan,
        SystemCommon,
        SystemMisc,
        SystemUdf,
        CanMain,
        CheckNum,
        Unknown,
        Ces,
    }
}
