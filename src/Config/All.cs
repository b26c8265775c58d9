namespace CanEditor.Src.Config
{
    /// <summary>
    /// Fixed numbers of the input list
    /// </summary>
    public class All
    {
        /// <summary>
        /// Unit index of the input list
        /// </summary>
        public enum UnitNo
        {
            InputList = 0,
        }

        /// <summary>
        /// Number of CAN input slots
        /// </summary>
        public enum CanChNum
        {
            InputCh = 20,
        }
    }
}
