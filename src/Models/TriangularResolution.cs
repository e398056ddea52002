/*
 * Finds the ends a and b of a triangle-shaped distribution peaking at c, so that Ax10 of its area
 * lies below x10 and Ax90 lies above x90. f, J and nextPoint together make one Newton step on the
 * two equations, and resolveGetAandB repeats that step from a starting guess.
 */
using System;
using System.Linq;

namespace HCCalc.Models
{
    public class TriangularResolution
    {
        private readonly double _x10;
        private readonly double _Ax10;
        private readonly double _x90;
        private readonly double _Ax90;
        private readonly double _c;

        public TriangularResolution(double x10, double Ax10, double x90, double Ax90, double c)
        {
            _x10 = x10;
            _Ax10 = Ax10;
            _x90 = x90;
            _Ax90 = Ax90;
            _c = c;
        }


        /// <summary>
        /// fa is zero when (x10 - a)^2 = Ax10(b - a)(c - a), and fb is zero when (x90 - b)^2 =
        /// Ax90(b - a)(b - c), both expanded as polynomials; J holds their partial derivatives by a
        /// and b.
        /// </summary>
        void f(double a, double b, ref double fa, ref double fb)
        {
            fa = (1 - _Ax10) * a * a + (_c * _Ax10 - 2 * _x10) * a + _Ax10 * a * b - _c * _Ax10 * b + _x10 * _x10;
            fb = (1 - _Ax90) * b * b + (_c * _Ax90 - 2 * _x90) * b + _Ax90 * a * b - _c * _Ax90 * a + _x90 * _x90;
        }
        void J(double a, double b, ref double j11, ref double j12, ref double j21, ref double j22)
        {
            j11 = 2 * (1 - _Ax10) * a + (_c * _Ax10 - 2 * _x10) + b * _Ax10;
            j12 = a * _Ax10 - _c * _Ax10;
            j21 = b * _Ax90 - _c * _Ax90;
            j22 = 2 * (1 - _Ax90) * b + (_c * _Ax90 - 2 * _x90) + a * _Ax90;
        }

        double det(double a11, double a12, double a21, double a22)
        {
            return a11 * a22 - a12 * a21;
        }

        /// <summary>
        /// Solves J·h = -f by Cramer's rule; if detJ is zero, the steps come out infinite or NaN.
        /// </summary>
        void nextPoint(double a, double b, ref double newa, ref double newb)
        {
            double fa = 0;
            double fb = 0;
            f(a, b, ref fa, ref fb);
            double j11 = 0;
            double j12 = 0;
            double j21= 0;
            double j22 = 0;
            J(a, b, ref j11, ref j12, ref j21, ref j22);
            double detJ = det(j11, j12, j21, j22);
            double h1 = det(-fa, j12, -fb, j22) / detJ;
            double h2 = det(j11, -fa, j21, -fb) / detJ;
            newa = a + h1;
            newb = b + h2;
        }



        /// <summary>
        /// Starts 20% of the x90 - x10 span outside each end, so x10 = 10 and x90 = 20 start at a =
        /// 8 and b = 22. It stops after 99 steps, or once neither value moves more than 0.001.
        /// </summary>
        public void resolveGetAandB(ref double a, ref double b)
        {
            a = _x10 - 0.2 * (_x90 - _x10);
            b = _x90 + 0.2 * (_x90 - _x10);

            int n = 1;
            double d = 999999;
            double newa = 0.0;
            double newb = 0.0;
            while ((n < 100) && (d > 0.001))
            {
                nextPoint(a, b, ref newa, ref newb);

                d = Math.Max(Math.Abs(newa - a), Math.Abs(newb - b));
                ++n;
                a = newa;
                b = newb;
            }
        }
    }
}
