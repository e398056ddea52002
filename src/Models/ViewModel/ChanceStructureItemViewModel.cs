/*
 * Holds one named item value, tied to its parent component through conponentId and ComponentName.
 * ChanceStructureComponentViewModel reads value to pick its smallest nonzero factor.
 */
namespace HCCalc.Models.ViewModel
{
    public class ChanceStructureItemViewModel
    {
        public int id;
        public string name;
        public double value;
        public int conponentId;
        public string ComponentName;
        public bool Update = false;

        public ChanceStructureItemViewModel(int id, string name, int conponentId, double value, string componentName) 
        {
            this.id = id;
            this.name = name;
            this.conponentId = conponentId;
            this.value = value;
            ComponentName = componentName;
        }

    }
}
