using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Base of every form. Designers put StrTblID names in the Tag of their controls; before the
    /// form is first shown each such Tag gives its control the text in the current language.
    /// </summary>
    public class CanEditorBaseForm : MetroForm
    {
        /// <summary>
        /// Font family for the current language, used by the designers.
        /// </summary>
        public static string g_StandardFont = "Segoe UI";

        public CanEditorBaseForm()
        {
            // Runs before the derived constructor's InitializeComponent, so a language chosen
            // at a restart is picked up by the next form.
            g_StandardFont = (StrLib.GetLanguage() == ConfigBase.ELanguage.Chinese) ? "Microsoft YaHei" : "Segoe UI";
        }

        /// <summary>
        /// Translates the tags before the Load handlers run, so texts set there stay.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SetTagText(this);
            base.OnLoad(e);
        }

        private static void SetTagText(Control control)
        {
            string tag = control.Tag as string;
            if (tag != null && Enum.IsDefined(typeof(StrTblID), tag))
            {
                control.Text = StrLib.GetStr((StrTblID)Enum.Parse(typeof(StrTblID), tag));
            }
            foreach (Control child in control.Controls)
            {
                SetTagText(child);
            }
        }
    }
}
