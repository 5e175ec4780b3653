/*
 * Holds an X, Y pair of doubles, zero unless given; Chart turns points through it.
 */
namespace MathTools
{
    public class Vector
    {
        public double X = 0.0;
        public double Y = 0.0;

        public Vector() { }

        public Vector(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
