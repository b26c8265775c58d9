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
            if (GetAllCalcItems().Contains(ConfigCanOutMsg.CalcItemType.TIME))
            {
                isTime = true;
            }
            return base.GetSignalNum(ref isTime);
        }
    }
}
