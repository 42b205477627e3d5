/*
 * Fits a natural cubic spline to table points and evaluates it. BuildSpline must run first and
 * fills the shared knot and coefficient arrays. Interpolate then binary-searches the knots,
 * evaluates one segment's polynomial, and holds the end values outside the table.
 */
using System;

namespace DutConfigurator
{
    /// <summary>
    /// Natural cubic spline through the calibration table
    /// </summary>
    public class CubicSpline
    {
        // Segment i on [x[i], x[i + 1]]: y = a + b*t + c*t^2 + d*t^3, t = x - x[i]
        private double[] x, a, b, c, d;

        /// <summary>
        /// x must rise strictly, because equal neighbours give h = 0. With fewer than 2 points only
        /// a is filled, so Interpolate returns a[0].
        /// </summary>
        public void BuildSpline(double[] x, double[] y, int n)
        {
            this.x = new double[n];
            a = new double[n];
            b = new double[n];
            c = new double[n];
            d = new double[n];
            Array.Copy(x, this.x, n);
            Array.Copy(y, a, n);
            if (n < 2)
                return;

            // Second derivatives m, zero at both ends, by the tridiagonal sweep
            double[] alpha = new double[n];
            double[] beta = new double[n];
            // alpha[0] and beta[0] keep their default 0, which makes m[0] = 0. Example with x =
            // {0,1,2} and y = {0,1,0}: f = -12, z = 4 and beta[1] = -3, so m[1] = -3. Segment 0
            // then gets b = 1.5 and d = -0.5, and reaches 1 at t = 1.
            for (int i = 1; i < n - 1; i++)
            {
                double h0 = x[i] - x[i - 1];
                double h1 = x[i + 1] - x[i];
                double f = 6 * ((y[i + 1] - y[i]) / h1 - (y[i] - y[i - 1]) / h0);
                double z = h0 * alpha[i - 1] + 2 * (h0 + h1);
                alpha[i] = -h1 / z;
                beta[i] = (f - h0 * beta[i - 1]) / z;
            }
            double[] m = new double[n];
            for (int i = n - 2; i > 0; i--)
                m[i] = alpha[i] * m[i + 1] + beta[i];

            for (int i = 0; i < n - 1; i++)
            {
                double h = x[i + 1] - x[i];
                b[i] = (y[i + 1] - y[i]) / h - h * (2 * m[i] + m[i + 1]) / 6;
                c[i] = m[i] / 2;
                d[i] = (m[i + 1] - m[i]) / (6 * h);
            }
        }

        public double Interpolate(double x)
        {
            if ((this.x == null) || (this.x.Length == 0))
                return 0;
            int n = this.x.Length;
            if (x <= this.x[0])
                return a[0];
            if (x >= this.x[n - 1])
                return a[n - 1];

            // On a miss the search returns the complement of the next larger index. With knots
            // {0,10,20} and x = 15 it returns ~2, so i = 1 and t = 5.
            int i = Array.BinarySearch(this.x, x);
            if (i < 0)
                i = ~i - 1;
            double t = x - this.x[i];
            return a[i] + t * (b[i] + t * (c[i] + t * d[i]));
        }
    }
}
