/*
 * Bundles a component's identifiers with its item list and works out Minim_Factor from the item
 * values in the constructor.
 */
using System.Collections.Generic;
using System.Linq;

namespace HCCalc.Models.ViewModel
{
    public class ChanceStructureComponentViewModel
    {
        public int id;
        public string name;
        public string prob_param;
        public string type_param;
        public double Minim_Factor;
        public bool update;
        public List<ChanceStructureItemViewModel> ItemsViewModel;
        public bool Itemdeleted = false;

        public ChanceStructureComponentViewModel(int id, string name, string prob_param, string type_param,
            List<ChanceStructureItemViewModel> itemsList, double minim_factor)
        {
            this.id = id;
            this.name = name;
            this.prob_param = prob_param;
            this.type_param = type_param;
            ItemsViewModel = itemsList;

            // Minim_Factor is the smallest nonzero item value, so values 0, 0.4 and 0.7 give 0.4.
            // If every value is 0, it stays 0 and minim_factor is ignored; minim_factor is used
            // only when the list is empty. A null itemsList throws here.
            if (itemsList.Count > 0)
            {
                List<double> tmp = new List<double>();

                foreach (var item in itemsList)
                {
                    if (item.value != 0)
                    {
                        tmp.Add(item.value);
                    }
                }

                if (tmp.Count > 0)
                {
                    Minim_Factor = tmp.Min();
                }
            }
            else
            {
                Minim_Factor = minim_factor;
            }
        }
    }
}
