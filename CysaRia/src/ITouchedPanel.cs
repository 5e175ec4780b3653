/*
 * Lets a control hand out its touch-scrolling functionality. It also declares the four
 * parameterless delegates that AnimatedScroll calls on each tick to read the scrolled panel's
 * current left, top, width and height.
 */
using System.Windows.Forms;

namespace CysaRia
{
    /// <summary>
    /// Defines a Touchable Functionality of a Control
    /// Should work with TouchedPanelController
    /// </summary>
    public interface ITouchedPanel
    {
        /// <summary>
        /// Retrieves the TouchedPanelFunctionality of the implementing Control
        /// </summary>
        TouchedPanelFunctionality GetTouchedPanelFunctionality();
    }

    public delegate int PanelItemsTopDelegate();
    public delegate int PanelItemsHeightDelegate();
    public delegate int PanelItemsLeftDelegate();
    public delegate int PanelItemsWidthDelegate();
}
