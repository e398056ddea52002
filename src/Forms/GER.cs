/*
 * Computes a decimal result from ten numeric strings. setParameters parses them into fields, then
 * Value feeds them through a chain of correlations and an iterative solve. Value derives
 * pseudo-critical temperature and pressure from the gas gravity, the condensate data and the N2,
 * CO2 and H2S fractions, runs Newton steps in getprITER, turns the root into ZSF, and returns a
 * ratio of temperatures and pressures divided by ZSF. Every input field starts at -1, so
 * setParameters must succeed before Value gives a meaningful result.
 */
using System;

namespace HCCalc.Forms
{
    //
    // This class holds in the Gas/Oil Equivalent Ratio (GER) value based on various parameters
    public class GER
    {
        // 459.7 is English Units
        private decimal _RTemperature = 459.7M;


        private decimal _standardTemperature = -1.0M;

        private decimal _surfaceTemperature = -1.0M;

        private decimal _standardPressure = -1.0M;

        private decimal _surfacePressure = -1.0M;

        private decimal _condensate_yield = -1.0M;

        private decimal _condensate_gravity_api = -1.0M;

        private decimal _separator_gas_gravity = -1.0M;

        private decimal _n2 = -1.0M;

        private decimal _co2 = -1.0M;

        private decimal _h2s = -1.0M;

        private decimal _PRiter = -1.0M;


        public GER()
        {
        }


        /// <summary>
        /// Parses each string with decimal.Parse in the current culture, in argument order. The
        /// first failure returns false, leaving earlier fields already updated and later ones
        /// unchanged.
        /// </summary>
        public bool setParameters(string standardTemperature, string surfaceTemperature, string standardPressure, string surfacePressure, string condensate_yield, string condensate_gravity_api, string separator_gas_gravity, string n2, string co2, string h2s)
        {
            try
            {
                this._standardTemperature = decimal.Parse(standardTemperature);
                this._surfaceTemperature =  decimal.Parse(surfaceTemperature);
                this._standardPressure =  decimal.Parse(standardPressure);
                this._surfacePressure =  decimal.Parse(surfacePressure);
                this._condensate_yield =  decimal.Parse(condensate_yield);
                this._condensate_gravity_api =  decimal.Parse(condensate_gravity_api);
                this._separator_gas_gravity =  decimal.Parse(separator_gas_gravity);
                // The three gas percentages are stored as fractions, so "2" becomes 0.02.
                this._n2 =  decimal.Parse(n2)/100;
                this._co2 =  decimal.Parse(co2)/100;
                this._h2s =  decimal.Parse(h2s)/100;
            }
            catch (Exception )
            {
                return false;
            }

            return true;
        }

        //
        // Main entry point
        public decimal Value()
        {
            decimal Tr, Ppc, Pr, Tpc, D, SCF;


            // Tr and Tpc add 459.7 to the standard and surface temperatures, so 60 becomes 519.7.
            Tr = this._RTemperature + this._standardTemperature;

            Ppc = this._surfacePressure;

            Pr = _surfacePressure;

            Tpc = _surfaceTemperature;

            Tpc = Tpc + this._RTemperature;  // convert oF to oR

            D = this._standardPressure;

            // This value stays in place when the yield is zero or negative. A positive yield
            // replaces it, for example 50 gives 1/50*1000000 = 20000.
            decimal Sgsp = 100000000000000000000M;

            if (this._condensate_yield > 0.0M)
            {
                Sgsp = 1.0M / this._condensate_yield * 1000000.0M;
            }

            //
            //  getcondensaterelativedensity
            decimal ASUM = 5954.0M / (this._condensate_gravity_api - 8.8M);

            decimal BSUM = 141.5M / (this._condensate_gravity_api + 131.5M);

            // Weights the separator gas gravity by Sgsp against the condensate terms, so with the
            // large default Sgsp the result stays close to the separator gas gravity.
            decimal APPSW = (Sgsp * this._separator_gas_gravity + 4600.0M * BSUM) / (Sgsp + 133300.0M * BSUM / ASUM);

            // Takes out the N2, CO2 and H2S contributions and rescales to the remaining
            // hydrocarbon fraction.
            decimal AMW = (APPSW - 0.9672M * this._n2 - 1.5195M * this._co2 - 1.1765M * this._h2s) / (1.0M - this._co2 - this._n2 - this._h2s);

            decimal A005 = (decimal) Math.Pow((Double)(this._co2 + this._h2s), 0.9d);

            decimal A016 = (decimal)Math.Pow((Double)(this._co2 + this._h2s), 1.6d);

            decimal TPCCH2S = 15.0M * ((decimal)Math.Pow((Double)this._h2s, 0.5d) - (decimal)Math.Pow((Double)this._h2s, 4.0d));

            decimal TPCC = 120.0M * (A005 - A016) + TPCCH2S;

            decimal A17 = 168.0M + 325.0M * AMW - 12.5M * AMW * AMW;

            decimal A18 = 187.0M + 330.0M * AMW - 71.5M * AMW * AMW;

            decimal A19 = 677.0M + 15.0M * AMW - 37.5M * AMW * AMW;

            decimal A20 = 706.0M - 51.7M * AMW - 11.1M * AMW * AMW;

            decimal A21 = 0.0M;

            // A yield of exactly zero selects the A17 and A19 coefficients. Any other yield,
            // negative ones included, uses A18 and A20.
            if (this._condensate_yield == 0.0M)
            {
                A21 = (1.0M - this._co2 - this._n2 - this._h2s) * A17 + 227.3M * this._n2 + 547.6M * this._co2 + 672.4M * this._h2s;
            }
            else
            {
                A21 = (1.0M - this._co2 - this._n2 - this._h2s) * A18 + 227.3M * this._n2 + 547.6M * this._co2 + 672.4M * this._h2s;
            }


            decimal A22 = 0.0M;

            if (this._condensate_yield == 0.0M)
            {
                A22 = (1.0M - this._co2 - this._n2 - this._h2s) * A19 + 493.0M * this._n2 + 1071.0M * this._co2 + 1306.0M * this._h2s;
            }
            else
            {
                A22 = (1.0M - this._co2 - this._n2 - this._h2s) * A20 + 493.0M * this._n2 + 1071.0M * this._co2 + 1306.0M * this._h2s;
            }


            decimal A23 = A21 - TPCC;

            // Adjusts A22 by the ratio of the corrected temperature A23 to A21 plus an
            // H2S-weighted term.
            decimal APC = A22 * A23 / (A21 + this._h2s * (1.0M - this._h2s) * TPCC);

            decimal PRAP = (this._surfaceTemperature + this._RTemperature) / A23;

            decimal PRAPP = _surfacePressure / APC;

            // Starts from 0.27*PRAPP/PRAP and applies getprITER six times in all. There is no
            // convergence test, so the result is whatever six steps reach.
            decimal prINT = this.getprITER(PRAP, PRAPP, 0.27M * PRAPP / PRAP);

            for (int i=0; i<5; ++i)
            {
                prINT = this.getprITER(PRAP, PRAPP, prINT);
            }
            this._PRiter = prINT;

            // Recovers ZSF from the converged root using the same 0.27*PRAPP/PRAP form as the
            // starting guess.
            decimal ZSF = 0.27M * PRAPP / (this._PRiter * PRAP);

                


            // Tr and Ppc go in the numerator, while ZSF, the surface temperature Tpc and the
            // standard pressure D go in the denominator.
            SCF = Tr * Ppc / (ZSF * Tpc * D);


            return SCF;


        }

        /// <summary>
        /// Performs one Newton step. A8 is a polynomial-plus-exponential function of prINT minus
        /// 0.27*PR, A11 is its derivative with respect to prINT, and the method returns prINT -
        /// A8/A11.
        /// </summary>
        decimal getprITER(decimal TR, decimal PR, decimal prINT)
        {
            decimal A1, A2, A3, A4, A5, A6, A7, A8;
                                

            A1 = 0.64225133E-01M;              
            A2 = 0.53530771M * TR - 0.61232032M;         
            A3 = 0.31506237M * TR - 1.0467099M - 0.57832729M / (TR * TR);       
            A4 = TR;       
            A5 = 0.68157001M / (A4 * A4);      
            A6 = 0.68446549M;
            A7 = .27M * PR; 

            // Math.Pow and Math.Exp work in double, and each result is cast back to decimal before
            // it is combined.
            A8 = A1 * (decimal)Math.Pow((Double)prINT,6d) + A2 *(decimal)Math.Pow((Double)prINT,3d) + A3 * (decimal)Math.Pow((Double)prINT,2d) + A4 * prINT + A5 *(decimal)Math.Pow((Double)prINT, 3d) * ((1 + A6 * (decimal)Math.Pow((Double)prINT, 2d)) * (decimal)Math.Exp((Double)(-A6 * (decimal)Math.Pow((Double)prINT, 2d)))) - A7;

            decimal A11 = 6.0M * A1 * (decimal)Math.Pow((Double)prINT, 5d) + 3.0M * A2 * (decimal)Math.Pow((Double)prINT, 2d) + 2.0M * A3 * prINT + A4 + A5 * (decimal)Math.Pow((Double)prINT, 2d) * (3.0M + A6 * (decimal)Math.Pow((Double)prINT,2d) *(3.0M - 2.0M * A6 * (decimal)Math.Pow((Double)prINT, 2d))) * (decimal)Math.Exp((Double)(-A6 * (decimal)Math.Pow((Double)prINT, 2d)));
     
            return prINT - A8/A11;
        }
    }
}
