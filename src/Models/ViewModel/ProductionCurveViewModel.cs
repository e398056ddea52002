
/*
 * Holds production curve inputs as public fields in two parallel sets: oil, and gas with a Gas
 * suffix. Each set has start, end and TM years, five PM percentile values and a pocoSimilar
 * string. Only the oil set has NumPocos and ProducaoMaxima_Poco.
 */
namespace HCCalc.Models.ViewModel
{
    public class ProductionCurveViewModel
    {
        /*Oil*/
        public int StartYear;
        public int EndYear;
        public int YearTM;
        public double PM_P90;
        public double PM_P10;
        public double PM_P99;
        public double PM_P50;
        public double PM_P01;
        public string pocoSimilar;
        public int NumPocos;
        public double ProducaoMaxima_Poco;

        /*Gas*/
        public int StartYearGas;
        public int EndYearGas;
        public int YearTMGas;
        public double PM_P90Gas;
        public double PM_P10Gas;
        public double PM_P99Gas;
        public double PM_P50Gas;
        public double PM_P01Gas;
        public string pocoSimilarGas;

        public ProductionCurveViewModel()
        {
        }
    }
}
