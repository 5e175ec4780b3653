/*
 * Shows a chart image inside an inner panel that a TouchedPanelFunctionality helper scrolls in
 * both directions, driven by the 50 ms timerAnim. The helper is created on first use of TPVF, which
 * the constructor triggers so the scroll position is reset before the control is shown. Resizing is
 * forwarded to the helper, and ApplyImage swaps the picture and resizes the inner panel to the
 * image so the helper has the full image extent to scroll over.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Business;
using QuaraTec;
using CysaRia;

using System.Drawing.Text;

namespace DriveShaft
{
    public partial class TouchedPanelFuelChart : UserControl, ITouchedPanel
    {
        /// <summary>
        /// Created lazily by the TPVF getter and kept for the control's lifetime.
        /// </summary>
        TouchedPanelFunctionality _TPVF = null;

        /** TouchedPanelFunctionality **/
        public delegate Form ParentFormHandler();
        ParentFormHandler p = null;

        public TouchedPanelFuelChart()
        {
            InitializeComponent();

            TPVF.ResetPosition();
        }
        public TouchedPanelFunctionality TPVF
        {
            get
            {
                if (_TPVF == null) _TPVF = new TouchedPanelFunctionality(this, panelItems, timerAnim, TouchedPanelFunctionality.AxeMovement.Both);
                return _TPVF;
            }
        }
        public void ApplyImage(Image img)
        {
            GC.Collect();

            this.SuspendLayout();

            // The previous image is disposed before being replaced, so a caller must not keep
            // using an image it passed in on an earlier call.
            if (pbImage.Image != null)
            {
                pbImage.Image.Dispose();
                GC.Collect();
            }
            // The inner panel takes the exact image size, e.g. an 800x600 image inside the 400x250
            // control leaves 400 pixels of horizontal and 350 of vertical travel for scrolling.
            panelItems.Height = img.Height;
            panelItems.Width = img.Width;
            pbImage.Image = img;

            this.ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            TPVF.PerformOnResize();
        }

        /** ITouchedPanel **/
        public TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return TPVF;
        }

        public event ParentFormHandler ParentForm
        {
            add { p += value; }
            remove { p -= value; }
        }
        private Form ParentFormPtr
        {
            get
            {
                if (p != null) return p();
                return null;
            }
        }
        private Form Get_ParentForm()
        {
            return ParentFormPtr;
        }
    }
}
