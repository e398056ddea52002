/*
 * Holds simulation results as public fields: P99, P90, P50, P10, P01 and mean for oil, gas,
 * Reserv, Equiv, EquivSolution, Solution and Condensate. The six Total properties add Equiv and
 * EquivSolution for the same statistic.
 */
namespace HCCalc.Models.ViewModel
{
    public class SimulationViewModel
    {
        public double p99Oil;
        public double p90Oil;
        public double p50Oil;
        public double p10Oil;
        public double p01Oil;
        public double meanOil;

        public double p99Gas;
        public double p90Gas;
        public double p50Gas;
        public double p10Gas;
        public double p01Gas;
        public double meanGas;
        public double p99Reserv;
        public double p90Reserv;
        public double p50Reserv;
        public double p10Reserv;
        public double p01Reserv;
        public double meanReserv;

        public double p99Equiv;
        public double p90Equiv;
        public double p50Equiv;
        public double p10Equiv;
        public double p01Equiv;
        public double meanEquiv;

        
        public double p99EquivSolution;
        public double p90EquivSolution;
        public double p50EquivSolution;
        public double p10EquivSolution;
        public double p01EquivSolution;
        public double meanEquivSolution;

        public double p99Solution;
        public double p90Solution;
        public double p50Solution;
        public double p10Solution;
        public double p01Solution;
        public double meanSolution;

        public double p99Condensate;
        public double p90Condensate;
        public double p50Condensate;
        public double p10Condensate;
        public double p01Condensate;
        public double meanCondensate;

        /// <summary>
        /// Each Total is worked out on every read and never stored, so it follows later changes to
        /// either field. For example, p50Equiv = 120 and p50EquivSolution = 30 give p50EquivTotal =
        /// 150. Solution and Condensate values are not part of any Total.
        /// </summary>
        public double p99EquivTotal
        {
            get { return p99Equiv + p99EquivSolution; }
        }

        public double p90EquivTotal
        {
            get { return p90Equiv + p90EquivSolution; }
        }

        public double p50EquivTotal
        {
            get { return p50Equiv + p50EquivSolution; }
        }

        public double p10EquivTotal
        {
            get { return p10Equiv + p10EquivSolution; }
        }

        public double p01EquivTotal
        {
            get { return p01Equiv + p01EquivSolution; }
        }

        public double meanEquivTotal
        {
            get { return meanEquiv + meanEquivSolution; }
        }

        /// <summary>
        /// Every value starts at 0, so each Total reads 0 until its two fields are set.
        /// </summary>
        public SimulationViewModel()
        {

        }
    }
}
