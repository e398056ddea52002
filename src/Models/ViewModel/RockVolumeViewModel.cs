/*
 * Holds inputs as public fields, with no logic. The groups are area, area percent, net pay, GRV,
 * trap fill and net-to-gross, each with P90, P10, mode and an int type. Area, net pay and GRV also
 * carry a Units value.
 */
namespace HCCalc.Models.ViewModel
{
    public class RockVolumeViewModel
    {
        public SettingsViewModel settingsViewModel;
        /// <summary>
        /// Both flags are plain fields; nothing in this class switches groups on or off from them.
        /// </summary>
        public bool isClosedArea;
        public bool isTrapFillNetGross;


        public double p90Area;
        public double p10Area;
        public int typeArea;
        public Units unitArea;
        public double modeArea;

        public double p90AreaPercent;
        public double p10AreaPercent;
        public int typeAreaPercent;
        public double modeAreaPercent;

        public double p90Netpay;
        public double p10Netpay;
        public int typeNetpay;
        public Units unitNetpay;
        public double modeNetpay;

        public double p90Grv;
        public double p10Grv;
        public int typeGrv;
        public Units unitAreaGrv;
        public double modeGrv;

        public double p90TrapFill;
        public double p10TrapFill;
        public int typeTrapFill;
        public double modeTrapFill;

        public double p90NetGross;
        public double p10NetGross;
        public int typeNetGross;
        public double modeNetGross;

        /// <summary>
        /// Leaves settingsViewModel null.
        /// </summary>
        public RockVolumeViewModel()
        {

        }

        public RockVolumeViewModel(SettingsViewModel settingsViewModel)
        {
            this.settingsViewModel = settingsViewModel;
        }

    }
}
