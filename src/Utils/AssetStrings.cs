/*
 * Fixed label texts for the two asset locations, off-shore and on-shore.
 */
namespace HCCalc.Utils
{
    public class AssetStrings
    {
        public const string OffShore = "Off-Shore";
        public const string OnShore = "On-Shore";
    }
}
