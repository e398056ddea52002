using System.Globalization;

namespace HCCalc.Equations
{
    /// <summary>
    /// Number text helpers for forms whose designer defaults were typed with a decimal comma.
    /// </summary>
    public static class LocaleUtils
    {
        /// <summary>
        /// Rewrites a number typed with a decimal comma or point ("1,15" or "1.15") in the current
        /// culture, so Double.TryParse in that culture reads it back. Other text is returned as it
        /// came.
        /// </summary>
        public static string FormatNumberStringToCurrentLocale(string text)
        {
            double value;
            if (text != null && double.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
            return text;
        }
    }
}
