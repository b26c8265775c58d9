namespace CanEditor.Src.String.Table
{
    public static class StrConst
    {
        /// <summary>
        /// Kind of an error table row (StrTblErr.StrErrItem.type).
        /// </summary>
        public static class MesBox
        {
            public const int Ok = 0;
            public const int Warn = 1;
            public const int Err = 2;
        }
    }
}
