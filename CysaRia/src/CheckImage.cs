/*
 * Shows ImageTrue or ImageFalse in a stretched picture box according to Checked, and flips Checked
 * on every click of the picture before raising its own Click event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CysaRia
{
    public partial class CheckImage : UserControl
    {
        private bool _Checked = false;
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; IncludeState(); }
        }

        private Image _ImageTrue = null;
        public Image ImageTrue
        {
            get { return _ImageTrue; }
            set { _ImageTrue = value; IncludeState(); }
        }

        private Image _ImageFalse = null;
        public Image ImageFalse
        {
            get { return _ImageFalse; }
            set { _ImageFalse = value; IncludeState(); }
        }


        /// <summary>
        /// Swaps the image only when it differs; a null image for the current state clears the
        /// picture box.
        /// </summary>
        private void IncludeState()
        {
            if (Checked)
            {
                if (pbImage.Image != ImageTrue)
                    pbImage.Image = ImageTrue;
            }
            else
            {
                if (pbImage.Image != ImageFalse)
                    pbImage.Image = ImageFalse;
            }

        }
        public CheckImage()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Subscribers are called after Checked has already flipped, so they read the new state.
        /// </summary>
        public event System.EventHandler Click; // The event

        

        /// <summary>
        /// Clicks reach the control only through pbImage, which fills the whole control.
        /// </summary>
        private void pbImage_Click(object sender, EventArgs e)
        {
            Checked = !Checked;
            if (Click != null)
            {
                System.EventArgs args = new System.EventArgs();
                Click(this, args);
            }
        }
    }
}
