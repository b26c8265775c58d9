/*
 * Dialog that loads the filter settings from the shared base configuration into its controls when
 * built, and writes every one of them back to that same object only when OK is pressed.
 */
using System;

using CanEditor.Src.Config;

namespace CanEditor.Src.SubForms.RecieveModeForm
{
    /// <summary>
    /// Edits the filter of the import list (ConfigBase): on/off, message and signal text, OR/AND,
    /// and whether case is distinguished. Cancel leaves the settings unchanged.
    /// </summary>
    public partial class FilterForm : CanEditorBaseForm
    {
        public FilterForm()
        {
            InitializeComponent();

            ConfigBase cfgBase = MainForm.GetConfP().GetBaseP();
            // Message and signal boxes share one length limit.
            textBoxMsg.MaxLength = textBoxSig.MaxLength = File.DataForm.CanApp.kMaxStrFilter;
            checkBoxFilter.Checked = cfgBase.GetFilter() == ConfigBase.EFilter.On;
            textBoxMsg.Text = cfgBase.GetFilterMessage();
            textBoxSig.Text = cfgBase.GetFilterSignal();
            radioOr.Checked = cfgBase.GetFilterCondition() == ConfigBase.EFilterCond.Or;
            // Set as the complement so exactly one radio is checked; any condition other than Or
            // shows as And.
            radioAnd.Checked = !radioOr.Checked;
            checkBoxDistinction.Checked = cfgBase.GetFilterDistinction() == ConfigBase.EFilterDistinction.On;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            ConfigBase cfgBase = MainForm.GetConfP().GetBaseP();
            // Each control maps back to its enum, and an unselected Or radio saves as And; the
            // text is stored without checks.
            cfgBase.SetFilter(checkBoxFilter.Checked ? ConfigBase.EFilter.On : ConfigBase.EFilter.Off);
            cfgBase.SetFilterMessage(textBoxMsg.Text);
            cfgBase.SetFilterSignal(textBoxSig.Text);
            cfgBase.SetFilterCondition(radioOr.Checked ? ConfigBase.EFilterCond.Or : ConfigBase.EFilterCond.And);
            cfgBase.SetFilterDistinction(checkBoxDistinction.Checked ? ConfigBase.EFilterDistinction.On : ConfigBase.EFilterDistinction.Off);
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Only closes; nothing is written back.
            Close();
        }
    }
}
