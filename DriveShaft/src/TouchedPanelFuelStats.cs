/*
 * Wraps a black panel of label pairs in a touch-scroll helper, so the statistics can be dragged
 * vertically, and exposes each value label as a string property for a caller to fill. The helper
 * is built lazily from the panel and the animation timer. It is positioned after construction and
 * re-laid out on every resize.
 */
using System;
using System.Windows.Forms;

namespace DriveShaft
{
    public partial class TouchedPanelFuelStats : UserControl, CysaRia.ITouchedPanel
    {
        private CysaRia.TouchedPanelFunctionality _TPVF = null;
        /// <summary>
        /// Built on first access from panelItems and timerAnim, so nothing may touch it before
        /// InitializeComponent has created those controls.
        /// </summary>
        public CysaRia.TouchedPanelFunctionality TPVF { get { if (_TPVF == null) _TPVF = new CysaRia.TouchedPanelFunctionality(this, this.panelItems, this.timerAnim, CysaRia.TouchedPanelFunctionality.AxeMovement.Vertical); return _TPVF; } }
        public TouchedPanelFuelStats()
        {
            InitializeComponent();
            TPVF.ResetPosition();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the scrolled panel in step with the control's new size.
            TPVF.PerformOnResize();
        }

        public CysaRia.TouchedPanelFunctionality GetTouchedPanelFunctionality()
        {
            return TPVF;
        }

        /// <summary>
        /// Each property reads or writes a label's text as is, so the caller formats the numbers
        /// and units.
        /// </summary>
        public string DistanceRecorded { get { return labelDistanceRecordedValue.Text; } set { this.labelDistanceRecordedValue.Text = value; } }
        public string FuelAmountRecorded { get { return labelFuelAmountRecorderValue.Text; } set { this.labelFuelAmountRecorderValue.Text = value; } }
        public string ConsumptionAvg { get { return labelConsumptionAvgValue.Text; } set { this.labelConsumptionAvgValue.Text = value; } }
        public string ConsumptionCountRecords { get { return labelConsumptionCountRecordsValue.Text; } set { this.labelConsumptionCountRecordsValue.Text = value; } }
        public string TotalFuelTanks { get { return labelTotalFuelTanksValue.Text; } set { this.labelTotalFuelTanksValue.Text = value; } }
    }
}
