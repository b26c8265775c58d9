using System;
using System.Windows.Forms;

using CanEditor.Src.Config;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Global settings: the language (applied by a restart) and the initialization of the whole
    /// editor. Both close the form with DialogResult.OK; MainForm.Settings_Click reads
    /// getIsIni() and getIsRestart() and does the rest.
    /// </summary>
    public partial class SettingForm : CanEditorBaseForm
    {
        private bool m_IsIni = false;
        private bool m_IsRestart = false;

        public SettingForm()
        {
            InitializeComponent();

            // The item index is the ELanguage value.
            for (ConfigBase.ELanguage lang = ConfigBase.ELanguage.Min; lang <= ConfigBase.ELanguage.Max; ++lang)
            {
                languageComboBox.Items.Add(ConfigBase.GetLanguageStr(lang));
            }
            languageComboBox.SelectedIndex = (int)MainForm.GetConfP().GetBaseP().GetLanguage();
        }

        public bool getIsIni()
        {
            return m_IsIni;
        }

        public bool getIsRestart()
        {
            return m_IsRestart;
        }

        private bool Confirm(StrTblID message)
        {
            using (ConfirmForm dlg = new ConfirmForm(StrLib.GetStr(message), StrLib.GetStr(StrTblID.Yes), StrLib.GetStr(StrTblID.No)))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
                return dlg.GetResult() == ConfirmForm.EResult.Result1;
            }
        }

        private void IniBtn_Click(object sender, EventArgs e)
        {
            if (Confirm(StrTblID.IniAllSettings))
            {
                m_IsIni = true;
                DialogResult = DialogResult.OK;
            }
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            ConfigBase.ELanguage lang = (ConfigBase.ELanguage)languageComboBox.SelectedIndex;
            if (lang != MainForm.GetConfP().GetBaseP().GetLanguage())
            {
                // A refused restart keeps the form open and the language unchanged.
                if (!Confirm(StrTblID.RestartCheck))
                {
                    return;
                }
                // Stored here; the ini written at exit carries it into the restarted program.
                MainForm.GetConfP().GetBaseP().SetLanguage(lang);
                m_IsRestart = true;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
