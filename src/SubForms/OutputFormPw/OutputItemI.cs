/*
 * Builds the output items page for Type.I, setting its item type and control name before
 * CreateItems runs.
 */
namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// I items page
    /// </summary>
    public class OutputItemI : OutputItemBase
    {
        public OutputItemI()
        {
            this.ItemType = Type.I;
            this.Name = "OutputItemI";
            CreateItems();
        }
    }
}
