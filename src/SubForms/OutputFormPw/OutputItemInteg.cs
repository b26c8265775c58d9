namespace CanEditor.Src.SubForms.OutputFormPw
{
    /// <summary>
    /// Integration items page
    /// </summary>
    public class OutputItemInteg : OutputItemBase
    {
        public OutputItemInteg()
        {
            // Set ahead of CreateItems, so any use of ItemType during item creation sees
            // Type.Integration.
            this.ItemType = Type.Integration;
            this.Name = "OutputItemInteg";
            CreateItems();
        }
    }
}
