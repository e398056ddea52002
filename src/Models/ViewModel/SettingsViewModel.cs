/*
 * Holds run options. The defaults are 5000 iterations, oil on and CF 6, and every other flag
 * starts false.
 */
namespace HCCalc.Models.ViewModel
{
    public class SettingsViewModel
    {
        public bool grv;
        public bool gas;
        public bool solution;
        public bool cond_solution;
        public bool cond_gas;
        public int iterations = 5000;
        public bool oil = true;
        public double CF = 6;
        public SettingsViewModel()
        {

        }
    }
}
