namespace CanEditor.Src.File
{
    /// <summary>
    /// Result constants for the callers of the file functions.
    /// </summary>
    internal static class Const
    {
        public static class Status
        {
            public const FileIo.EFileErr OK = FileIo.EFileErr.NoErr;
        }
    }
}
