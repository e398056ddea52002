/*
 * Internal class with no fields or behavior, only an empty constructor.
 */
namespace HCCalc.Models.ViewModel
{
    class InformationViewModel
    {

        public InformationViewModel()
        {

        }
    }
}
