/*
 * Holds four decimal inputs parsed from text and evaluates a two-branch empirical expression from
 * them. Value is only meaningful after setParameters succeeds; until then every field stays -1 and
 * Value computes with those values. The oil API gravity picks the branch, and each branch uses its
 * own six coefficients in the same formula shape.
 */
using System;

namespace HCCalc.Forms
{
    public class FVF
    {
        private decimal _surfaceTemperature = -1;
        private decimal _surfacePressure = -1;
        private decimal _oilAPIGravity = -1;
        private decimal _oilDecimalGravity = -1;

        public FVF()
        { }

        public bool setParameters(string surfaceTemperature, string surfacePressure, string oilGravity, string oilDecimalGravity)
        {
            // Parsing runs in order, so if a later argument fails, the earlier fields are already
            // updated when false is returned.
            try
            {
                _surfaceTemperature = Decimal.Parse(surfaceTemperature);
                _surfacePressure = Decimal.Parse(surfacePressure);
                _oilAPIGravity = Decimal.Parse(oilGravity);
                _oilDecimalGravity = Decimal.Parse(oilDecimalGravity);
            } catch (Exception)
            {
                return false;
            }

            return true;
        }

        public decimal Value()
        {
            decimal newBob = -1;
            decimal p = _surfacePressure;
            decimal T = _surfaceTemperature;
            decimal Co = (141.5M) / (_oilAPIGravity + 131.5M);
            // 460 is added to the temperature only in the exponent's denominator, while T60 turns
            // the linear term into T - 60.
            decimal T0 = 460;
            decimal T60 = -60;
            // A decimal gravity of zero throws DivideByZeroException here.
            decimal bpp = _oilAPIGravity / _oilDecimalGravity;
            // An API gravity of exactly 30 takes this branch, and 30.1 takes the else branch.
            if (_oilAPIGravity <= 30)
            {
                decimal a = 0.0004677M;
                decimal b = 0.00001751M;
                decimal c = -0.00000001811M;
                decimal d = 0.0362M;
                decimal e = 1.0937M;
                decimal f = 25.724M;
                // Pow and Exp run in double and are cast back to decimal, so a result beyond
                // decimal's range throws OverflowException.
                decimal bp1 = (d) * _oilDecimalGravity * (decimal)Math.Pow((double)p,(double)e) *
                    (decimal)Math.Exp((double)(((f) * (_oilAPIGravity)) / (T + T0)));
                newBob = 1 + (a) * (bp1) + (T + T60) * bpp * (b + (c) * bp1);
            }
            else
            {
                decimal a = 0.000467M;
                decimal b = 0.000011M;
                decimal c = 0.000000001337M;
                decimal d = 0.0178M;
                decimal e = 1.187M;
                decimal f = 23.931M;
                decimal bp1 = (d) * _oilDecimalGravity * (decimal)Math.Pow((double)p, (double)e) *
                    (decimal)Math.Exp((double)(((f) * (_oilAPIGravity)) / (T + T0)));
                // Both branches give 1 + a·bp1 + (T - 60)·bpp·(b + c·bp1).
                newBob = 1 + (a) * (bp1) + (T + T60) * bpp * (b + (c) * bp1);
            }
            return newBob;
        }
    }
}
