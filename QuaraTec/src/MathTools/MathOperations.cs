/*
 * Rotates 2D points about the origin by an angle in degrees, and rotates four-corner rectangles
 * one corner at a time. RotateRectangle calls RotateVector on each corner, and RotateVector
 * converts the angle through DegreeToRadian.
 */
using System;

namespace MathTools
{
    public class MathOperations
    {

        /// <summary>
        /// Applies the counter-clockwise rotation matrix; for example, (1,0) rotated by 90 gives
        /// about (0,1), with a tiny floating-point residue.
        /// </summary>
        public static Vector  RotateVector(Vector vector, double angle)
        {
            Vector rotVector = new Vector();

            rotVector.X = vector.X * Math.Cos(DegreeToRadian(angle)) - vector.Y * Math.Sin(DegreeToRadian(angle));
            rotVector.Y = vector.X * Math.Sin(DegreeToRadian(angle)) + vector.Y * Math.Cos(DegreeToRadian(angle));

            return rotVector;

        }

        public static Rectangle RotateRectangle(Rectangle rectangle, double angle)
        {
            Rectangle result = new Rectangle();
            result.Vectors[0] = RotateVector(rectangle.Vectors[0], angle);
            result.Vectors[1] = RotateVector(rectangle.Vectors[1], angle);
            result.Vectors[2] = RotateVector(rectangle.Vectors[2], angle);
            result.Vectors[3] = RotateVector(rectangle.Vectors[3], angle);

            return result;
        }

        public static double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }

    }
}
