/*
 * Builds the output items page for Type.P, assigning ItemType and Name before CreateItems is
 * called.
 */
namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// P items page
    /// </summary>
    public class OutputItemP : OutputItemBase
    {
        public OutputItemP()
        {
            this.ItemType = Type.P;
            this.Name = "OutputItemP";
            CreateItems();
        }
    }
}
