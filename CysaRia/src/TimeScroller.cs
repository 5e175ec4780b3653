/*
 * Combines two spinners into an hour-and-minute picker that wraps around. Overflowing minutes
 * carry into the hour, and overflowing hours wrap and raise a day-change event. Wrapping happens
 * in the spinners' min and max exceeded handlers, which set a value back in range because the
 * spinner itself keeps its old value.
 */
using System;
using System.Windows.Forms;

namespace CysaRia
{
    public partial class TimeScroller : UserControl
    {
        public TimeScroller()
        {
            InitializeComponent();
        }

        public DateTime Value
        {
            // The date part is fixed and seconds are 0, so only the hour and minute carry
            // information.
            get { return new DateTime(1900, 1, 1, nsHour.Value, nsMinute.Value, 0); }
            set 
            {
                nsHour.Value = value.Hour;
                nsMinute.Value = value.Minute;
            }
        }

        /// <summary>
        /// Delegate for IncreaseChange event handler.
        /// </summary>
        /// <param name="sender">Sender TimeScroller.</param>
        public delegate void DayIncreaseChangeHandler(TimeScroller sender);
        DayIncreaseChangeHandler DayIncreaseChangeInvoker = null;
        public event DayIncreaseChangeHandler DayIncreaseChange
        {
            add { DayIncreaseChangeInvoker += value; }
            remove { DayIncreaseChangeInvoker -= value; }
        }

        /// <summary>
        /// Delegate for DecreaseChange event handler.
        /// </summary>
        /// <param name="sender">Sender TimeScroller.</param>
        public delegate void DayDecreaseChangeHandler(TimeScroller sender);
        DayDecreaseChangeHandler DayDecreaseChangeInvoker = null;
        public event DayDecreaseChangeHandler DayDecreaseChange
        {
            add { DayDecreaseChangeInvoker += value; }
            remove { DayDecreaseChangeInvoker -= value; }
        }

        private void nsHour_NumberMaxExceeded(NumberScrollerV sender, int value)
        {
            // Wraps to ValueMin before notifying, so subscribers read the new hour.
            nsHour.Value = nsHour.ValueMin;

            if (DayIncreaseChangeInvoker != null)
                DayIncreaseChangeInvoker(this);
        }

        private void nsHour_NumberMinExceeded(NumberScrollerV sender, int value)
        {
            nsHour.Value = nsHour.ValueMax;

            if (DayDecreaseChangeInvoker != null)
                DayDecreaseChangeInvoker(this);
        }
        private void nsMinute_NumberMaxExceeded(NumberScrollerV sender, int value)
        {
            // The minute is reset before the hour is bumped, so a carry into a new day is reported
            // with the picker at 00:00. Example: 23:59 plus one minute gives minute 0, then hour
            // 24 is rejected, and the hour handler wraps it to 0 and raises DayIncreaseChange.
            nsMinute.Value = nsMinute.ValueMin;
            nsHour.Value += 1;
        }

        private void nsMinute_NumberMinExceeded(NumberScrollerV sender, int value)
        {
            nsMinute.Value = nsMinute.ValueMax;
            // Going below 00 minutes borrows from the hour, which can wrap to 23 and raise
            // DayDecreaseChange.
            nsHour.Value -= 1;
        }
    }
}
