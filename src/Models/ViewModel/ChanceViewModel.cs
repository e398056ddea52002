/*
 * Holds three chance values as public fields, with no logic.
 */
namespace HCCalc.Models.ViewModel
{
    public class ChanceViewModel
    {
        public double ExpProspect;
        public double ExplorationSuccessOverride;
        public double FinalChance;
    }
}
