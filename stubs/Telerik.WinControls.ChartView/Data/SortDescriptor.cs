// Stand-in for Telerik.WinControls.Data (Telerik UI for WinForms, not served). The project only has a
// `using` of this namespace, so it holds one empty type; nothing is handed on.
namespace Telerik.WinControls.Data
{
    /// <summary>Names a property to sort by; here only so the namespace exists.</summary>
    public class SortDescriptor
    {
    }
}
