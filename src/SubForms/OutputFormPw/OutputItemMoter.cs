/*
 * Builds the output items page for Type.Moter, with ItemType and Name set before CreateItems runs.
 */
namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// Motor items page
    /// </summary>
    public class OutputItemMoter : OutputItemBase
    {
        public OutputItemMoter()
        {
            this.ItemType = Type.Moter;
            this.Name = "OutputItemMoter";
            CreateItems();
        }
    }
}
