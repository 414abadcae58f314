/*
 * Point arithmetic for gesture code: component-wise addition and subtraction, and the mean
 * position (center) of an array of touch points.
 */
using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    static public class PointExtensions
    {
        static public Point Add(this Point first, Point second)
        {
            return new Point(first.X + second.X, first.Y + second.Y);
        }

        static public Point Subtract(this Point first, Point second)
        {
            return new Point(first.X - second.X, first.Y - second.Y);
        }

        /// <summary>
        /// Averages X and Y separately. For example, (0,0) and (4,2) give (2,1). For a null or
        /// empty array, count is 0 and double division yields NaN for both coordinates.
        /// </summary>
        static public Point Center(this Point[] touches)
        {
            var count = touches?.Length ?? 0;
            double x = 0, y = 0;

            for (int i = 0; i < count; i++)
            {
                x += touches[i].X;
                y += touches[i].Y;
            }

            return new Point(x / count, y / count);
        }
    }
}
