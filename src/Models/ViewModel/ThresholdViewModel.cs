/*
 * Holds threshold choices as bool flags and two double threshold values.
 */
namespace HCCalc.Models.ViewModel
{
    public class ThresholdViewModel
    {
        public bool PimiaryOil;
        public bool TotalHydrocarbons;
        public bool TotalLiquids;
        public bool OriginalCurve;
        public bool Commercial;
        public bool Economic;
        public double CommercialThresold;
        public double EconomicThresold;

        /// <summary>
        /// Leaves every flag false and both thresholds at 0.
        /// </summary>
        public ThresholdViewModel()
        {

        }

        /// <summary>
        /// Takes pimiaryOil, totalHydrocarbons, totalLiquids, commercial and economic in that
        /// order, then the two thresholds. OriginalCurve has no parameter and is set to false.
        /// </summary>
        public ThresholdViewModel(bool pimiaryOil, bool totalHydrocarbons, bool totalLiquids, bool commercial, bool economic, double commercialThresold, double economicThresold)
        {
            PimiaryOil = pimiaryOil;
            TotalHydrocarbons = totalHydrocarbons;
            Commercial = commercial;
            Economic = economic;
            TotalLiquids = totalLiquids;
            CommercialThresold = commercialThresold;
            EconomicThresold = economicThresold;
            OriginalCurve = false;
        }
    }
}
