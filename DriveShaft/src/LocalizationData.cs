namespace DriveShaft
{
    /// <summary>
    /// Defines the <see cref="LocalizationData" />
    /// </summary>
    public class LocalizationData
    {
        //==========================================================================================

        /// <summary>
        /// Defines the FormName
        /// </summary>
        public string FormName = "";
        /// <summary>
        /// Defines the ControlName
        /// </summary>
        public string ControlName = "";
        /// <summary>
        /// Defines the Attribute
        /// </summary>
        public string Attribute = "";
        /// <summary>
        /// Defines the Value
        /// </summary>
        public string Value = "";
    }
}
