/*
 * Holds input parameter groups as public fields, with no logic. Each group has P90, mode and P10
 * values plus an int type field. The comment markers split the groups into those without and with
 * GOR.
 */
namespace HCCalc.Models.ViewModel
{
    public class HCYieldViewModel
    {
        /// <summary>
        /// Null when the parameterless constructor is used.
        /// </summary>
        public SettingsViewModel settingsViewModel;
        public double p90OilProportion;
        public double ModeOilProportion;
        public double p10OilProportion;
        public int typeOilProportion;

        public Units unit;
        public double p90Porosity;
        public double ModePorosity;
        public double p10Porosity;
        public int typePorosity;

        public double p90Saturation;
        public double ModeSaturation;
        public double p10Saturation;
        /// <summary>
        /// Only the saturation group and the two recovery groups have a correlation field.
        /// </summary>
        public double correlationSaturation;
        public int typeSaturation;

        public double p90RecoveryOil;
        public double ModeRecoveryOil;
        public double p10RecoveryOil;
        public double correlationRecoveryOil;
        public int typeRecoveryOil;

        /*OilNoGor*/
        public double p90Fvf;
        public double ModeFvf;
        public double p10Fvf;
        public int typeFvf;

        public double p90RecoveryGas;
        public double ModeRecoveryGas;
        public double p10RecoveryGas;
        public double correlationRecoveryGas;
        public int typeRecoveryGas;

        /*OilWithGOR*/
        public double p90Ger;
        public double ModeGer;
        public double p10Ger;
        public int typeGer;

        public double p90SolutionGas;
        public double p10SolutionGas;
        public double ModeSolutionGas;
        public int typeSolutionGas;

        public double p90CondensateSolutionGas;
        public double p10CondensateSolutionGas;
        public double ModeCondensateSolutionGas;
        public int typeCondensateSolutionGas;

        public double p90CondensateGas;
        public double ModeCondensateGas;
        public double p10CondensateGas;
        public int typeCondensateGas;

        public double p90SurfaceLoss;
        public double ModeSurfaceLoss;
        public double p10SurfaceLoss;
        public int typeSurfaceLoss;

        /// <summary>
        /// Leaves settingsViewModel null and every number at 0, including the type fields.
        /// </summary>
        public HCYieldViewModel()
        {

        }

        /// <summary>
        /// Keeps the passed reference, so later changes to that SettingsViewModel show through
        /// settingsViewModel.
        /// </summary>
        public HCYieldViewModel(SettingsViewModel settingsViewModel)
        {
            this.settingsViewModel = settingsViewModel;
        }
    }
}
