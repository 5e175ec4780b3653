/*
 * The painted list row that CarItemGUI, OperationItemGUI and ReminderItemGUI share, laid out as
 * FuelItemGUI is: a background picture stretched over the row and a 30x30 picture box named
 * "pbButton" on the right, which the forms tell apart from a tap elsewhere on the row. The
 * background and the button take their pressed images between ClickStart and ClickStop.
 */
using System.Drawing;
using System.Windows.Forms;
using CysaRia;

namespace DriveShaft
{
    public abstract class ItemRowGUI : UserControl, ITouchedControlGUI
    {
        protected PictureBox pbBkg = new PictureBox();
        protected PictureBox pbButton = new PictureBox();
        bool _ButtonDeleteEnabled = false;
        bool _ClickOngoing = false;

        protected ItemRowGUI()
        {
            SuspendLayout();
            pbBkg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbBkg.Location = new Point(0, 0);
            pbBkg.Name = "pbBkg";
            pbBkg.Size = new Size(240, 30);
            pbBkg.SizeMode = PictureBoxSizeMode.StretchImage;
            pbBkg.Paint += new PaintEventHandler(pbBkg_Paint);
            pbButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbButton.Location = new Point(210, 0);
            pbButton.Name = "pbButton";
            pbButton.Size = new Size(30, 30);
            pbButton.SizeMode = PictureBoxSizeMode.StretchImage;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.Black;
            ForeColor = Color.White;
            Controls.Add(pbButton);
            Controls.Add(pbBkg);
            Size = new Size(240, 30);
            Paint += new PaintEventHandler(pbBkg_Paint);
            ResumeLayout(false);
            SetImages();
        }

        public bool ButtonDeleteEnabled
        {
            get { return _ButtonDeleteEnabled; }
            set
            {
                if (_ButtonDeleteEnabled == value) return;
                _ButtonDeleteEnabled = value;
                SetImages();
            }
        }

        /// <summary>The row's background image, pressed or not.</summary>
        protected abstract Image RowImage(bool click);
        /// <summary>The button's image in the current mode, pressed or not.</summary>
        protected abstract Image ButtonImage(bool deleteEnabled, bool click);
        /// <summary>A bin shows only in delete mode.</summary>
        protected virtual bool ButtonShown(bool deleteEnabled)
        {
            return deleteEnabled;
        }
        protected abstract void PaintRow(Graphics g);

        void SetImages()
        {
            pbBkg.Image = RowImage(_ClickOngoing);
            pbButton.Image = ButtonImage(_ButtonDeleteEnabled, _ClickOngoing);
            pbButton.Visible = ButtonShown(_ButtonDeleteEnabled);
        }

        void pbBkg_Paint(object sender, PaintEventArgs e)
        {
            PaintRow(e.Graphics);
        }

        /// <summary>Draws text at a position given in 96-DPI pixels, as FuelItemGUI does.</summary>
        protected static void DrawText(Graphics g, string text, Color color, FontStyle style, int x, int y)
        {
            using (Font f = new Font("Tahoma", 8, style))
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, f, brush, (int)(x * (g.DpiX / 96)), (int)(y * (g.DpiY / 96)), new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip));
        }

        /** ITouchedControlGUI **/
        public void RefreshControl()
        {
            pbBkg.Invalidate();
        }
        public void ClickStart()
        {
            _ClickOngoing = true;
            SetImages();
        }
        public void ClickStop()
        {
            _ClickOngoing = false;
            SetImages();
        }
    }
}
