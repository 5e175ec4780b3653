/*
 * One operation row: number, date, operation type and cost on the first line, total distance and
 * notes on the second, with a bin on the right in delete mode.
 */
using System.Drawing;

namespace DriveShaft
{
    public class OperationItemGUI : ItemRowGUI
    {
        public string Lp = "";
        public string Date = "";
        public string OperationType = "";
        public string Cost = "";
        public string DistanceTotal = "";
        public string Notes = "";

        protected override Image RowImage(bool click)
        {
            return click ? Properties.Resources.OperationItemRectClick : Properties.Resources.OperationItemRect;
        }
        protected override Image ButtonImage(bool deleteEnabled, bool click)
        {
            return click ? Properties.Resources.OperationItemButtonBinClick : Properties.Resources.OperationItemButtonBin;
        }
        protected override void PaintRow(Graphics g)
        {
            DrawText(g, Lp, Color.Silver, FontStyle.Regular, 2, 1);
            DrawText(g, Date, Color.Silver, FontStyle.Regular, 32, 1);
            DrawText(g, OperationType, Color.Silver, FontStyle.Regular, 95, 1);
            DrawText(g, Cost, Color.Silver, FontStyle.Regular, 160, 1);
            DrawText(g, DistanceTotal, Color.Silver, FontStyle.Regular, 32, 14);
            DrawText(g, Notes, Color.Silver, FontStyle.Regular, 95, 14);
        }
    }
}
