namespace CysaRia
{
    /// <summary>
    /// Base class for objects that would hold the TouchedControls's GUI properties
    /// </summary>
    public interface ITouchedControlGUI
    {
        /// <summary>
        /// If this interface is utilized onto a TouchedControl's GUI
        /// Force the GUI to apply its values to the TouchedControl's (invoke Apply();)
        /// </summary>
        void RefreshControl();

        /// <summary>
        /// Sets the GUI to MouseDown status.
        /// E.g. color change of the borders or text, etc
        /// </summary>
        void ClickStart();
        /// <summary>
        /// Sets the GUI to MouseUp status.
        /// E.g. color change of the borders or text, etc
        /// </summary>
        void ClickStop();
    }
}
