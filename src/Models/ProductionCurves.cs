/*
 * Defines an internal class with no state, whose constructor does nothing.
 */
namespace HCCalc.Models
{
    class ProductionCurves
    {
        public ProductionCurves() { 
        
        }
    }
}
