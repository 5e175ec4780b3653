/*
 * Draws one refuelling row on a stretched background image, with an optional bin button on the
 * right. Values are held as ready-formatted strings and painted only when RefreshControl
 * invalidates the background; the Paint handler is hooked both to the picture box and to the
 * control itself. The images depend on two states together, delete enabled and a press in
 * progress, so SetImages recomputes both whenever either changes: ButtonDeleteEnabled changes one,
 * ClickStart and ClickStop change the other.
 */
using System.Drawing;
using System.Windows.Forms;
using CysaRia;

using System.Drawing.Text;

namespace DriveShaft
{
    public partial class FuelItemGUI : UserControl, ITouchedControlGUI
    {
        /********************/
        string _Lp = "";
        string _Date = "";
        string _Amount = "";
        string _AmountUnit = "";
        string _TotalDistance = "";
        string _TotalDistanceUnit = "";
        string _Consumption = "";
        string _ConsumptionUnit = "";
        string _Notes = "";
        /// <summary>
        /// Three states: 0 never set, 1 enabled, 2 disabled. Starting at 0 means the first
        /// assignment, true or false, always differs and therefore always calls SetImages.
        /// </summary>
        int _ButtonDeleteEnabled = 0;
        bool _ClickOngoing = false;

        /********************/
        public FuelItemGUI()
        {
            InitializeComponent();
        }
        /********************/
        public string Lp
        {
            get
            {
                return _Lp;
            }
            set
            {
                _Lp = value;
            }
        }
        public string Date
        {
            get
            {
                return _Date;
            }
            set
            {
                _Date = value;
            }
        }
        public string Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                _Amount = value;
            }
        }
        public string AmountUnit
        {
            get
            {
                return _AmountUnit;
            }
            set
            {
                _AmountUnit = value;
            }
        }
        public string DistanceTotal
        {
            get
            {
                return _TotalDistance;
            }
            set
            {
                _TotalDistance = value;
            }
        }
        public string DistanceTotalUnit
        {
            get
            {
                return _TotalDistanceUnit;
            }
            set
            {
                _TotalDistanceUnit = value;
            }
        }
        public string Consumption
        {
            get
            {
                return _Consumption;
            }
            set
            {
                _Consumption = value;
            }
        }
        public string ConsumptionUnit
        {
            get
            {
                return _ConsumptionUnit;
            }
            set
            {
                _ConsumptionUnit = value;
            }
        }
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                _Notes = value;
            }
        }
        public bool ButtonDeleteEnabled
        {
            get
            {
                return _ButtonDeleteEnabled == 1;
            }
            set
            {
                int newValue = value == true ? 1 : 2;
                // Assigning the same value again skips the image reload, which matters because the
                // collection sets this on every row setup.
                if (_ButtonDeleteEnabled != newValue)
                {
                    // SetImages works from its parameter, so it is fine that the field is updated
                    // only afterwards.
                    SetImages(value);
                    _ButtonDeleteEnabled = newValue;
                }
            }
        }
        private void SetImages(bool buttonDeleteEnabled)
        {
            Image imgPbBkg = Properties.Resources.FuelItemRect;
            Image imgPbButton = Properties.Resources.FuelItemButtonBin;
            // While a press is ongoing, both the background and the bin button use their pressed
            // images.
            if (_ClickOngoing)
            {
                imgPbBkg = Properties.Resources.FuelItemRectClick;
                imgPbButton = Properties.Resources.FuelItemButtonBinClick;
            }
            pbBkg.Image = imgPbBkg;
            pbButton.Image = imgPbButton;

            // Both images are always assigned; only visibility decides whether the bin button
            // appears.
            pbButton.Visible = buttonDeleteEnabled;
        }

        /********************/
        private void pbBkg_Paint(object sender, PaintEventArgs e)
        {
            Brush brushToUse = new SolidBrush(Color.Silver);

            Font f = new Font("Tahoma", 8, FontStyle.Regular);
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);

            // Column layout in 96-DPI pixels: number at x 2, date at 32, amount at 95 and
            // consumption at 160 on line y 1, then odometer at 32 and notes at 95 on line y 14;
            // each is DPI-scaled, e.g. 95 at 120 DPI becomes (int)(95 * 1.25) = 118.
            e.Graphics.DrawString(_Lp, f, brushToUse, (int)(2 * (e.Graphics.DpiX / 96)), (int)(1 * (e.Graphics.DpiY / 96)), format);
            e.Graphics.DrawString(_Date, f, brushToUse, (int)(32 * (e.Graphics.DpiX / 96)), (int)(1 * (e.Graphics.DpiY / 96)), format);
            e.Graphics.DrawString(_Amount + " " + _AmountUnit, f, brushToUse, (int)(95 * (e.Graphics.DpiX / 96)), (int)(1 * (e.Graphics.DpiY / 96)), format);
            // An empty consumption is not drawn at all, so the unit is not left standing alone;
            // the collection passes an empty string when no consumption value is available.
            if(_Consumption.Length > 0) e.Graphics.DrawString(_Consumption + " " + _ConsumptionUnit, f, brushToUse, (int)(160 * (e.Graphics.DpiX / 96)), (int)(1 * (e.Graphics.DpiY / 96)), format);

            e.Graphics.DrawString(_TotalDistance + " " + _TotalDistanceUnit, f, brushToUse, (int)(32 * (e.Graphics.DpiX / 96)), (int)(14 * (e.Graphics.DpiY / 96)), format);
            e.Graphics.DrawString(_Notes, f, brushToUse, (int)(95 * (e.Graphics.DpiX / 96)), (int)(14 * (e.Graphics.DpiY / 96)), format);

            format.Dispose();
            f.Dispose();
            brushToUse.Dispose();
        }

        /** ITouchedControlGUI **/
        public void RefreshControl()
        {
            pbBkg.Invalidate();
        }
        public void ClickStart()
        {
            _ClickOngoing = true;
            // Re-reads ButtonDeleteEnabled so the button visibility stays as it was and only the
            // images switch to their pressed versions.
            SetImages(ButtonDeleteEnabled);
        }
        public void ClickStop()
        {
            _ClickOngoing = false;
            SetImages(ButtonDeleteEnabled);
        }
    }
}
