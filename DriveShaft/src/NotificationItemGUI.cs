/*
 * Draws one reminder row: a stretched background image with a bold white title at the top and two
 * smaller texts below, the right one right-aligned and painted red when the reminder is past. The
 * properties only store values; nothing is redrawn until RefreshControl invalidates the picture
 * box, whose Paint handler draws the stored strings. ClickStart and ClickStop swap the background
 * image to show press feedback.
 */
using System.Drawing;
using System.Windows.Forms;
using CysaRia;

using System.Drawing.Text;

namespace DriveShaft
{
    public partial class NotificationItemGUI : UserControl, ITouchedControlGUI
    {
        string _TextTitle = "";
        string _TextBottomLeft = "";
        string _TextBottomRight = "";
        /// <summary>
        /// When true, the bottom-right text is painted red instead of silver.
        /// </summary>
        bool _IsAfter = false;

        /********************/
        public NotificationItemGUI()
        {
            InitializeComponent();
        }
        public Image ButtonImage
        {
            get
            {
                return pbBkg.Image;
            }
            set
            {
                pbBkg.Image = value;
            }
        }
        public Color ButtonColor
        {
            get
            {
                return pbBkg.BackColor;
            }
            set
            {
                pbBkg.BackColor = value;
            }
        }
        public string TextTitle
        {
            get
            {
                return _TextTitle;
            }
            set
            {
                _TextTitle = value;
            }
        }
        public string TextBottomLeft
        {
            get
            {
                return _TextBottomLeft;
            }
            set
            {
                _TextBottomLeft = value;
            }
        }
        public string TextBottomRight
        {
            get
            {
                return _TextBottomRight;
            }
            set
            {
                _TextBottomRight = value;
            }
        }
        public bool IsAfter
        {
            get
            {
                return _IsAfter;
            }
            set
            {
                _IsAfter = value;
            }
        }

        /********************/
        private void pbBkg_Paint(object sender, PaintEventArgs e)
        {
            Brush brushToUse = null;
            Font f = null;
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);

            // Offsets are given in 96-DPI pixels and scaled by the device DPI, so at 144 DPI the
            // second row at 23 becomes (int)(23 * 1.5) = 34.
            int LinePosTitle = (int)(4 * (e.Graphics.DpiY / 96));
            int LinePos = (int)(23 * (e.Graphics.DpiY / 96));

            int XStartTitle = (int)(5 * (e.Graphics.DpiX / 96));
            int XStart = (int)(5 * (e.Graphics.DpiX / 96));
            int XStartMarigin = (int)(5 * (e.Graphics.DpiX / 96));

            /** Row 1 **/
            brushToUse = new SolidBrush(Color.White);
            f = new Font("Tahoma", 9, FontStyle.Bold);
            e.Graphics.DrawString(_TextTitle, f, brushToUse, XStartTitle, LinePosTitle, format);

            /** Row 2 **/
            brushToUse.Dispose();
            f.Dispose();
            brushToUse = new SolidBrush(Color.Silver);
            f = new Font("Tahoma", 8, FontStyle.Regular);
            e.Graphics.DrawString(_TextBottomLeft, f, brushToUse, XStart, LinePos, format);

            /** Row 2 Right **/
            brushToUse.Dispose();
            f.Dispose();
            brushToUse = new SolidBrush(_IsAfter ? Color.Red : Color.Silver);
            f = new Font("Tahoma", 8, FontStyle.Regular);
            SizeF mRegular = e.Graphics.MeasureString(_TextBottomRight, f);
            // Right alignment is done by measuring the text: x = box width − text width − margin,
            // e.g. 240 − (60 + 5) = 175.
            e.Graphics.DrawString(_TextBottomRight, f, brushToUse, pbBkg.Size.Width - (mRegular.Width + XStartMarigin), LinePos, format);
            format.Dispose();
            f.Dispose();
            brushToUse.Dispose();
        }
        /********************/
        /** ITouchedControlGUI **/
        public void RefreshControl()
        {
            // Setting the text properties does not repaint by itself, so callers must call this
            // after changing them.
            pbBkg.Invalidate();
        }
        public void ClickStart()
        {
            // This replaces any image set through ButtonImage, and ClickStop puts back the default
            // resource rather than whatever image was there before the press.
            pbBkg.Image = DriveShaft.Properties.Resources.NotificationItemRectClick;
        }
        public void ClickStop()
        {
            pbBkg.Image = DriveShaft.Properties.Resources.NotificationItemRect;
        }
    }
}
