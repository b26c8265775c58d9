/*
 * Builds the output items page for Type.U, assigning ItemType and Name before CreateItems is
 * called.
 */
namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// U items page
    /// </summary>
    public class OutputItemU : OutputItemBase
    {
        public OutputItemU()
        {
            this.ItemType = Type.U;
            this.Name = "OutputItemU";
            CreateItems();
        }
    }
}
