// Stand-in for Telerik.WinControls.Data (Telerik UI for WinForms, not served). The project only has a
// `using` of this namespace, so it holds one plain type; nothing is handed on.
using System.ComponentModel;

namespace Telerik.WinControls.Data
{
    /// <summary>Names a property to sort by and the direction.</summary>
    public class SortDescriptor
    {
        public SortDescriptor()
        {
        }

        public SortDescriptor(string propertyName, ListSortDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }

        public ListSortDirection Direction { get; set; }
    }
}
