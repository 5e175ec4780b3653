/*
 * One car row: number, name (the default car's in green), registration number, total distance
 * and notes. The button on the right is always shown: a pencil in edit mode, a bin in delete mode.
 */
using System.Drawing;

namespace DriveShaft
{
    public class CarItemGUI : ItemRowGUI
    {
        public string Lp = "";
        public string CarName = "";
        public string RegNumber = "";
        public string DistanceTotal = "";
        public string Notes = "";
        public bool Selected = false;

        protected override Image RowImage(bool click)
        {
            return click ? Properties.Resources.CarItemRectClick : Properties.Resources.CarItemRect;
        }
        protected override Image ButtonImage(bool deleteEnabled, bool click)
        {
            if (deleteEnabled)
                return click ? Properties.Resources.CarItemButtonBinClick : Properties.Resources.CarItemButtonBin;
            return click ? Properties.Resources.CarItemButtonPencilClick : Properties.Resources.CarItemButtonPencil;
        }
        protected override bool ButtonShown(bool deleteEnabled)
        {
            return true;
        }
        protected override void PaintRow(Graphics g)
        {
            DrawText(g, Lp, Color.Silver, FontStyle.Regular, 2, 1);
            DrawText(g, CarName, Selected ? Color.LimeGreen : Color.Silver, Selected ? FontStyle.Bold : FontStyle.Regular, 32, 1);
            DrawText(g, RegNumber, Color.Silver, FontStyle.Regular, 130, 1);
            DrawText(g, DistanceTotal, Color.Silver, FontStyle.Regular, 32, 14);
            DrawText(g, Notes, Color.Silver, FontStyle.Regular, 130, 14);
        }
    }
}
