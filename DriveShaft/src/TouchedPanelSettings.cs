/*
 * Lets the user change stored settings on a vertically scrolling panel and passes the
 * export/import request on to its container. The constructor loads the stored delete-confirmation
 * flag and date format into the check images. DateFormatRecognize reads the date format by
 * replaying clicks on the matching option images. Each option click checks one image in its group,
 * and DateFormatBuild then turns the three groups into a format string, saves it and shows today's
 * date in it.
 */
using System;
using System.Windows.Forms;
using QuaraTec;
using CysaRia;
using Business;

namespace DriveShaft
{
    public partial class TouchedPanelSettings : UserControl,
        ITouchedPanel
    {
        public TouchedPanelSettings()
        {
            InitializeComponent();
            // TPVF is first touched after InitializeComponent, so panelItems and timerAnim are
            // already created when they are handed to TouchedPanelFunctionality; touched earlier,
            // both would still be null.
            TPVF.ResetPosition();

            bConfirmDeletion.Checked = TableSettings.GetSettingsSet1().ConfirmDeletion;

            DateFormatRecognize();
        }

        #region properties
        /// <summary>
        /// Created on first access and then reused, so every caller shares the same scrolling
        /// helper.
        /// </summary>
        TouchedPanelFunctionality _TPVF = null;
        public TouchedPanelFunctionality TPVF
        {
            get
            {
                if (_TPVF == null)
                    _TPVF = new TouchedPanelFunctionality(
                        this,
                        panelItems,
                        timerAnim,
                        TouchedPanelFunctionality.AxeMovement.Vertical);
                return _TPVF;
            }
        }
        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The scrolling helper gets every resize after the base handling.
            TPVF.PerformOnResize();
        }

        #region interface
        public TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return TPVF;
        }
        #endregion

        #region Implementing TouchedPanel, part 1
        private Form Get_ParentForm()
        {
            return ParentFormPtr;
        }
        public delegate Form ParentFormHandler();
        ParentFormHandler parentFormInvoker = null;
        /// <summary>
        /// The container subscribes a handler that returns its form. With several subscribers, the
        /// multicast call returns the last handler's result; with none, ParentFormPtr yields null.
        /// </summary>
        public event ParentFormHandler ParentForm
        {
            add { parentFormInvoker += value; }
            remove { parentFormInvoker -= value; }
        }
        Form ParentFormPtr
        {
            get
            {
                if (parentFormInvoker != null)
                    return this.parentFormInvoker();
                return null;
            }
        }
        #endregion

        #region events to report events of the panel to the container of the panel
        EventHandler exportImportClicked = null;
        public event EventHandler ExportImportClicked
        {
            add { exportImportClicked += value; }
            remove { exportImportClicked -= value; }
        }
        void bExportImport_Click(object sender, EventArgs e)
        {
            if (exportImportClicked != null)
                exportImportClicked(this, new EventArgs());
        }
        #endregion

        #region general settings
        void bConfirmDeletion_Click(object sender, EventArgs e)
        {
            // Reads the whole settings set and writes it back with only ConfirmDeletion changed,
            // so the other stored fields keep their values.
            SettingsSet1 settings = TableSettings.GetSettingsSet1();
            settings.ConfirmDeletion = bConfirmDeletion.Checked;
            TableSettings.SetSettingsSet1(settings);
        }
        #endregion

        #region date format
        void bDateFormatOrder_Click(object sender, EventArgs e)
        {
            CheckImage b = sender as CheckImage;
            if (b != null)
            {
                // Checks only the sender, so the three images act as one radio group; a sender
                // that is not a CheckImage is ignored.
                bDateFormatOrder1.Checked = (b == bDateFormatOrder1);
                bDateFormatOrder2.Checked = (b == bDateFormatOrder2);
                bDateFormatOrder3.Checked = (b == bDateFormatOrder3);
                DateFormatBuild();
            }
        }
        void bDateFormatDelim_Click(object sender, EventArgs e)
        {
            CheckImage b = sender as CheckImage;
            if (b != null)
            {
                bDateFormatDelim1.Checked = (b == bDateFormatDelim1);
                bDateFormatDelim2.Checked = (b == bDateFormatDelim2);
                bDateFormatDelim3.Checked = (b == bDateFormatDelim3);
                DateFormatBuild();
            }
        }
        /// <summary>
        /// Also wired to bDateFormatLong's Click, so one handler serves both length options.
        /// </summary>
        void bDateFormatShort_Click(object sender, EventArgs e)
        {
            CheckImage b = sender as CheckImage;
            if (b != null)
            {
                bDateFormatShort.Checked = (b == bDateFormatShort);
                bDateFormatLong.Checked = (b == bDateFormatLong);
                DateFormatBuild();
            }
        }
        void DateFormatRecognize()
        {
            SettingsSet1 settings = TableSettings.GetSettingsSet1();
            String DateFormat = settings.DateFormat;
            // Long formats are always 10 characters (yyyy, MM, dd and two separators), and short
            // ones are 8 at most, e.g. "d.M.yy" has 6.
            if (DateFormat.Length < 10)
                bDateFormatShort_Click(bDateFormatShort, null);
            else
                bDateFormatShort_Click(bDateFormatLong, null);
            // Each separator that is found replays a click. If several are present, the later test
            // wins, so "/" beats "." and "." beats "-".
            if (DateFormat.IndexOf("-") >= 0)
                bDateFormatDelim_Click(bDateFormatDelim1, null);
            if (DateFormat.IndexOf(".") >= 0)
                bDateFormatDelim_Click(bDateFormatDelim2, null);
            if (DateFormat.IndexOf("/") >= 0)
                bDateFormatDelim_Click(bDateFormatDelim3, null);
            // The part order comes from the first character: 'y' gives year-month-day, 'd'
            // day-month-year and 'M' month-day-year.
            if (DateFormat.IndexOf("y") == 0)
                bDateFormatOrder_Click(bDateFormatOrder1, null);
            if (DateFormat.IndexOf("d") == 0)
                bDateFormatOrder_Click(bDateFormatOrder2, null);
            if (DateFormat.IndexOf("M") == 0)
                bDateFormatOrder_Click(bDateFormatOrder3, null);
            DateFormatBuild();
        }
        /// <summary>
        /// Example: long form, "." and order 2 give "dd.MM.yyyy"; short form, "/" and order 3 give
        /// "M/d/yy".
        /// </summary>
        void DateFormatBuild()
        {
            String sLY = "yyyy", sSY = "yy";
            // Uppercase M is needed because lowercase m means minutes in .NET custom date format
            // strings.
            String sLM = "MM", sSM = "M";
            String sLD = "dd", sSD = "d";
            String sM1 = "-";
            String sM2 = ".";
            String sM3 = "/";
            String DateFormat = "";
            String DateY = "";
            String DateM = "";
            String DateD = "";
            String DateM0 = "";
            // If no separator image is checked, DateM0 stays empty and the parts are joined
            // directly.
            if (bDateFormatDelim1.Checked)
                DateM0 = sM1;
            if (bDateFormatDelim2.Checked)
                DateM0 = sM2;
            if (bDateFormatDelim3.Checked)
                DateM0 = sM3;
            if (bDateFormatShort.Checked)
            {
                DateY = sSY;
                DateM = sSM;
                DateD = sSD;
            }
            else
            {
                DateY = sLY;
                DateM = sLM;
                DateD = sLD;
            }
            if (bDateFormatOrder1.Checked)
                DateFormat = DateY + DateM0 + DateM + DateM0 + DateD;
            if (bDateFormatOrder2.Checked)
                DateFormat = DateD + DateM0 + DateM + DateM0 + DateY;
            if (bDateFormatOrder3.Checked)
                DateFormat = DateM + DateM0 + DateD + DateM0 + DateY;
            SettingsSet1 settings = TableSettings.GetSettingsSet1();
            settings.DateFormat = DateFormat;
            TableSettings.SetSettingsSet1(settings);
            // The label shows the current date in the new format as a live example.
            this.labelDateFormatExample.Text = DateTime.Now.ToString(DateFormat);
        }
        #endregion
    }
}
