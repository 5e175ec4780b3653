/*
 * Holds a bounded integer shown between a decrease button on the left and an increase button on
 * the right. Every change goes through SetValue, which stores an in-range value and raises
 * NumberChanged. An out-of-range attempt is not stored and raises a Min or Max exceeded event
 * instead, leaving the owner to wrap or carry. Pressing a button steps once right away and starts
 * a timer that repeats the step, first after IntervalLong and then every IntervalShort, until
 * release.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
	/// <summary>
	/// Represents number scroller with value constraints
	/// </summary>
	public class NumberScrollerH : System.Windows.Forms.UserControl, INumberScroller
	{
		private System.Windows.Forms.PictureBox pbAdd;
		private System.Windows.Forms.PictureBox pbSub;
		private System.Windows.Forms.PictureBox pbMiddle;
		private System.Windows.Forms.Timer timerValue;

        private int _Value = 0;
        public delegate void NumberChangedHandler(NumberScrollerH sender, int value);
        private NumberChangedHandler NumberChangedEvent = null;
        public delegate void NumberMinExceededHandler(NumberScrollerH sender, int value);
        private NumberMinExceededHandler NumberMinExceededEvent = null;
        public delegate void NumberMaxExceededHandler(NumberScrollerH sender, int value);
        private NumberMaxExceededHandler NumberMaxExceededEvent = null;

		public NumberScrollerH()
		{
			InitializeComponent();
		}

		public int Value { get { return GetValue(); } set { SetValue(value); } }

		/// <summary>
		/// Sets the number, checks conditions (to not overflow or underflow defined value range).
		/// </summary>
		public void SetValue(int value)
		{
			// With ValueMax 12 and Value 12, Value++ calls SetValue(13): MaxExceeded receives 13
			// and _Value stays 12. A handler may assign Value itself to wrap.
			if (value > _ValueMax)
			{
				if (NumberMaxExceededEvent != null) NumberMaxExceededEvent(this, value);
			}
			else if (value < _ValueMin)
			{
				if (NumberMinExceededEvent != null) NumberMinExceededEvent(this, value);
			}
			else
			{
				// An equal value raises no NumberChanged, but the text is still refreshed.
				if (_Value != value)
				{
					_Value = value;
					if (NumberChangedEvent != null) NumberChangedEvent(this, value);
				}
				TextRefresh();
			}

		}

		public int GetValue()
		{
			return _Value;
		}

        public event NumberChangedHandler NumberChanged
        {
            add { NumberChangedEvent += value; }
            remove { NumberChangedEvent -= value; }
        }

		public event NumberMinExceededHandler NumberMinExceeded
		{
			add { NumberMinExceededEvent += value; }
			remove { NumberMinExceededEvent -= value; }
		}

		public event NumberMaxExceededHandler NumberMaxExceeded
		{
			add { NumberMaxExceededEvent += value; }
			remove { NumberMaxExceededEvent -= value; }
		}

        private string _Pattern = "";
		/// <summary>
		/// The pattern used to display the number.
		/// </summary>
		public string Pattern { get { return _Pattern; } set { _Pattern = value; } }

		/// <summary>
		/// Changing either bound leaves the current value untouched; only later SetValue calls are
		/// checked against it.
		/// </summary>
		private int _ValueMin = 0;
		/// <summary>
		/// Minimum value that can the displayed number be decreased to.
		/// </summary>
		public int ValueMin { get { return _ValueMin; } set { _ValueMin = value; } }

		private int _ValueMax = 1000000;
		/// <summary>
		/// Maximum value that can be displayed.
		/// </summary>
		public int ValueMax { get { return _ValueMax; } set { _ValueMax = value; } }

		private void TextRefresh()
		{
			if (pbMiddle != null)
			{
				// Hiding and showing the picture box forces a repaint, which runs pbMiddle_Paint
				// with the new value; the null check skips this while pbMiddle does not exist.
				pbMiddle.Visible = false;
				pbMiddle.Visible = true;
			}
		}

		/// <summary>
		/// Image in background of NumberScroller.
		/// </summary>
		public Image ValueBackground { get { return pbMiddle.Image; } set { pbMiddle.Image = value; } }

		/// <summary>
		/// Image of the button that increases the value.
		/// </summary>
		public Image ValueChangeUpImage { get { return pbAdd.Image; } set { pbAdd.Image = value; } }

		/// <summary>
		/// Image of the button that decreases the value.
		/// </summary>
		public Image ValueChangeDownImage { get { return pbSub.Image; } set { pbSub.Image = value; } }


		/// <summary>
		/// Direction of the held button, read by timerValue_Tick; both buttons share the one timer.
		/// </summary>
		private bool _ValueUp = true;


		private void pbUp_MouseDown(object sender, MouseEventArgs e)
		{
			_ValueUp = true;
			// Steps once on press, then arms the timer with the long interval, so a short tap
			// gives a single step.
			Value++;
			timerValue.Interval = _IntervalLong;
			timerValue.Enabled = true;
		}

		private void pbUp_MouseUp(object sender, MouseEventArgs e)
		{
			// Release stops the repeat, and the value keeps its last step.
			timerValue.Enabled = false;
		}

		private void pbDown_MouseDown(object sender, MouseEventArgs e)
		{
			_ValueUp = false;
			Value--;
			timerValue.Interval = _IntervalLong;
			timerValue.Enabled = true;
		}

		private void pbDown_MouseUp(object sender, MouseEventArgs e)
		{
			timerValue.Enabled = false;
		}

		private void pbMiddle_Paint(object sender, PaintEventArgs e)
		{
			// Pattern is a .NET custom numeric format: "00" shows 5 as 05 and "0000" shows 7 as
			// 0007; an empty pattern uses plain ToString.
			string value = (_Pattern.Length > 0) ? Value.ToString(_Pattern) : Value.ToString();
			System.Drawing.SizeF size = e.Graphics.MeasureString(value, this.Font);
			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(this.ForeColor))
			using (System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoWrap))
				e.Graphics.DrawString(value, this.Font, brush, (pbMiddle.Size.Width - size.Width) / 2, (pbMiddle.Size.Height - size.Height) / 2, format);
		}

		private void NumberScroller_Paint(object sender, PaintEventArgs e)
		{
		}

		int _IntervalLong = 150;
		/// <summary>
		/// Time from <see cref="pbUp_MouseDown">MouseDown</see> to switching to shorter increment/decrement intervals.
		/// </summary>
		public int IntervalLong { get { return _IntervalLong; } set { _IntervalLong = value; } }


		int _IntervalShort = 10;
		/// <summary>
		/// Time between value inrement or decrement while scrolling long.
		/// </summary>
		public int IntervalShort { get { return _IntervalShort; } set { _IntervalShort = value; } }

		private void timerValue_Tick(object sender, EventArgs e)
		{
			// The first tick switches to the short interval: with 150 and 10 ms, steps come at 0,
			// 150, 160 and 170 ms while held. At a bound, each tick raises the exceeded event
			// again.
			timerValue.Interval = _IntervalShort;
			if (_ValueUp) Value++;
			else Value--;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			this.pbAdd = new System.Windows.Forms.PictureBox();
			this.pbSub = new System.Windows.Forms.PictureBox();
			this.pbMiddle = new System.Windows.Forms.PictureBox();
			this.timerValue = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// pbAdd
			// 
			this.pbAdd.Dock = System.Windows.Forms.DockStyle.Right;
			this.pbAdd.Location = new System.Drawing.Point(80, 0);
			this.pbAdd.Name = "pbUp";
			this.pbAdd.Size = new System.Drawing.Size(30, 30);
			this.pbAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbUp_MouseDown);
			this.pbAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbUp_MouseUp);
			// 
			// pbSub
			// 
			this.pbSub.Dock = System.Windows.Forms.DockStyle.Left;
			this.pbSub.Location = new System.Drawing.Point(0, 0);
			this.pbSub.Name = "pbDown";
			this.pbSub.Size = new System.Drawing.Size(30, 30);
			this.pbSub.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbDown_MouseDown);
			this.pbSub.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbDown_MouseUp);
			// 
			// pbMiddle
			// 
			this.pbMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.pbMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pbMiddle.Location = new System.Drawing.Point(30, 0);
			this.pbMiddle.Name = "pbMiddle";
			this.pbMiddle.Size = new System.Drawing.Size(50, 30);
			this.pbMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.pbMiddle_Paint);
			// 
			// timerValue
			// 
			this.timerValue.Tick += new System.EventHandler(this.timerValue_Tick);
			// 
			// NumberScrollerH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.pbSub);
			this.Controls.Add(this.pbAdd);
			this.Controls.Add(this.pbMiddle);
			this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.Name = "NumberScrollerH";
			this.Size = new System.Drawing.Size(110, 30);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.NumberScroller_Paint);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
	}
}
