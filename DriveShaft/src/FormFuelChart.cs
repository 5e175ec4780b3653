/*
 * Renders fuel consumption per refuel as an image and shows it in a scrollable touch panel. Every
 * redraw, on load, zoom or rotate, does the same steps. It refilters the source items into a
 * working collection and sizes a Chart from the date span, panel size and zoom. It then paints
 * year shading, grids, labels, an average line and the points, applies the image and scrolls to
 * the latest end. The rotate check box decides whether dates run across or down, and every scroll
 * call follows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Business;
using QuaraTec;

namespace DriveShaft
{
    public partial class FormFuelChart : FormBase
    {
        private MainMenu mainMenu;
        private TouchedPanelFuelChart tpFuelChart;
        private CysaRia.ImageButton bClose;
        private FuelItemCollection _FuelItemCollection = null;
        /// <summary>
        /// Working copy rebuilt on each redraw, holding only the items that pass the filter in
        /// ExtractDataForChart, in reverse order of the source.
        /// </summary>
        private FuelItemCollection _FuelItemCollectionChart = new FuelItemCollection();
        private System.Windows.Forms.Label labelTitle;
        private CysaRia.ImageButton bZoomIn;
        private CysaRia.ImageButton bZoomOut;
        private System.Windows.Forms.Label labelZoom;
        private CysaRia.CheckImage bRotate;
        private CysaRia.ImageButton bScrollBottom;
        private CysaRia.ImageButton bScrollTop;
        private Timer _TimerTheLatest = new Timer();
        /// <summary>
        /// Zoom moves by doubling or halving within 0.25 to 4, so its values are 0.25, 0.5, 1, 2
        /// and 4.
        /// </summary>
        private double _ZoomFactor = 1;
        private string _DateFormat;
        /// <summary>
        /// Fixed date window applied by ExtractDataForChart; items outside it are never charted.
        /// </summary>
        private DateTime _DateMin = new DateTime(1900, 1, 1);
        private DateTime _DateMax = new DateTime(2100, 1, 1);

        public FormFuelChart(FuelItemCollection fic)
        {
            InitializeComponent();
            if (Menu != null) { Menu.Dispose(); }
            _FuelItemCollection = fic;
            // Read once here and used to format the date labels on the X axis.
            _DateFormat = TableSettings.GetSettingsSet1().DateFormat;

		}

        #region GUI

        private void FormFuelChart_Load(object sender, EventArgs e)
        {
            DrawChart();
            // One-shot timer: the tick handler disables it, then repeats the scroll to the latest
            // end about 50 ms after Load, after DrawChart has already scrolled once.
            _TimerTheLatest.Tick += new EventHandler(_TimerTheLatest_Tick);
            _TimerTheLatest.Interval = 50;
            _TimerTheLatest.Enabled = true;
        }

        private void _TimerTheLatest_Tick(object sender, EventArgs e)
        {
            _TimerTheLatest.Enabled = false;
            if (bRotate.Checked == false)
                tpFuelChart.TPVF.ScrollRight();
            else
                tpFuelChart.TPVF.ScrollBottom();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Answers the panel's ParentForm event, which is wired in InitializeComponent, with this
        /// form.
        /// </summary>
        private Form tpFuelChart_ParentForm()
        {
            return this;
        }

        private void bRotate_Click(object sender, EventArgs e)
        {
            DrawChart();
        }

        private void bZoomOut_Click(object sender, EventArgs e)
        {
            // Starting from 1, clicks give 0.5 and then 0.25; the else branch pins the value at
            // 0.25 once it is at or below the minimum.
            if (_ZoomFactor > 0.25) _ZoomFactor = Math.Round((_ZoomFactor / 2), 2); else _ZoomFactor = 0.25;
            DrawChart();
        }

        private void bZoomIn_Click(object sender, EventArgs e)
        {
            if (_ZoomFactor < 4) _ZoomFactor = Math.Round((_ZoomFactor * 2), 2); else _ZoomFactor = 4;
            DrawChart();
        }

        #endregion

        #region Chart

        private void DrawChart()
        {
            // The zoom buttons are disabled at the limits, so the click handlers stay inside the
            // 0.25 to 4 range.
            labelZoom.Text = "Zoom: " + ((int)(_ZoomFactor * 100)) + "%";
            bZoomIn.Enabled = _ZoomFactor < 4;
            bZoomOut.Enabled = _ZoomFactor > 0.25;
            // Runs outside the try, so an exception during extraction does not reach this handler.
            ExtractDataForChart();
            try
            {
                Chart chart = CreateChart();
                // A null chart means no usable items or only one distinct date; returning here
                // leaves the panel's previous image in place.
                if (chart == null) return;
                tpFuelChart.ApplyImage(chart.GetImage());
                tpFuelChart.TPVF.ResetPosition();
                //TouchedPanelFuelChart Move after changing image
                if (bRotate.Checked == false)
                    tpFuelChart.TPVF.ScrollRight();
                else
                    tpFuelChart.TPVF.ScrollBottom();
            }
            catch (Exception ex)
            {
                // Any exception, not only a memory error, is logged, shown with this message and
                // closes the form.
                ErrorLog.Save(ex);
                MessageBox.Show("Error! Out of memory exception - the image is too large");
                Close();
            }
        }

        private void ExtractDataForChart()
        {
            _FuelItemCollectionChart.Clear();
            // Walks the source backwards and keeps items with positive consumption whose date lies
            // in the window, so the working order is reversed.
            for (int i = _FuelItemCollection.Count()-1; i >= 0; i--)
            {
                if (_FuelItemCollection[i].Consumption > 0 && _FuelItemCollection[i].FuelItem.Date >= _DateMin && _FuelItemCollection[i].FuelItem.Date <= _DateMax)
                    _FuelItemCollectionChart.Add(_FuelItemCollection[i]);
            }        
        }

        private Chart CreateChart()
        {
            if (_FuelItemCollectionChart.Count() <= 0) return null;
            DateTime dateMin = _FuelItemCollectionChart[0].FuelItem.Date;
            DateTime dateMax = _FuelItemCollectionChart[0].FuelItem.Date;
            foreach (FuelDataItem fdi in _FuelItemCollectionChart)
            {
                if (fdi.FuelItem.Date < dateMin) dateMin = fdi.FuelItem.Date;
                if (fdi.FuelItem.Date > dateMax) dateMax = fdi.FuelItem.Date;
            }
            // If every item falls on the same day, the X range would have zero width, so no chart
            // is built.
            if (dateMin == dateMax) return null;
            List<Point> lpoints = new List<Point>();
            int maxConsumption = 0;
            int avgConsumption = 0;
            for (int i = 0; i < _FuelItemCollectionChart.Count(); i++)
            {
                // X is days since the earliest date. Y is consumption times 100, rounded, so 6.47
                // becomes 647 and the integer points keep two decimals.
                int dayCount = (_FuelItemCollectionChart[i].FuelItem.Date - dateMin).Days;
                int consumption = (int)Math.Round((_FuelItemCollectionChart[i].Consumption * 100), 0);
                lpoints.Add(new Point(dayCount, consumption));
                if (consumption > maxConsumption) maxConsumption = consumption;
                avgConsumption += consumption;
            }
            // Integer division truncates the average: 647 + 652 + 700 = 1999, divided by 3 gives
            // 666.
            avgConsumption /= _FuelItemCollectionChart.Count();

            int maxYWidth = 0;
            int maxXHeight = 0;
            bool bounded = false;//The Chart is bounded with the panel rect

            // Unrotated, the value axis uses the panel height and the date axis the width;
            // rotated, they swap. The date axis gets one pixel per day (days + 1) at zoom 1. If
            // that is shorter than the panel, it is stretched to the panel and flagged as bounded,
            // so 100 days on a 240-pixel panel becomes 240.
            if (bRotate.Checked == false)
            {
                maxYWidth = tpFuelChart.Height;
                maxXHeight = (dateMax - dateMin).Days+1;
                if (maxXHeight * _ZoomFactor < tpFuelChart.Width)
                {
                    maxXHeight = tpFuelChart.Width;
                    bounded = true;
                }
            }
            else
            {
                maxYWidth = tpFuelChart.Width;
                maxXHeight = (dateMax - dateMin).Days+1;
                if (maxXHeight * _ZoomFactor < tpFuelChart.Height)
                {
                    maxXHeight = tpFuelChart.Height;
                    bounded = true;
                }
            }
            // The top of the Y range is the next whole thousand above the maximum: 647 gives 1000
            // and 1000 gives 2000. The X grid step is in days. When bounded it is int(20 / pixels
            // per day) + 1, so a 99-day span on 240 pixels gives 2.42 px per day and a step of 9.
            // Otherwise it is 14 / zoom, giving 14 at zoom 1 and 3.5 at zoom 4. The Y step aims at
            // about one grid line per 30 pixels.
            Chart chart = new Chart((int)(maxXHeight * _ZoomFactor), (int)(maxYWidth * _ZoomFactor), 0, (dateMax - dateMin).Days, 0, (maxConsumption / 1000 + 1) * 1000, Color.FromArgb(0, 0, 64), bRotate.Checked);
            //X
            double stepX = bounded ? (((int)(20 / (((maxXHeight * _ZoomFactor) / (chart.MaxX - chart.MinX)))) + 1)) : (14 / _ZoomFactor);
            //Y
            double stepY = Chart.GetConvenientStep((chart.MaxY - chart.MinY) / (maxYWidth * _ZoomFactor / 30 + 1));
            // Year shading is drawn only when the data crosses a year boundary. Periods end on 31
            // December or at dateMax and alternate dark and light. A range from November to
            // February two years later gives three periods: dark, light, dark. Days are turned
            // into pixels at the chart's own scale, which includes any stretch to the panel.
            if (dateMin.Year < dateMax.Year)
            {
                double pixelsPerDay = (chart.Width - 1) / (double)(chart.MaxX - chart.MinX);
                DateTime dateWork = dateMin;
                int widthBegin = 0;
                int heightBegin = chart.Height - 1;
                int widthEnd = 0;
                int heightEnd = chart.Height;
                bool darkPeriod = true;
                Color darkColor = Color.FromArgb(0, 0, 64);
                Color lightColor = Color.FromArgb(0, 0, 32);
                Color curColor;
                do
                {
                    DateTime dateEndPeriod = new DateTime(dateWork.Year, 12, 31);
                    if (dateEndPeriod > dateMax) dateEndPeriod = dateMax;
                    widthBegin = (dateWork - dateMin).Days;
                    widthEnd = (dateEndPeriod - dateMin).Days;
                    curColor = darkPeriod ? darkColor : lightColor;
                    chart.FillRectangle(new Rectangle((int)(widthBegin * pixelsPerDay), heightBegin, (int)(widthEnd * pixelsPerDay), heightEnd), curColor);
                    dateWork = dateEndPeriod.AddDays(1);
                    darkPeriod = !darkPeriod;
                } while (dateWork <= dateMax);
            }
            chart.DrawGridAxeX(Color.FromArgb(0, 0, 128), stepX);
            chart.DrawGridAxeY(Color.FromArgb(0, 0, 128), stepY);
            chart.DrawAxeX(0, Color.Yellow);
            chart.DrawAxeY(0, Color.Yellow);
            // A second value axis sits on the right edge; the negative offsets at the matching
            // tick and label calls point them inward.
            chart.DrawAxeY(chart.Width - 1, Color.Yellow);
            chart.DrawGridPointsAxeX(0, 5, Color.Yellow, stepX);
            chart.DrawGridPointsAxeY(0, 5, Color.Yellow, stepY);
            chart.DrawGridPointsAxeY(chart.Width - 1, -5, Color.Yellow, stepY);
            int gridCountY = chart.GetGridCountY(stepY);
            List<string> lgridValueY = new List<string>();
            // Label i shows i * stepY / 100, turning the scaled integers back into consumption
            // units; label 0 is left blank, and the unit comes from the first charted item.
            for (int i = 0; i < gridCountY ; i++)
            {
                if (i == 0)
                {
                    lgridValueY.Add("");
                }
                else lgridValueY.Add(String.Format("{0:0.0}{1}", Math.Round((i * stepY / 100), 2), _FuelItemCollectionChart[0].ConsumptionUnitShortName));
            }
            chart.DrawGridValuesAxeY(0, 7, lgridValueY, Color.DimGray, stepY);
            chart.DrawGridValuesAxeY(chart.Width - 1, -7, lgridValueY, Color.DimGray, stepY); //On the right edge as well
            int gridCountX = chart.GetGridCountX(stepX);
            // Both names refer to one list, so clearing it also empties the Y labels; these lines
            // rely on both Y label calls having already run.
            List<string> lgridValueX = lgridValueY;
            lgridValueX.Clear();
            for (int i = 0; i < gridCountX ; i++)
            {
                if (i == 0)
                {
                    lgridValueX.Add("");
                }
                else 
                {
                    // Each X label is dateMin plus i * stepX days, written in the user's date
                    // format.
                    if (i > 0) lgridValueX.Add(dateMin.AddDays(i * stepX).ToString(_DateFormat));
                }
            }
            chart.DrawGridValuesAxeX(0, 7, lgridValueX, Color.DimGray, stepX);
            //Average Value
            List<Point> lpointsAverage = new List<Point>();
            // The average line runs at the truncated mean from the X of the first point to the X
            // of the last, in working-collection order.
            lpointsAverage.Add(new Point(lpoints[0].X, avgConsumption));
            lpointsAverage.Add(new Point(lpoints[lpoints.Count-1].X, avgConsumption));
            chart.DrawValues(lpointsAverage, Color.Red);
            // Drawn after the average line, so the data points lie on top of it.
            chart.DrawValues(lpoints, Color.White);
            return chart;
        }
        #endregion

        /// <summary>
        /// Jumps to the oldest end, left or top depending on rotation.
        /// </summary>
        private void bScrollTop_Click(object sender, EventArgs e)
        {
            if (bRotate.Checked == false)
                tpFuelChart.TPVF.ScrollLeft();
            else
                tpFuelChart.TPVF.ScrollTop();
        }

        /// <summary>
        /// Jumps to the newest end, the same target DrawChart and the timer scroll to.
        /// </summary>
        private void bScrollBottom_Click(object sender, EventArgs e)
        {
            if (bRotate.Checked == false)
                tpFuelChart.TPVF.ScrollRight();
            else
                tpFuelChart.TPVF.ScrollBottom();
        }
    }
}
