/*
 * Declares the data source behind a touched list: it builds one control per data item and fills a
 * given control with the item at a list index. Count reports the number of items and Clear drops
 * them. When the data changes, the view showing it has to be invalidated.
 */
using System.Windows.Forms;

namespace CysaRia
{
    /// <summary>
    /// Base class for objects that would hold the list of TouchedControls
    /// and every control's DATA
    /// Sholud invoke TouchedControlsView.InvalidateItems() when DATA the data changes!
    /// </summary>
    public interface ITouchedControlDATA
    {
        /// <summary>
        /// Used to create a single X control for each data item
        /// </summary>
        Control CreateControl();
        /// <summary>
        /// Used to set up control for the data item of list index param.
        /// E.g. for (control as PictureBox).Image = list[listIndex].Image; etc
        /// </summary>
        void SetupControl(Control control, int listIndex);
        int Count();
        void Clear();
    }
}
