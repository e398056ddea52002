// Replacement for the DataManipulator of System.Windows.Forms.DataVisualization (MS Chart), whose Mono
// copy throws NotImplementedException. The forecasting formula's regression is handed on to
// MathNet.Numerics' Fit.Polynomial.
using System.Globalization;
using System.Linq;
using MathNet.Numerics;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum FinancialFormula
    {
        Forecasting
    }

    /// <summary>Computes series from other series.</summary>
    public class DataManipulator
    {
        /// <summary>Forecasting with parameters "type,period,approxError,forecastError": type is a
        /// polynomial degree, the only type HCCalc asks for. The output gets the fitted value at
        /// each input X, then period more points past the last X at the mean X step. A degree of at
        /// least the point count falls to count - 1, the curve through every point. Error bands are
        /// not made.</summary>
        public void FinancialFormula(FinancialFormula formulaName, string parameters, Series inputSeries, Series outputSeries)
        {
            string[] p = (parameters ?? "").Split(',').Select(x => x.Trim()).ToArray();
            int degree;
            if (!int.TryParse(p[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out degree))
            {
                throw new NotSupportedException("Regression type " + p[0] + " is not supported; use a polynomial degree.");
            }
            int period = p.Length > 1 && p[1].Length > 0 ? int.Parse(p[1], CultureInfo.InvariantCulture) : 0;
            if (p.Skip(2).Any(x => x.Equals("true", StringComparison.OrdinalIgnoreCase)))
            {
                throw new NotSupportedException("Forecasting error bands are not supported.");
            }
            double[] xs = inputSeries.Points.Select(pt => pt.XValue).ToArray();
            double[] ys = inputSeries.Points.Select(pt => pt.YValues[0]).ToArray();
            outputSeries.Points.Clear();
            if (xs.Length == 0)
            {
                return;
            }
            Func<double, double> fit = Fit.PolynomialFunc(xs, ys, Math.Min(degree, xs.Length - 1));
            foreach (double x in xs)
            {
                outputSeries.Points.AddXY(x, fit(x));
            }
            double step = xs.Length > 1 ? (xs[xs.Length - 1] - xs[0]) / (xs.Length - 1) : 1;
            for (int i = 1; i <= period; i++)
            {
                double x = xs[xs.Length - 1] + i * step;
                outputSeries.Points.AddXY(x, fit(x));
            }
        }
    }
}
