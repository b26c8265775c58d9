/*
 * Checks the string library and the warning dialog that uses it. The language set on StrLib is
 * global state, so the first test reads strings only after each SetLanguage and restores English
 * at the end. The dialog tests read private controls through TestUtil.Field to see what the form's
 * Load step and setFileErr wrote.
 */
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using CanEditor.Src.SubForms;
using Xunit;

namespace CanEditor.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void StrLibGivesTheTextOfTheCurrentLanguage()
        {
            try
            {
                // The language is process-wide, so each assertion must follow the SetLanguage call
                // it depends on.
                StrLib.SetLanguage(ConfigBase.ELanguage.Japanese);
                Assert.Equal("ファイルのアクセスに失敗しました。", StrLib.GetStrErr(StrTblIDErr.AccessErr));
                Assert.Equal("決定", StrLib.GetStr(StrTblID.Ok));
                StrLib.SetLanguage(ConfigBase.ELanguage.Chinese);
                Assert.Equal("确定", StrLib.GetStr(StrTblID.Ok));
                StrLib.SetLanguage(ConfigBase.ELanguage.English);
                Assert.Equal("File access has failed.", StrLib.GetStrErr(StrTblIDErr.AccessErr));
                Assert.Equal("Confirm", StrLib.GetStr(StrTblID.Ok));
            }
            finally
            {
                // English is restored even when an assertion throws, because later tests compare
                // texts against the English table.
                StrLib.SetLanguage(ConfigBase.ELanguage.English);
            }
        }

        [Fact]
        public void FormTagsBecomeTextsWhenTheFormLoads()
        {
            using (var dlg = new WarningDialog())
            {
                var ok = TestUtil.Field<Control>(dlg, "OkBtn");
                var label = TestUtil.Field<Label>(dlg, "messageLabel");
                // A tag that names no string table entry must leave the label alone; the "kept"
                // text shows that the lookup skips the label rather than blanking it.
                label.Tag = "NoStrTblIdName";
                label.Text = "kept";
                // Showing the dialog raises Load, which is where tags are turned into texts.
                dlg.Show();
                Assert.Equal(StrLib.GetStr(StrTblID.Ok), ok.Text);
                Assert.Equal("kept", label.Text);
            }
        }

        [Fact]
        public void WarningDialogShowsTheFileErrorByName()
        {
            using (var dlg = new WarningDialog())
            {
                var label = TestUtil.Field<Label>(dlg, "messageLabel");
                // The error is passed by its name as a string. The code label is only checked to
                // contain "704", not to equal it.
                dlg.setFileErr("AccessErr");
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.AccessErr), label.Text);
                Assert.Contains("704", TestUtil.Field<Label>(dlg, "codeLabel").Text);
                // An unknown name falls back to the AnyErr text instead of throwing or keeping the
                // previous message.
                dlg.setFileErr("NoSuchErr");
                Assert.Equal(StrLib.GetStrErr(StrTblIDErr.AnyErr), label.Text);
            }
        }
    }
}
