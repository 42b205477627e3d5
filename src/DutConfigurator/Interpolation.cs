using System;

namespace DutConfigurator
{
    /// <summary>
    /// Interpolation of the calibration table as the DUT does it
    /// </summary>
    public class Interpolation
    {
        /// <summary>
        /// Volume at the level x from the table sorted by level
        /// </summary>
        /// <param name="x">level</param>
        /// <param name="arrX">levels</param>
        /// <param name="arrY">volumes</param>
        /// <param name="count">number of points</param>
        /// <param name="interpolationType">0 - linear between the neighbours, 1 - cubic through the four nearest points</param>
        /// <returns>volume</returns>
        public double getCubeInterpolation(ushort x, ushort[] arrX, ushort[] arrY, byte count, byte interpolationType)
        {
            if (count == 0)
                return 0;
            if (x <= arrX[0])
                return arrY[0];
            if (x >= arrX[count - 1])
                return arrY[count - 1];

            // arrX[i - 1] < x <= arrX[i]
            int i = 1;
            while (arrX[i] < x)
                i++;

            if ((interpolationType == 0) || (count < 4))
                return arrY[i - 1] + (double)(arrY[i] - arrY[i - 1]) * (x - arrX[i - 1]) / (arrX[i] - arrX[i - 1]);

            // Lagrange polynomial through the four nearest points
            int first = Math.Min(Math.Max(i - 2, 0), count - 4);
            double y = 0;
            for (int j = first; j < first + 4; j++)
            {
                double term = arrY[j];
                for (int k = first; k < first + 4; k++)
                    if (k != j)
                        term *= (double)(x - arrX[k]) / (arrX[j] - arrX[k]);
                y += term;
            }
            return y;
        }
    }
}
