using HCCalc.Models;
using System;

namespace HCCalc.Utils
{
    /// <summary>
    /// Unit names, unit lookups and the factors that turn rock volume times yield into the
    /// result units. Field units: area × net pay in acre-feet times a yield in bbl (oil) or Mcf
    /// (gas) per acre-foot, divided by 1e6, gives MMBO and BCF. Metric: hectare-metres times
    /// m³ per hectare-metre, divided by 1e6, gives millions of m³.
    /// </summary>
    public static class ViewUtil
    {
        /// <summary>
        /// Acres in one square kilometre and feet in one metre, as MainForm.calculateEURSample uses
        /// them.
        /// </summary>
        private const double ACRES_PER_KM2 = 247.105381;
        private const double FEET_PER_METER = 3.2808399;

        /// <summary>
        /// Distribution name to the type code of Curves: 1 lognormal, 2 normal, 3 triangular,
        /// 4 beta. Unknown names give 1, as MainForm.getType does.
        /// </summary>
        public static int convertyTextToType(string text)
        {
            switch ((text ?? "").Trim().ToLowerInvariant())
            {
                case "normal": return 2;
                case "triangular": return 3;
                case "beta": return 4;
                default: return 1;
            }
        }

        /// <summary>
        /// Stored unit number to Units; a number outside the enum gives NONE.
        /// </summary>
        public static Units getUnit(int unit)
        {
            return Enum.IsDefined(typeof(Units), unit) ? (Units)unit : Units.NONE;
        }

        /// <summary>
        /// Short text of a unit. NONE gives "", which the validators read as no unit chosen.
        /// </summary>
        public static string getUnitText(Units unit)
        {
            switch (unit)
            {
                case Units.ACRES: return "acres";
                case Units.HECTARES: return "ha";
                case Units.SQUARE_KM: return "km²";
                case Units.FEET: return "ft";
                case Units.METERS: return "m";
                case Units.BBLS_MCF_PER_ACRE_FOOT: return "bbl or Mcf/acre-ft";
                case Units.CUBIC_METERS_PER_HECTARE_METRE: return "m³/ha-m";
                case Units.BBLS: return "bbl";
                case Units.CUBIC_METERS: return "m³";
                case Units.ACRE_FEET: return "acre-ft";
                case Units.THOUSANDS_OF_ACRE_FEET: return "10³ acre-ft";
                case Units.MILLIONS_OF_CUBIC_METRES: return "10⁶ m³";
                case Units.BILLIONS_OF_CUBIC_METRES: return "10⁹ m³";
                case Units.MMBOE: return "MMBOE";
                case Units.BCF: return "BCF";
                case Units.MCF: return "Mcf";
                case Units.BBLS_PER_ACRE_FOOT: return "bbl/acre-ft";
                case Units.MCF_PER_ACRE_FOOT: return "Mcf/acre-ft";
                case Units.SCF_STDBBL: return "scf/STB";
                case Units.CUBIC_METERS_SOLNGAS_CUBIC_METERS_OIL: return "m³ gas/m³ oil";
                case Units.BBL_CONDENSATE_MMCF: return "bbl/MMcf";
                case Units.CUBIC_METERS_CONDEN_CUBIC_METERS_GAS: return "m³ cond/m³ gas";
                case Units.MMBO_PRIMARY_OIL: return "MMBO";
                default: return "";
            }
        }

        /// <summary>
        /// Text of a simulation result. unit is the result unit of getUnitConversion: BBLS gives
        /// MMBO, BCF and MMBOE; CUBIC_METERS gives millions of m³ for every fluid.
        /// </summary>
        public static string getSimulationUnitText(Units unit, SimuationUnits simulationUnit)
        {
            if (unit == Units.BBLS)
            {
                return getUnitText(simulationUnit == SimuationUnits.OIL ? Units.MMBO_PRIMARY_OIL : simulationUnit == SimuationUnits.GAS ? Units.BCF : Units.MMBOE);
            }
            if (unit == Units.CUBIC_METERS)
            {
                return simulationUnit == SimuationUnits.EQUIV ? "m³ oe x 10^6" : "m³ x 10^6";
            }
            return "";
        }

        /// <summary>
        /// Unit of the solution gas ratio that goes with the oil yield unit.
        /// </summary>
        public static Units getSolutionGasUnitByOil(Units oilUnit)
        {
            return oilUnit == Units.CUBIC_METERS_PER_HECTARE_METRE ? Units.CUBIC_METERS_SOLNGAS_CUBIC_METERS_OIL : Units.SCF_STDBBL;
        }

        /// <summary>
        /// Unit of the condensate ratio that goes with the oil yield unit.
        /// </summary>
        public static Units getCondensateSolutionGasUnitByOil(Units oilUnit)
        {
            return oilUnit == Units.CUBIC_METERS_PER_HECTARE_METRE ? Units.CUBIC_METERS_CONDEN_CUBIC_METERS_GAS : Units.BBL_CONDENSATE_MMCF;
        }

        /// <summary>
        /// Area and net pay mode. conversionArea turns the area into acres (field yield) or
        /// hectares (metric yield); cf turns the net pay into feet or metres and divides by 1e6,
        /// so area × conversionArea × net pay × cf × yield is in the result unit.
        /// </summary>
        public static void getUnitConversion(out double cf, out double conversionArea, out Units resultUnit, Units areaUnit, Units netPayUnit, Units yieldUnit)
        {
            bool metric = isMetric(yieldUnit, out resultUnit);
            double acres = areaUnit == Units.SQUARE_KM ? ACRES_PER_KM2 : areaUnit == Units.HECTARES ? ACRES_PER_KM2 / 100 : 1;
            double feet = netPayUnit == Units.METERS ? FEET_PER_METER : 1;
            conversionArea = metric ? acres / (ACRES_PER_KM2 / 100) : acres;
            cf = (metric ? feet / FEET_PER_METER : feet) / 1e6;
        }

        /// <summary>
        /// GRV mode. cf turns the gross rock volume into acre-feet (field yield) or hectare-metres
        /// (metric yield) and divides by 1e6, so GRV × cf × yield is in the result unit.
        /// </summary>
        public static void getUnitConversion(out double cf, out Units resultUnit, Units grvUnit, Units yieldUnit)
        {
            bool metric = isMetric(yieldUnit, out resultUnit);
            double acreFeetPerMillionM3 = ACRES_PER_KM2 * FEET_PER_METER;
            double acreFeet;
            switch (grvUnit)
            {
                case Units.THOUSANDS_OF_ACRE_FEET: acreFeet = 1000; break;
                case Units.MILLIONS_OF_CUBIC_METRES: acreFeet = acreFeetPerMillionM3; break;
                case Units.BILLIONS_OF_CUBIC_METRES: acreFeet = acreFeetPerMillionM3 * 1000; break;
                default: acreFeet = 1; break;
            }
            // One hectare-metre is a hundredth of a million m³.
            cf = (metric ? acreFeet / (acreFeetPerMillionM3 / 100) : acreFeet) / 1e6;
        }

        private static bool isMetric(Units yieldUnit, out Units resultUnit)
        {
            bool metric = yieldUnit == Units.CUBIC_METERS_PER_HECTARE_METRE;
            resultUnit = metric ? Units.CUBIC_METERS : yieldUnit == Units.NONE ? Units.NONE : Units.BBLS;
            return metric;
        }
    }
}
