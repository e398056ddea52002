using System.Windows.Media;
using Microsoft.Maps.MapControl.WPF;

namespace HCCalc.Mapas
{
    /// <summary>
    /// Pushpin carrying title, description and id metadata.
    /// </summary>
    public class K2Pushpin : Pushpin
    {
        // Meta data collections

        public string Title { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }


        public K2Pushpin()
        {
        }

        // "Global" variable holding the coloring selection for pins - module level read/write property
        public static Color SelectedColor = Colors.Blue;
    }
}
