using System.Linq;
using CanEditor.Src.Config;

namespace CanEditor.Src.String.Table
{
    /// <summary>
    /// Looks texts up in the string tables. Both tables are positional: the row is the ID's
    /// value and the column is the current language.
    /// </summary>
    public static class StrLib
    {
        private static ConfigBase.ELanguage s_Language = ConfigBase.ELanguage.English;

        public static ConfigBase.ELanguage GetLanguage()
        {
            return s_Language;
        }

        public static void SetLanguage(ConfigBase.ELanguage language)
        {
            s_Language = language;
        }

        public static string GetStr(StrTblID id)
        {
            return StrTbl.StringData.ElementAt((int)id).ElementAt((int)s_Language);
        }

        public static string GetStrErr(StrTblIDErr id)
        {
            return StrTblErr.StringData.ElementAt((int)id).List.ElementAt((int)s_Language);
        }
    }
}
