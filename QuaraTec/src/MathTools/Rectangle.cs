/*
 * Stores a four-corner shape as an array of points and derives its axis-aligned bounding box from
 * them. Both constructors fill the preallocated array. Every bound scans all four entries, so the
 * corners may come in any order and need not form a true rectangle.
 */
namespace MathTools
{
    public class Rectangle
    {
        /// <summary>
        /// Each instance gets its own four new points, so the constructors set coordinates in place
        /// instead of replacing elements.
        /// </summary>
        public Vector[] Vectors = { new Vector(), new Vector(), new Vector(), new Vector()};
        public Rectangle() { }
        public Rectangle(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            Vectors[0].X = x1;
            Vectors[0].Y = y1;
            Vectors[1].X = x2;
            Vectors[1].Y = y2;
            Vectors[2].X = x3;
            Vectors[2].Y = y3;
            Vectors[3].X = x4;
            Vectors[3].Y = y4;
        }


        /// <summary>
        /// Copies X and Y out of the given points, so later changes to those points do not reach
        /// this rectangle.
        /// </summary>
        public Rectangle(Vector v1, Vector v2, Vector v3, Vector v4)
        {
            Vectors[0].X = v1.X;
            Vectors[0].Y = v1.Y;
            Vectors[1].X = v2.X;
            Vectors[1].Y = v2.Y;
            Vectors[2].X = v3.X;
            Vectors[2].Y = v3.Y;
            Vectors[3].X = v4.X;
            Vectors[3].Y = v4.Y;

        }

        /// <summary>
        /// This is a bounding-box extent, not a side length. For a square turned 45° with corners
        /// (0,0), (1,1), (0,2) and (-1,1), MaxX 1 minus MinX -1 gives Width 2. The result is never
        /// negative.
        /// </summary>
        public double Width
        {
            get
            {
                return MaxX - MinX;
            }
        }

        public double Height
        {
            get
            {
                return MaxY - MinY;
            }
        }

        public double MinX
        {
            get
            {
                double min = Vectors[0].X;
                for (int i = 1; i < Vectors.Length; i++)
                {
                    if (Vectors[i].X < min)
                        min = Vectors[i].X;
                }
                return min;
            }
        }

        public double MaxX
        {
            get
            {
                double max = Vectors[0].X;
                for (int i = 1; i < Vectors.Length; i++)
                {
                    if (Vectors[i].X > max)
                        max = Vectors[i].X;
                }
                return max;
            }
        }

        public double MinY
        {
            get
            {
                double min = Vectors[0].Y;
                for (int i = 1; i < Vectors.Length; i++)
                {
                    if (Vectors[i].Y < min)
                        min = Vectors[i].Y;
                }
                    return min;
            }
        }
        
        public double MaxY
        {
            get
            {
                double max = Vectors[0].Y;
                for (int i = 1; i < Vectors.Length; i++)
                {
                    if (Vectors[i].Y > max)
                        max = Vectors[i].Y;
                }
                return max;
            }
        }

    

    }
}
