/*
 * Internal class that only keeps the SettingsViewModel reference passed to its constructor.
 */
namespace HCCalc.Models.ViewModel
{
    class ReportViewModel
    {
        public SettingsViewModel settingsViewModel;
        public ReportViewModel(SettingsViewModel settingsViewModel)
        {
            this.settingsViewModel = settingsViewModel;
        }
    }
}
