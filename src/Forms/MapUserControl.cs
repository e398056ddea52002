using System.Windows.Controls;
using Microsoft.Maps.MapControl.WPF;

namespace HCCalc.Forms
{
    /// <summary>
    /// The WPF map shown in the report's and the map mode's ElementHost: a grid holding the Bing
    /// map. Built in code, as there is no XAML. Resources["Pocos"] is the template of the well
    /// pins.
    /// </summary>
    public class MapUserControl : UserControl
    {
        internal Grid myGrid;
        internal Map myMap;

        public MapUserControl()
        {
            myGrid = new Grid();
            myMap = new Map();
            myGrid.Children.Add(myMap);
            Content = myGrid;
            Resources["Pocos"] = new ControlTemplate(typeof(Pushpin));
        }
    }
}
