using CanEditor.Src.File;

namespace CanEditor.Src.SubForms
{
    /// <summary>
    /// Asks which settings of a loadable file to load. OK closes with DialogResult.OK and
    /// getSelectType() gives the LoadConfig.ELoadItem flags of the choice; Cancel loads nothing.
    /// </summary>
    public partial class SelectLoadType : CanEditorBaseForm
    {
        /// <param name="filePath">The file to load; the editor choice is offered only when it holds
        /// the CAN_EDITOR section (a .set file has none).</param>
        /// <param name="isRecieve">True when the file was received from the instrument; the
        /// choices are the same.</param>
        public SelectLoadType(string filePath, bool isRecieve)
        {
            InitializeComponent();

            LoadConfig loadConfig = new LoadConfig();
            if (!loadConfig.IsLoadable(filePath) || !loadConfig.GetCheckFile().IsExistType(ESectionType.CanApp))
            {
                radioApp.Enabled = false;
            }
        }

        /// <summary>
        /// The LoadConfig.ELoadItem flags of the choice: All loads everything, the CAN choice only
        /// the CAN sections (CanMain), the editor choice only the CAN_EDITOR section's settings.
        /// </summary>
        public uint getSelectType()
        {
            LoadConfig.ELoadItem item = LoadConfig.ELoadItem.FullMask;
            if (radioCan.Checked)
            {
                item = LoadConfig.ELoadItem.CanMain;
            }
            else if (radioApp.Checked)
            {
                item = LoadConfig.ELoadItem.Target | LoadConfig.ELoadItem.PcSet;
            }
            return (uint)item;
        }
    }
}
