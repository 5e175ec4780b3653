/*
 * Combines three number scrollers into a year–month–day picker that keeps the day within the
 * length of the chosen month. Each year or month change resets the day limit and clamps the day.
 * Pushing the month or day past a bound wraps it and carries into the next field, like an
 * odometer. One freeze flag, read by both the limit routine and the notification, stops
 * intermediate states during a carry from re-clamping the day or raising DateChanged.
 */
using System;

namespace CysaRia
{
	public class DateScroller : System.Windows.Forms.UserControl
	{
		public delegate void DateChangedHandler(DateScroller sender, DateTime value);
		private DateChangedHandler DateChangedEvent = null;

		public DateScroller()
		{
			InitializeComponent();
			SetMaxDaysLimit(nsYear.Value, nsMonth.Value);
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private CysaRia.NumberScrollerV nsMonth;
		private CysaRia.NumberScrollerV nsDay;
		private CysaRia.NumberScrollerV nsYear;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateScroller));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nsYear = new CysaRia.NumberScrollerV();
			this.nsDay = new CysaRia.NumberScrollerV();
			this.nsMonth = new CysaRia.NumberScrollerV();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.LightGray;
			this.label1.Location = new System.Drawing.Point(57, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 20);
			this.label1.Text = "-";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.LightGray;
			this.label2.Location = new System.Drawing.Point(90, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 20);
			this.label2.Text = "-";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nsYear
			// 
			this.nsYear.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.nsYear.ForeColor = System.Drawing.Color.LightGray;
			this.nsYear.IntervalLong = 250;
			this.nsYear.IntervalShort = 30;
			this.nsYear.Location = new System.Drawing.Point(0, 0);
			this.nsYear.Name = "nsYear";
			this.nsYear.Pattern = "0000";
			this.nsYear.Size = new System.Drawing.Size(60, 60);
			this.nsYear.TabIndex = 0;
			this.nsYear.TabStop = false;
			this.nsYear.Value = 2010;
			this.nsYear.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsYear.ValueChangeDownImage")));
			this.nsYear.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsYear.ValueChangeUpImage")));
			this.nsYear.ValueMax = 9999;
			this.nsYear.ValueMin = 1;
			this.nsYear.NumberChanged += new CysaRia.NumberScrollerV.NumberChangedHandler(this.nsYear_NumberChanged);
			// 
			// nsDay
			// 
			this.nsDay.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.nsDay.ForeColor = System.Drawing.Color.LightGray;
			this.nsDay.IntervalLong = 250;
			this.nsDay.IntervalShort = 30;
			this.nsDay.Location = new System.Drawing.Point(96, 0);
			this.nsDay.Name = "nsDay";
			this.nsDay.Pattern = "00";
			this.nsDay.Size = new System.Drawing.Size(30, 60);
			this.nsDay.TabIndex = 1;
			this.nsDay.TabStop = false;
			this.nsDay.Value = 1;
			this.nsDay.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsDay.ValueChangeDownImage")));
			this.nsDay.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsDay.ValueChangeUpImage")));
			this.nsDay.ValueMax = 31;
			this.nsDay.ValueMin = 1;
			this.nsDay.NumberMaxExceeded += new CysaRia.NumberScrollerV.NumberMaxExceededHandler(this.nsDay_NumberMaxExceeded);
			this.nsDay.NumberMinExceeded += new CysaRia.NumberScrollerV.NumberMinExceededHandler(this.nsDay_NumberMinExceeded);
			this.nsDay.NumberChanged += new CysaRia.NumberScrollerV.NumberChangedHandler(this.nsDay_NumberChanged);
			// 
			// nsMonth
			// 
			this.nsMonth.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular);
			this.nsMonth.ForeColor = System.Drawing.Color.LightGray;
			this.nsMonth.IntervalLong = 250;
			this.nsMonth.IntervalShort = 30;
			this.nsMonth.Location = new System.Drawing.Point(63, 0);
			this.nsMonth.Name = "nsMonth";
			this.nsMonth.Pattern = "00";
			this.nsMonth.Size = new System.Drawing.Size(30, 60);
			this.nsMonth.TabIndex = 2;
			this.nsMonth.TabStop = false;
			this.nsMonth.Value = 1;
			this.nsMonth.ValueChangeDownImage = ((System.Drawing.Image)(resources.GetObject("nsMonth.ValueChangeDownImage")));
			this.nsMonth.ValueChangeUpImage = ((System.Drawing.Image)(resources.GetObject("nsMonth.ValueChangeUpImage")));
			this.nsMonth.ValueMax = 12;
			this.nsMonth.ValueMin = 1;
			this.nsMonth.NumberMaxExceeded += new CysaRia.NumberScrollerV.NumberMaxExceededHandler(this.nsMonth_NumberMaxExceeded);
			this.nsMonth.NumberMinExceeded += new CysaRia.NumberScrollerV.NumberMinExceededHandler(this.nsMonth_NumberMinExceeded);
			this.nsMonth.NumberChanged += new CysaRia.NumberScrollerV.NumberChangedHandler(this.nsMonth_NumberChanged);
			// 
			// DateScroller
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.nsYear);
			this.Controls.Add(this.nsDay);
			this.Controls.Add(this.nsMonth);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "DateScroller";
			this.Size = new System.Drawing.Size(126, 60);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

        private bool _FreezeSetMaxDaysLimit = false;

		public DateTime Value
		{
			get
			{
				return new DateTime(nsYear.Value, nsMonth.Value, nsDay.Value);
			}
			set
			{
				// Sets year, then month, then day, and each of the first two re-limits the day:
				// setting 2011-03-31 while February is shown reaches a limit of 31 before the day
				// is written.
				nsYear.Value = value.Year;
				nsMonth.Value = value.Month;
				nsDay.Value = value.Day;
			}
		}

		public event DateChangedHandler DateChanged
		{
			add { DateChangedEvent += value; }
			remove { DateChangedEvent -= value; }
		}

		private int MaxDaysInMonth(int year, int month)
		{
			// 2012-02 gives 29, and December 9999 gives 31.
			return DateTime.DaysInMonth(year, month);
		}

		private void SetMaxDaysLimit(int year, int month)
		{
			if(!_FreezeSetMaxDaysLimit)
			{
				int max = MaxDaysInMonth(year, month);
				// The day is clamped while the limit is the full 31, and only then is the limit
				// narrowed: going from 31 January to February 2011 sets the day to 28 and the
				// limit to 28.
				nsDay.ValueMax = 31;
				if (nsDay.Value > max) nsDay.Value = max;
				nsDay.ValueMax = max;
			}
		}

		public void IncrementDays()
		{
			if (nsDay.Value >= nsDay.ValueMax)
			{
				// Adds one day to the month's last day, so 2010-12-31 gives 2011-01-01. Year and
				// month are then set under the freeze, so only the final day change notifies.
				DateTime date = new DateTime(nsYear.Value, nsMonth.Value, nsDay.ValueMax).AddDays(1);
				// adjust days limit to max value
				SetMaxDaysLimit(date.Year, date.Month);
				// no max days limit correction needed here - number of days supposes to be correct
				_FreezeSetMaxDaysLimit = true;
				nsYear.Value = date.Year;
				nsMonth.Value = date.Month;
				_FreezeSetMaxDaysLimit = false;
				nsDay.Value = date.Day;
			}
			else
				nsDay.Value += 1;
		}

		public void DecrementDays()
		{
			if (nsDay.Value <= nsDay.ValueMin)
			{
				DateTime date = new DateTime(nsYear.Value, nsMonth.Value, nsDay.ValueMin).AddDays(-1);
				// adjust days limit to max value
				SetMaxDaysLimit(date.Year, date.Month);
				// no max days limit correction needed here - number of days supposes to be correct
				_FreezeSetMaxDaysLimit = true;
				nsYear.Value = date.Year;
				nsMonth.Value = date.Month;
				_FreezeSetMaxDaysLimit = false;
				nsDay.Value = date.Day;
			}
			else
				nsDay.Value -= 1;
		}


		private void nsYear_NumberChanged(NumberScrollerV sender, int value)
		{
			SetMaxDaysLimit(nsYear.Value, nsMonth.Value);
			IndicateTheChange();
		}

		private void nsMonth_NumberChanged(NumberScrollerV sender, int value)
		{
			SetMaxDaysLimit(nsYear.Value, nsMonth.Value);
			IndicateTheChange();
		}

		private void nsMonth_NumberMaxExceeded(NumberScrollerV sender, int value)
		{
			// Wraps the month to ValueMin under the freeze. The year step then re-limits the day
			// and notifies once through nsYear_NumberChanged.
			_FreezeSetMaxDaysLimit = true;
			nsMonth.Value = nsMonth.ValueMin;
			_FreezeSetMaxDaysLimit = false;
			nsYear.Value += 1;
		}

		private void nsMonth_NumberMinExceeded(NumberScrollerV sender, int value)
		{
			_FreezeSetMaxDaysLimit = true;
			nsMonth.Value = nsMonth.ValueMax;
			_FreezeSetMaxDaysLimit = false;
			nsYear.Value -= 1;
		}

		private void nsDay_NumberMaxExceeded(NumberScrollerV sender, int value)
		{
			IncrementDays();
		}

		private void nsDay_NumberMinExceeded(NumberScrollerV sender, int value)
		{
			DecrementDays();
		}

		private void nsDay_NumberChanged(NumberScrollerV sender, int value)
		{
			IndicateTheChange();
		}


        private void IndicateTheChange()
        {
            if (!_FreezeSetMaxDaysLimit)
            {
                if (DateChangedEvent != null) DateChangedEvent(this, Value);
			}
        }
    }
}
