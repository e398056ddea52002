using MathNet.Numerics.Distributions;
using System;

namespace HCCalc.Utils
{
    /// <summary>
    /// Per-iteration sums of the volume simulation. Volumes come in the result units of
    /// ViewUtil.getUnitConversion (MMBO and BCF in field units); percentages come as fractions.
    /// </summary>
    public static class EURUtils
    {
        /// <summary>
        /// Area and net pay mode: area × conversionArea × net pay × cf × yield, times the share of
        /// the rock volume that holds this fluid (oil proportion, one minus it, or 1).
        /// </summary>
        public static double calculateEURSample(double area, double cf, double netPay, double conversionArea, double yield, double fluidShare)
        {
            return area * conversionArea * netPay * cf * yield * fluidShare;
        }

        /// <summary>
        /// GRV mode: GRV × cf × yield × fluid share.
        /// </summary>
        public static double calculateEURSample(double grv, double cf, double yield, double fluidShare)
        {
            return grv * cf * yield * fluidShare;
        }

        /// <summary>
        /// Solution gas (BCF) from recoverable oil (MMBO) and a gas-oil ratio in scf/STB, less the
        /// surface loss: 1 MMBO at 1000 scf/STB is 1 BCF.
        /// </summary>
        public static double calculateSolutionGasRecYldSample(double recOil, double solutionGas, double surfaceLoss)
        {
            return recOil * solutionGas / 1000 * (1 - surfaceLoss);
        }

        /// <summary>
        /// Condensate (MMBO) from solution gas (BCF) and a yield in bbl/MMcf, less the surface
        /// loss: 1 BCF at 1000 bbl/MMcf is 1 MMBO.
        /// </summary>
        public static double calculateCondensateSolutionGasRecYldSample(double solutionGas, double condensateSolutionGas, double surfaceLoss)
        {
            return solutionGas * condensateSolutionGas / 1000 * (1 - surfaceLoss);
        }

        /// <summary>
        /// Condensate (MMBO) from recoverable free gas (BCF) and a yield in bbl/MMcf, less the
        /// surface loss.
        /// </summary>
        public static double calculateCondensateGasRecYldSample(double recGas, double condensateGas, double surfaceLoss)
        {
            return recGas * condensateGas / 1000 * (1 - surfaceLoss);
        }

        /// <summary>
        /// Correlated uniform draw (Gaussian copula): both uniform draws go to standard normal
        /// scores, which are mixed as correlation × partner + √(1 − correlation²) × own, and the
        /// mix goes back to a uniform draw. correlation runs from −1 to 1; 0 returns the own draw,
        /// 1 the partner's. Draws of exactly 0 or 1 are moved just inside the interval, where the
        /// normal scores are finite.
        /// </summary>
        public static double GetCorrelationMultiVariada(double correlation, double partnerRandom, double random)
        {
            double zPartner = Normal.InvCDF(0, 1, Math.Min(Math.Max(partnerRandom, 1e-12), 1 - 1e-12));
            double zOwn = Normal.InvCDF(0, 1, Math.Min(Math.Max(random, 1e-12), 1 - 1e-12));
            return Normal.CDF(0, 1, correlation * zPartner + Math.Sqrt(1 - correlation * correlation) * zOwn);
        }
    }
}
