/*
 * A vertical spinner that shows one integer split across two picture boxes. Pressing the upper box
 * adds one and pressing the lower box subtracts one, and a timer repeats the step while the button
 * stays down. Every change goes through SetValue, which keeps the value within ValueMin..ValueMax,
 * raises NumberChanged on a real change, and raises the min or max event instead of storing an
 * out-of-range value. The number is drawn by the picture boxes' shared Paint handler, so
 * refreshing the text means forcing both boxes to repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CysaRia
{
    public partial class NumberScrollerV : UserControl, INumberScroller
    {

        public NumberScrollerV()
        {
            InitializeComponent();
        }

        int _Value = 0;
        public int Value
        {
            get { return GetValue(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// An out-of-range request leaves _Value untouched and only reports the rejected number, so
        /// a handler may wrap it, as the time picker does. Example: with ValueMax 23, an up press
        /// calls SetValue(24), NumberMaxExceeded receives 24, and the display stays at 23.
        /// </summary>
        public void SetValue(int value)
        {
            if (value > _ValueMax)
            {
                if (NumberMaxExceededInvoker != null)
                    NumberMaxExceededInvoker(this, value);
            }
            else if (value < _ValueMin)
            {
                if (NumberMinExceededInvoker != null)
                    NumberMinExceededInvoker(this, value);
            }
            else
            {
                // NumberChanged fires only on a real change, but the repaint below runs for every
                // in-range call.
                if (_Value != value)
                {
                    _Value = value;

                    if (NumberChangedInvoker != null)
                        NumberChangedInvoker(this, value);
                }
                TextRefresh();
            }
        }
        public int GetValue()
        {
            return _Value;
        }

        #region Events

        public delegate void NumberChangedHandler(NumberScrollerV sender, int value);
        NumberChangedHandler NumberChangedInvoker = null;
        public event NumberChangedHandler NumberChanged
        {
            add { NumberChangedInvoker += value; }
            remove { NumberChangedInvoker -= value; }
        }

        public delegate void NumberMinExceededHandler(NumberScrollerV sender, int value);
        NumberMinExceededHandler NumberMinExceededInvoker = null;
        public event NumberMinExceededHandler NumberMinExceeded
        {
            add { NumberMinExceededInvoker += value; }
            remove { NumberMinExceededInvoker -= value; }
        }

        public delegate void NumberMaxExceededHandler(NumberScrollerV sender, int value);
        NumberMaxExceededHandler NumberMaxExceededInvoker = null;
        public event NumberMaxExceededHandler NumberMaxExceeded
        {
            add { NumberMaxExceededInvoker += value; }
            remove { NumberMaxExceededInvoker -= value; }
        }

        #endregion

        string _Pattern = "";
        public string Pattern
        {
            get { return _Pattern; }
            set { _Pattern = value; }
        }

        int _ValueMin = 0;
        public int ValueMin
        {
            get { return _ValueMin; }
            set { _ValueMin = value; }
        }

        int _ValueMax = 1000000;
        public int ValueMax
        {
            get { return _ValueMax; }
            set { _ValueMax = value; }
        }

        /// <summary>
        /// Hiding and showing the control makes Windows Forms repaint it and its picture boxes,
        /// which redraws the number in both halves.
        /// </summary>
        private void TextRefresh()
        {
            Visible = false;
            Visible = true;
        }

        public Image ValueChangeUpImage
        {
            get { return pbUp.Image; }
            set { pbUp.Image = value; }
        }

        public Image ValueChangeDownImage
        {
            get { return pbDown.Image; }
            set { pbDown.Image = value; }
        }

        /// <summary>
        /// Shared with timerValue_Tick so that repeats continue in the direction of the last press.
        /// </summary>
        bool _ValueUp = true;
        /// <summary>
        /// One step happens at once on the press, and the timer then waits the long interval before
        /// repeating.
        /// </summary>
        private void pbUp_MouseDown(object sender, MouseEventArgs e)
        {
            _ValueUp = true;
            Value += 1;
            timerValue.Interval = _IntervalLong;
            timerValue.Enabled = true;
        }

        private void pbUp_MouseUp(object sender, MouseEventArgs e)
        {
            timerValue.Enabled = false;
        }

        private void pbDown_MouseDown(object sender, MouseEventArgs e)
        {
            _ValueUp = false;
            Value -= 1;
            timerValue.Interval = _IntervalLong;
            timerValue.Enabled = true;
        }

        private void pbDown_MouseUp(object sender, MouseEventArgs e)
        {
            timerValue.Enabled = false;
        }

        int _IntervalLong = 150;
        int _IntervalShort = 10;

        /// <summary>
        /// Draws the number so that it straddles the border between the two boxes. In pbUp the text
        /// starts half its height above pbUp's bottom edge, and in pbDown it starts half its height
        /// above the top, so each box shows one half. Example: text 20 high in a 30-high pbUp gets
        /// top 30 - 10 = 20, and in pbDown it gets top -10. Paint of the control itself matches
        /// neither box and draws nothing.
        /// </summary>
        private void NumberScroller_Paint(object sender, PaintEventArgs e)
        {
            if((sender == pbUp)||(sender == pbDown))
            {
                string txt = "";
                // With a Pattern such as "00", the value 5 is shown as 05.
                if (_Pattern.Length > 0) txt = Value.ToString(_Pattern);
                else txt = Value.ToString();
                SizeF sf = e.Graphics.MeasureString(txt, Font);

                int top = 0;
                if (sender == pbUp) top = pbUp.Height - ((int)sf.Height) / 2;
                if (sender == pbDown) top = -((int)sf.Height) / 2;
                using (Brush brush =  new SolidBrush(this.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap))
                    e.Graphics.DrawString(txt, Font,brush, (this.Size.Width - sf.Width)/2, top, format);
            }
        }

        public int IntervalLong
        {
            get { return _IntervalLong; }
            set { _IntervalLong = value; }
        }

        public int IntervalShort
        {
            get { return _IntervalShort; }
            set { _IntervalShort = value; }
        }

        /// <summary>
        /// The first tick shortens the interval, so the repeat starts after IntervalLong and then
        /// runs every IntervalShort. With the defaults, that is a step after 150 ms and then one
        /// every 10 ms until the mouse is released.
        /// </summary>
        private void timerValue_Tick(object sender, EventArgs e)
        {
            timerValue.Interval = _IntervalShort;
            if (_ValueUp) Value += 1;
            else Value -= 1;
        }
    }
}
