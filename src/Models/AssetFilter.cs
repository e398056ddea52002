using System.Linq;
using System.Reflection;

namespace HCCalc.Models
{
    /// <summary>
    /// Terms of the asset list filter. MainWindow.updateFilter sets the properties by reflection
    /// from "name=value;..." text, so each is a public string; EURRepository.GetAllAssets skips
    /// the ones left at "". FullText keeps the raw text of the filter box.
    /// </summary>
    public class AssetFilter
    {
        public string FullText { get; set; } = "";
        public string Name { get; set; } = "";
        public string Type { get; set; } = "";
        public string Basin { get; set; } = "";
        public string Block { get; set; } = "";
        public string Region { get; set; } = "";
        public string Company { get; set; } = "";
        public string Consortium { get; set; } = "";
        public string Operator { get; set; } = "";
        public string Partner { get; set; } = "";
        public string Formation { get; set; } = "";
        public string Reservoir { get; set; } = "";
        public string Terrain { get; set; } = "";
        public string WaterDepth { get; set; } = "";
        public string Elevation { get; set; } = "";
        public string Latitude { get; set; } = "";
        public string Longitude { get; set; } = "";
        public string Isgrv { get; set; } = "";
        public string Hasoil { get; set; } = "";
        public string Hasgas { get; set; } = "";
        public string User { get; set; } = "";

        /// <summary>
        /// Puts every term, FullText included, back to "".
        /// </summary>
        public void resetFields()
        {
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                p.SetValue(this, "", null);
            }
        }

        /// <summary>
        /// True when no term is set (FullText does not count), so GetAllAssets lists every asset.
        /// </summary>
        public bool isEmpty()
        {
            return GetType().GetProperties().Where(p => p.Name != "FullText").All(p => string.IsNullOrEmpty((string)p.GetValue(this, null)));
        }
    }
}
