/*
 * Draws a line chart into a bitmap. Values run from MinX..MaxX along the chart's Width and
 * MinY..MaxY along its Height; pixel positions given to the members count from the bottom-left
 * corner, Y upwards. Rotated, the finished image is turned a quarter clockwise, X running down and
 * Y across: every point is turned with MathTools on its way to the image, so labels stay upright.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MathTools;

namespace QuaraTec
{
    public class Chart
    {
        private Bitmap _Image;
        private Graphics _Graphics;
        private Font _Font = new Font("Tahoma", 7, FontStyle.Regular);
        private bool _Rotated;

        public int Width { get; private set; }
        public int Height { get; private set; }
        public int MinX { get; private set; }
        public int MaxX { get; private set; }
        public int MinY { get; private set; }
        public int MaxY { get; private set; }

        public Chart(int width, int height, int minX, int maxX, int minY, int maxY, Color backColor, bool rotated)
        {
            Width = width;
            Height = height;
            MinX = minX;
            MaxX = maxX;
            MinY = minY;
            MaxY = maxY;
            _Rotated = rotated;
            _Image = rotated ? new Bitmap(height, width) : new Bitmap(width, height);
            _Graphics = Graphics.FromImage(_Image);
            _Graphics.Clear(backColor);
        }

        /// <summary>
        /// The nearest step not below rawStep that is 1, 2 or 5 times a power of ten.
        /// </summary>
        public static double GetConvenientStep(double rawStep)
        {
            if (rawStep <= 0) return 1;
            double power = Math.Pow(10, Math.Floor(Math.Log10(rawStep)));
            foreach (double factor in new double[] { 1, 2, 5 })
                if (factor * power >= rawStep) return factor * power;
            return 10 * power;
        }

        #region value and pixel positions

        private double PixelX(double valueX)
        {
            return (valueX - MinX) * (Width - 1) / Math.Max(1, MaxX - MinX);
        }

        private double PixelY(double valueY)
        {
            return (valueY - MinY) * (Height - 1) / Math.Max(1, MaxY - MinY);
        }

        /// <summary>A chart pixel (from the bottom-left corner, Y up) as a point of the image.</summary>
        private PointF ToImage(double x, double y)
        {
            if (!_Rotated) return new PointF((float)x, (float)(Height - 1 - y));
            Vector turned = MathOperations.RotateVector(new Vector(x, y), -90);
            return new PointF((float)Math.Round(turned.X, 3), (float)Math.Round(-turned.Y, 3));
        }

        public int GetGridCountX(double step)
        {
            return (int)((MaxX - MinX) / step) + 1;
        }

        public int GetGridCountY(double step)
        {
            return (int)((MaxY - MinY) / step) + 1;
        }

        #endregion

        #region drawing

        private void Line(Color color, double x1, double y1, double x2, double y2)
        {
            using (Pen pen = new Pen(color))
                _Graphics.DrawLine(pen, ToImage(x1, y1), ToImage(x2, y2));
        }

        /// <summary>
        /// Fills the pixels from rectangle.X to rectangle.Width across and from row rectangle.Y
        /// down over rectangle.Height rows.
        /// </summary>
        public void FillRectangle(System.Drawing.Rectangle rectangle, Color color)
        {
            MathTools.Rectangle corners = new MathTools.Rectangle(
                rectangle.X, rectangle.Y, rectangle.Width, rectangle.Y,
                rectangle.Width, rectangle.Y - rectangle.Height + 1, rectangle.X, rectangle.Y - rectangle.Height + 1);
            if (_Rotated) corners = MathOperations.RotateRectangle(corners, -90);
            PointF topLeft = _Rotated ? new PointF((float)Math.Round(corners.MinX), (float)Math.Round(-corners.MaxY))
                                     : ToImage(corners.MinX, corners.MaxY);
            using (Brush brush = new SolidBrush(color))
                _Graphics.FillRectangle(brush, topLeft.X, topLeft.Y, (float)Math.Round(corners.Width) + 1, (float)Math.Round(corners.Height) + 1);
        }

        public void DrawGridAxeX(Color color, double step)
        {
            for (int i = 0; i < GetGridCountX(step); i++)
                Line(color, PixelX(MinX + i * step), 0, PixelX(MinX + i * step), Height - 1);
        }

        public void DrawGridAxeY(Color color, double step)
        {
            for (int i = 0; i < GetGridCountY(step); i++)
                Line(color, 0, PixelY(MinY + i * step), Width - 1, PixelY(MinY + i * step));
        }

        public void DrawAxeX(int pos, Color color)
        {
            Line(color, 0, pos, Width - 1, pos);
        }

        public void DrawAxeY(int pos, Color color)
        {
            Line(color, pos, 0, pos, Height - 1);
        }

        public void DrawGridPointsAxeX(int pos, int length, Color color, double step)
        {
            for (int i = 0; i < GetGridCountX(step); i++)
                Line(color, PixelX(MinX + i * step), pos, PixelX(MinX + i * step), pos + length);
        }

        public void DrawGridPointsAxeY(int pos, int length, Color color, double step)
        {
            for (int i = 0; i < GetGridCountY(step); i++)
                Line(color, pos, PixelY(MinY + i * step), pos + length, PixelY(MinY + i * step));
        }

        /// <summary>
        /// Writes text beside the chart pixel (x, y), on the side that the offset direction
        /// (dx, dy) points to.
        /// </summary>
        private void Label(string text, Color color, double x, double y, double dx, double dy)
        {
            PointF at = ToImage(x, y);
            PointF towards = ToImage(x + dx, y + dy);
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            if (Math.Abs(towards.X - at.X) > Math.Abs(towards.Y - at.Y))
                format.Alignment = towards.X > at.X ? StringAlignment.Near : StringAlignment.Far;
            else
                format.LineAlignment = towards.Y > at.Y ? StringAlignment.Near : StringAlignment.Far;
            using (Brush brush = new SolidBrush(color))
                _Graphics.DrawString(text, _Font, brush, towards, format);
        }

        public void DrawGridValuesAxeX(int pos, int offset, List<string> labels, Color color, double step)
        {
            for (int i = 0; i < labels.Count; i++)
                Label(labels[i], color, PixelX(MinX + i * step), pos, 0, offset);
        }

        public void DrawGridValuesAxeY(int pos, int offset, List<string> labels, Color color, double step)
        {
            for (int i = 0; i < labels.Count; i++)
                Label(labels[i], color, pos, PixelY(MinY + i * step), offset, 0);
        }

        /// <summary>
        /// Joins the points, given in value units, by lines and marks each with a small square.
        /// </summary>
        public void DrawValues(List<Point> points, Color color)
        {
            for (int i = 1; i < points.Count; i++)
                Line(color, PixelX(points[i - 1].X), PixelY(points[i - 1].Y), PixelX(points[i].X), PixelY(points[i].Y));
            using (Brush brush = new SolidBrush(color))
                foreach (Point point in points)
                {
                    PointF at = ToImage(Math.Round(PixelX(point.X)), Math.Round(PixelY(point.Y)));
                    _Graphics.FillRectangle(brush, at.X - 1, at.Y - 1, 3, 3);
                }
        }

        public Image GetImage()
        {
            _Graphics.Dispose();
            return _Image;
        }

        #endregion
    }
}
