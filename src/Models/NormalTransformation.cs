/*
 * Turns a probability into the standard normal point that has that cumulative probability. erf
 * approximates the error function, CDF_Gauss turns that into the normal cumulative probability,
 * and resolveGetPX inverts it by bisection. No state is kept between calls.
 */
using System;

namespace HCCalc.Models
{
    public class NormalTransformation
    {

        public NormalTransformation()
        {
        }

        /// <summary>
        /// Works on |x| and puts the sign back at the end, since erf(-x) = -erf(x).
        /// </summary>
        private double erf(double x)
        {
            // constants
            double a = 0.254829592;
            double b = -0.284496736;
            double c = 1.421413741;
            double d = -1.453152027;
            double e = 1.061405429;
            double p = 0.3275911;

            double sign = 1;
            if (x < 0)
            {
                sign = -1;
            }
                
            x = Math.Abs(x);

            // A&S formula 7.1.26
            double t = 1.0 / (1.0 + p * x);
            double y = 1.0 - (((((e * t + d) * t) + c) * t + b) * t + a) * t * Math.Exp(-x * x);

            return sign * y;

        }

        private double CDF_Gauss(double x)
        {
            return 0.5 * (1 + erf(x / Math.Sqrt(2.0)));
        }

        /// <summary>
        /// Halves [-5, 5] until CDF_Gauss(x) is within 1e-10 of PX or 10000 passes are done. PX =
        /// 0.975 lands near 1.96, while a PX outside what CDF_Gauss gives on [-5, 5] drives x to
        /// that end until the pass limit is reached.
        /// </summary>
        public double resolveGetPX(double PX)
        {   
            double x = 0;
            double a = -5;
            double fa = CDF_Gauss(a);
            double b = 5;
            double fb = CDF_Gauss(b);
            double tol = 1e-10;
            int i = 1;
            bool flag = false;

            do
            {
                x = (a + b) / 2;

                double fx = CDF_Gauss(x);

                if ((Math.Abs(fx - PX) < tol) || i > 10000)
                {
                    flag = true;
                }
                else
                {
                    if (PX < fx)
                    {
                        b = x;
                    }
                    else
                    {
                        a = x;
                    }
                }

                i++;

            } while (!flag);

            return x;
        }

    }
}
