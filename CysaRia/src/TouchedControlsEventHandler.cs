/*
 * Callback signature for a click on a single item of a TouchedControlsView.
 */
using System.Windows.Forms;
using CysaRia;

namespace CysaRia
{
    public delegate void TouchedControlClickHandler(TouchedControlsView sender, Control parentControl, Control control, int itemIndex);
}
