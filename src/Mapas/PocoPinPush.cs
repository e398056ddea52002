using Microsoft.Maps.MapControl.WPF;
using System.Collections.Generic;
using System.Windows.Media;
using MM = Microsoft.Maps.MapControl.WPF;

namespace HCCalc.Mapas
{
    /// <summary>
    /// Extende pushpin, para navegar pelo map e não ficar repintando os objetos na tela
    /// </summary>
    public class PocoPinPush:Pushpin
    {        
        public PocoPinPush()
        {
        }

        /// <summary>
        /// This is static, so it is shared by every pin.
        /// </summary>
        public static Color SelectedColor = Colors.Blue;

        public int FeatureID { get; set; }

        /// <summary>
        /// DefinePocoVisibisity resets Contador to 1 before each pass.
        /// </summary>
        public int Contador { get; set; }

        /// <summary>
        /// Cluster has no initializer, so it is null until it is assigned.
        /// </summary>
        public List<int> Cluster { get; set; }

        public MM.LocationRect lrect { get; set; }
    }
}
