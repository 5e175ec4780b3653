/*
 * Shows a number between a minus and a plus picture box and keeps it within ValueMin and ValueMax.
 * Pressing a button applies one step at once, then timerValue repeats the step at shorter
 * intervals and larger multiples the longer the button is held, until release or a limit stops it.
 * Every change goes through SetValue, which raises NumberChanged or a limit event and then
 * refreshes both the button images and the painted text. Tapping the number starts timerClick,
 * whose tick opens a FormNumberEntry dialog and applies its value only when the dialog returns
 * Yes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CysaRia;

namespace CysaRia
{
    public partial class NumberEntryH : UserControl
    {
        public NumberEntryH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Records which button is held; SetSubAddImages leaves that button's image alone so its
        /// pressed image stays while the mouse is down.
        /// </summary>
        private enum EMouseDownState
        {
            MouseUp,
            MouseDownDecrease,
            MouseDownIncrease
        }

        #region Events

        /// <summary>
        /// Raised by SetValue only when the stored value actually changes; the sender is this
        /// control.
        /// </summary>
        public delegate void NumberChangedHandler(NumberEntryH sender);
        public event NumberChangedHandler NumberChanged;

        /// <summary>
        /// Raised instead of a change when a value below ValueMin is set; the stored value is left
        /// as it was.
        /// </summary>
        public delegate void NumberMinExceededHandler(NumberEntryH sender);
        public event NumberMinExceededHandler NumberMinExceeded;

        /// <summary>
        /// Raised instead of a change when a value above ValueMax is set; the stored value is left
        /// as it was.
        /// </summary>
        public delegate void NumberMaxExceededHandler(NumberEntryH sender);
        public event NumberMaxExceededHandler NumberMaxExceeded;

        /// <summary>
        /// Callback the host supplies to return the form that owns the entry dialog; ParentFormPtr
        /// yields null when nobody subscribes.
        /// </summary>
        public delegate Form ParentFormHandler();
        public event ParentFormHandler ParentForm;
        #endregion

        #region Constants
        /// <summary>
        /// Pixel gap kept between the text and the left or right edge of pbMiddle when TextAlign is
        /// Left or Right.
        /// </summary>
        private const float _MarginDistance = 3f;
        #endregion

        #region Properties
        private double _Value = 0;
        /// <summary>
        /// Both directions round to DigitsDecimalNumber places, e.g. with 2 places setting 3.14159
        /// stores 3.14. The setter goes through SetValue, so the limits and events apply to every
        /// assignment, including the += steps from the buttons and the timer.
        /// </summary>
        public double Value
        {
            get { return Math.Round(GetValue(), DigitsDecimalNumber); }
            set { SetValue(Math.Round(value, DigitsDecimalNumber)); }
        }

        /// <summary>
        /// Amount added or subtracted per step; during long holds timerValue_Tick multiplies it by
        /// 4 or 20.
        /// </summary>
        private double _ValueStep = 1;
        public double ValueStep
        {
            get { return _ValueStep; }
            set { _ValueStep = value; }
        }

        /// <summary>
        /// Limits are checked only inside SetValue; changing them does not itself re-check the
        /// stored value or update the button images.
        /// </summary>
        private double _ValueMin = 0;
        public double ValueMin
        {
            get { return _ValueMin; }
            set { _ValueMin = value; }
        }

        private double _ValueMax = 1000000;
        public double ValueMax
        {
            get { return _ValueMax; }
            set { _ValueMax = value; }
        }

        private HorizontalAlignment _TextAlign = HorizontalAlignment.Right;
        public HorizontalAlignment TextAlign
        {
            get { return _TextAlign; }
            set { _TextAlign = value; }
        }

        private bool _UseThousandsSeparator = false;
        public bool UseThousandsSeparator
        {
            get { return _UseThousandsSeparator; }
            set { _UseThousandsSeparator = value; }
        }

        /// <summary>
        /// Also sets pbMiddle's back color so the number strip matches the control instead of
        /// keeping its designer grey.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                pbMiddle.BackColor = value;
            }
        }
        #region Digits

        /// <summary>
        /// Only shapes Pattern and is passed to the dialog; in a .NET custom format the #
        /// placeholders do not cap how many integer digits appear.
        /// </summary>
        private int _DigitsIntegerNumber = 3;
        public int DigitsIntegerNumber
        {
            get { return _DigitsIntegerNumber; }
            set { _DigitsIntegerNumber = value; }
        }

        /// <summary>
        /// Used for rounding in Value and for the count of zeros after the point in Pattern.
        /// </summary>
        private int _DigitsDecimalNumber = 2;
        public int DigitsDecimalNumber
        {
            get { return _DigitsDecimalNumber; }
            set { _DigitsDecimalNumber = value; }
        }
        #endregion
        #region Images increment buttons

        /// <summary>
        /// Setting any enabled or disabled image re-runs SetSubAddImages so it appears at once; the
        /// click images are used only by the MouseDown handlers, so their setters do nothing else.
        /// </summary>
        private Image _ImageIncrementEnabled = null;
        public Image ImageIncrementEnabled
        {
            get { return _ImageIncrementEnabled; }
            set
            {
                _ImageIncrementEnabled = value;
                SetSubAddImages();
            }
        }

        private Image _ImageIncrementClick = null;
        public Image ImageIncrementClick
        {
            get { return _ImageIncrementClick; }
            set
            {
                _ImageIncrementClick = value;
            }
        }

        private Image _ImageIncrementDisabled = null;
        public Image ImageIncrementDisabled
        {
            get { return _ImageIncrementDisabled; }
            set
            {
                _ImageIncrementDisabled = value;
                SetSubAddImages();
            }
        }
        #endregion
        #region Images decrement buttons

        private Image _ImageDecrementEnabled = null;
        public Image ImageDecrementEnabled
        {
            get { return _ImageDecrementEnabled; }
            set
            {
                _ImageDecrementEnabled = value;
                SetSubAddImages();
            }
        }

        private Image _ImageDecrementClick = null;
        public Image ImageDecrementClick
        {
            get { return _ImageDecrementClick; }
            set
            {
                _ImageDecrementClick = value;
            }
        }

        private Image _ImageDecrementDisabled = null;
        public Image ImageDecrementDisabled
        {
            get { return _ImageDecrementDisabled; }
            set
            {
                _ImageDecrementDisabled = value;
                SetSubAddImages();
            }
        }
        #endregion

        /// <summary>
        /// Starts as MouseUp; set by the MouseDown handlers and reset on MouseUp or when SetValue
        /// rejects a value.
        /// </summary>
        private EMouseDownState _MouseDown = EMouseDownState.MouseUp;

        /// <summary>
        /// Set the enabled feature for the + and - buttons
        /// </summary>
        private void SetSubAddImages()
        {
            // A button is enabled only while the value is strictly inside the limits and the
            // control itself is enabled, so at exactly ValueMax the plus button turns off.
            pbDecrease.Enabled = (this.Value > ValueMin) && Enabled;
            pbIncrease.Enabled = (this.Value < ValueMax) && Enabled;
            // While timerClick is pending, images are left untouched; the dialog tick calls back
            // in afterward. The held button is skipped so its click image remains until release.
            if (!timerClick.Enabled)
            {
                if (_MouseDown != EMouseDownState.MouseDownDecrease)
                {
                    if (pbDecrease.Enabled)
                    {
                        if (ImageDecrementEnabled != null)
                        {
                            // A null image for the state keeps whatever image is showing; the
                            // comparison avoids reassigning, and the Visible toggle hides and
                            // shows the box so it repaints with the new picture.
                            if (pbDecrease.Image != ImageDecrementEnabled)
                            {
                                pbDecrease.Image = ImageDecrementEnabled;
                                pbDecrease.Visible = false;
                                pbDecrease.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        if (ImageDecrementDisabled != null)
                        {
                            if (pbDecrease.Image != ImageDecrementDisabled)
                            {
                                pbDecrease.Image = ImageDecrementDisabled;
                                pbDecrease.Visible = false;
                                pbDecrease.Visible = true;
                            }
                        }
                    }
                }
                if (_MouseDown != EMouseDownState.MouseDownIncrease)
                {
                    if (pbIncrease.Enabled)
                    {
                        if (ImageIncrementEnabled != null)
                        {
                            if (pbIncrease.Image != ImageIncrementEnabled)
                            {
                                pbIncrease.Image = ImageIncrementEnabled;
                                pbIncrease.Visible = false;
                                pbIncrease.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        if (ImageIncrementDisabled != null)
                        {
                            if (pbIncrease.Image != ImageIncrementDisabled)
                            {
                                pbIncrease.Image = ImageIncrementDisabled;
                                pbIncrease.Visible = false;
                                pbIncrease.Visible = true;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Invokes the ParentForm callback anew on every read.
        /// </summary>
        private Form ParentFormPtr
        {
            get
            {
                if (ParentForm != null)
                    return ParentForm();
                else
                    return null;
            }
        }

        #region Set and get
        /// <summary>
        /// Values outside the limits are rejected, not clamped: the stored value stays, the repeat
        /// timer stops and _MouseDown resets even if a button is still held, then the matching
        /// limit event fires. E.g. ValueMax 10, value 9.5, step 1 with multiplier 4 gives 13.5, so
        /// the value stays 9.5 and the plus button stays enabled.
        /// </summary>
        public void SetValue(double value)
        {
            if (value > _ValueMax)
            {
                timerValue.Enabled = false;
                _MouseDown = EMouseDownState.MouseUp;
                if (NumberMaxExceeded != null)
                    NumberMaxExceeded(this);
                TextRefresh();
            }
            else
            {
                if (value < _ValueMin)
                {
                    timerValue.Enabled = false;
                    _MouseDown = EMouseDownState.MouseUp;
                    if (NumberMinExceeded != null)
                        NumberMinExceeded(this);
                    TextRefresh();
                }
                else
                {
                    // NumberChanged fires only for a different value, but the text and buttons are
                    // refreshed in every branch.
                    if (_Value != value)
                    {
                        _Value = value;
                        if (NumberChanged != null)
                            NumberChanged(this);
                    }
                    TextRefresh();
                }
            }
        }

        /// <summary>
        /// Returns the stored value without the rounding that Value applies.
        /// </summary>
        public double GetValue()
        {
            return _Value;
        }
        #endregion

        #region Mouse Button events

        #region Increase
        /// <summary>
        /// Applies one step immediately, records the press time, and starts timerValue at the long
        /// interval with multiplier 1; timerValue_Tick takes over from there.
        /// </summary>
        private void pbIncrease_MouseDown(object sender, MouseEventArgs e)
        {
            _MouseDown = EMouseDownState.MouseDownIncrease;
            if (ImageIncrementClick != null)
            {
                if (pbIncrease.Image != ImageIncrementClick)
                {
                    pbIncrease.Image = ImageIncrementClick;
                    pbIncrease.Visible = false;
                    pbIncrease.Visible = true;
                }
            }
            _ValueUp = true;
            Value += ValueStep;
            _PressedTicks = Environment.TickCount;
            _Multiplier = 1;
            this.timerValue.Interval = _IntervalLong;
            this.timerValue.Enabled = true;
            // Start pressed button behaviour
        }

        /// <summary>
        /// Stops repeating and restores the enabled or disabled image now that no button is marked
        /// as held.
        /// </summary>
        private void pbIncrease_MouseUp(object sender, MouseEventArgs e)
        {
            _MouseDown = EMouseDownState.MouseUp;
            this.timerValue.Enabled = false;
            // Stop pressed button behaviour
            SetSubAddImages();
        }
        #endregion
        #region Decrease
        /// <summary>
        /// Same sequence as pbIncrease_MouseDown with _ValueUp false, so the timer subtracts.
        /// </summary>
        private void pbDecrease_MouseDown(object sender, MouseEventArgs e)
        {
            _MouseDown = EMouseDownState.MouseDownDecrease;
            if (ImageDecrementClick != null)
            {
                if (pbDecrease.Image != ImageDecrementClick)
                {
                    pbDecrease.Image = ImageDecrementClick;
                    pbDecrease.Visible = false;
                    pbDecrease.Visible = true;
                }
            }
            _ValueUp = false;
            Value -= ValueStep;
            _PressedTicks = Environment.TickCount;
            _Multiplier = 1;
            this.timerValue.Interval = _IntervalLong;
            this.timerValue.Enabled = true;
            // Start pressed button behaviour
        }

        private void pbDecrease_MouseUp(object sender, MouseEventArgs e)
        {
            _MouseDown = EMouseDownState.MouseUp;
            this.timerValue.Enabled = false;
            SetSubAddImages();
            // Stop pressed button behaviour
        }
        /// <summary>
        /// Direction for timerValue_Tick, set by whichever button was pressed last.
        /// </summary>
        private bool _ValueUp = true;

        /// <summary>
        /// Timer intervals in milliseconds for the three speed stages: held under 1.5 s, under 4 s,
        /// and longer.
        /// </summary>
        private int _IntervalLong = 75;
        private int _IntervalMedium = 10;
        private int _IntervalShort = 2;
        /// <summary>
        /// Environment.TickCount at the press, used to measure how long the button has been held.
        /// </summary>
        private int _PressedTicks =0;
        private int _Multiplier = 1;
        #endregion
        #endregion

        /// <summary>
        /// Builds a .NET custom format: one 0 plus DigitsIntegerNumber-1 # placeholders, with a
        /// comma put before every third added #, then a point and DigitsDecimalNumber zeros. E.g. 7
        /// digits, separator on, 2 decimals gives #,###,##0.00; the defaults 3 and 2 give ##0.00,
        /// so 12.5 shows as 12.50.
        /// </summary>
        public string Pattern
        {
            get
            {
                string _pattern = "0";

                for (int i = 1; i < _DigitsIntegerNumber; i++)
                {
                    if ((i % 3) == 0)
                    {
                        if (UseThousandsSeparator)
                            _pattern = "," + _pattern;
                    }
                    _pattern = "#" + _pattern;
                }

                if (_DigitsDecimalNumber > 0)
                {
                    _pattern += ".";
                    for (int i = 0; i < _DigitsDecimalNumber; i++)
                        _pattern += "0";
                }

                return _pattern;
            }
        }

        /// <summary>
        /// Re-evaluates the buttons, then hides and shows pbMiddle so its Paint handler redraws the
        /// current value.
        /// </summary>
        private void TextRefresh()
        {
            SetSubAddImages();
            if (pbMiddle != null)
            {
                pbMiddle.Visible = false;
                pbMiddle.Visible = true;
            }
        }

        /// <summary>
        /// Draws the formatted value in ForeColor and Font, centred vertically; NoClip and NoWrap
        /// keep it on one line even when wider than the box, so with Right alignment a wide text
        /// starts left of the box edge.
        /// </summary>
        private void pbMiddle_Paint(object sender, PaintEventArgs e)
        {
            string s = Value.ToString(Pattern);
            Brush b = new SolidBrush(this.ForeColor);
            SizeF size = e.Graphics.MeasureString(s, this.Font);
            float xText = 0;
            float yText = ((pbMiddle.Size.Height - size.Height) / 2);

            switch (TextAlign)
            {
                case HorizontalAlignment.Center:
                    xText = ((pbMiddle.Size.Width - size.Width) / 2);
                    break;
                case HorizontalAlignment.Left:
                    xText = _MarginDistance;
                    break;
                case HorizontalAlignment.Right:
                    xText = pbMiddle.Size.Width - size.Width - _MarginDistance;
                    break;
                default:
                    break;
            }
            using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap))
                e.Graphics.DrawString(s, this.Font, b, xText, yText, format);
            b.Dispose();
        }

        /// <summary>
        /// Applies one step times the current multiplier, then sets the interval and multiplier for
        /// the next tick from the hold time: e.g. with step 0.5, after 5 s each tick moves the
        /// value by 10. If a step crosses a limit, SetValue disables this timer.
        /// </summary>
        private void timerValue_Tick(object sender, EventArgs e)
        {
            if (_ValueUp)
                Value += (ValueStep * _Multiplier);
            else
                Value -= (ValueStep * _Multiplier);

            int tick;
            int newTick = Environment.TickCount;
            // Elapsed time since the press; when TickCount has wrapped below the press value, the
            // unchecked difference wraps back to the true elapsed time.
            if (newTick >= _PressedTicks)
                tick = newTick - _PressedTicks;
            else
                tick = unchecked(newTick - _PressedTicks);

            if (tick < 1500)
            {
                timerValue.Interval = _IntervalLong;
                _Multiplier = 1;
            }
            else
            {
                if (tick < 4000)
                {
                    timerValue.Interval = _IntervalMedium;
                    _Multiplier = 4;
                }
                else
                {
                    timerValue.Interval = _IntervalShort;
                    _Multiplier = 20;
                }
            }
        }

        private void pbDecrease_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void pbIncrease_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-checks button states and images whenever the whole control is enabled or disabled.
        /// </summary>
        private void NumberEntryH_EnabledChanged(object sender, EventArgs e)
        {
            SetSubAddImages();
        }

        /// <summary>
        /// Starts the one-shot timerClick instead of opening the dialog here, so the dialog opens
        /// after this click handler has returned.
        /// </summary>
        private void pbMiddle_Click(object sender, EventArgs e)
        {
            this.timerClick.Enabled = true;
        }

        private void timerClick_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once per tap.
            this.timerClick.Enabled = false;

            FormNumberEntry numEntH = new FormNumberEntry(ParentFormPtr);

            // The parent form's title is blanked while the dialog is shown and restored afterward.
            string titleForm = "";
            if (ParentFormPtr != null)
            {
                titleForm = ParentFormPtr.Text;
                ParentFormPtr.Text = "";
            }

            // The dialog receives the formatting and limits before Value; its result value is read
            // before Dispose.
            numEntH.DigitsIntegerNumber = this.DigitsIntegerNumber;
            numEntH.DigitsDecimalNumber = this.DigitsDecimalNumber;
            numEntH.UseThousandsSeparator = this.UseThousandsSeparator;
            numEntH.ValueMin = this.ValueMin;
            numEntH.ValueMax = this.ValueMax;
            numEntH.Value = this.Value;

            DialogResult result = numEntH.ShowDialog();
            double value = numEntH.Value;

            if (ParentFormPtr != null)
                ParentFormPtr.Text = titleForm;

            // Dispose() the form after ShowDialog()
            numEntH.Dispose();
            // Only a Yes result is applied, through the Value setter, so rounding, limits and
            // NumberChanged still apply.
            if (result == DialogResult.Yes)
                this.Value = value;

            // Refreshes the button images, which SetSubAddImages skipped while timerClick was
            // running.
            NumberEntryH_EnabledChanged(this, null);
        }
    }
}
