using System.Windows.Forms;
using CanEditor.Src.Config;

namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// Other items page (frequency, UDF, CAN, time)
    /// </summary>
    public class OutputItemOther : OutputItemBase
    {
        public OutputItemOther()
        {
            this.ItemType = Type.Other;
            this.Name = "OutputItemOther";
            CreateItems();
        }

        /// <summary>
        /// Number of output signals; isTime is set when the time item is ticked.
        /// </summary>
        public override int GetSignalNum(ref bool isTime)
        {
            int x = 0;
            int y = 0;

            foreach (CheckBox checkBox in m_listCheckBox)
            {
                if (checkBox.Checked && GetXYPos(checkBox.Name, ref x, ref y)
                    && ConfigCanOutMsg.CalcItemTypeList[(int)this.type + 1, y, x] == ConfigCanOutMsg.CalcItemType.TIME)
                {
                    isTime = true;
                }
            }
            return base.GetSignalNum(ref isTime);
        }
    }
}
