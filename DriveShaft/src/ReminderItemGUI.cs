/*
 * One reminder row: number, operation type and interval on the first line, reminder type on the
 * second, with a bin on the right in delete mode. An inactive reminder is drawn in grey.
 */
using System.Drawing;

namespace DriveShaft
{
    public class ReminderItemGUI : ItemRowGUI
    {
        public string Lp = "";
        public string OperationType = "";
        public string ReminderType = "";
        public string ReminderInterval = "";
        public bool Active = true;

        protected override Image RowImage(bool click)
        {
            return click ? Properties.Resources.ReminderItemRectClick : Properties.Resources.ReminderItemRect;
        }
        protected override Image ButtonImage(bool deleteEnabled, bool click)
        {
            return click ? Properties.Resources.ReminderItemButtonBinClick : Properties.Resources.ReminderItemButtonBin;
        }
        protected override void PaintRow(Graphics g)
        {
            Color color = Active ? Color.Silver : Color.DimGray;
            DrawText(g, Lp, color, FontStyle.Regular, 2, 1);
            DrawText(g, OperationType, color, FontStyle.Regular, 32, 1);
            DrawText(g, ReminderInterval, color, FontStyle.Regular, 130, 1);
            DrawText(g, ReminderType, color, FontStyle.Regular, 32, 14);
        }
    }
}
