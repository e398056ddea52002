using HCCalc.Forms;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void FvfGivesTheOilFormationVolumeFactorForApiAbove30()
        {
            var fvf = new FVF();
            Assert.True(fvf.setParameters("150", "500", "35", "0.8"));
            Assert.Equal(1.08574, (double)fvf.Value(), 4);
        }

        [Fact]
        public void FvfRefusesAnUnparsableParameter()
        {
            Assert.False(new FVF().setParameters("150", "x", "35", "0.8"));
        }

        [Fact]
        public void GerGivesTheGasExpansionOfADryGas()
        {
            var ger = new GER();
            Assert.True(ger.setParameters("60", "200", "14.7", "3000", "0", "50", "0.65", "0", "0", "0"));
            double e = (double)ger.Value();
            // E = Tsc * P / (Z * T * Psc); at 3000 psia and 200 F this gas (Tpr 1.76, Ppr 4.47)
            // has Z near 0.89 on the Standing-Katz chart.
            double z = 519.7 * 3000 / (e * 659.7 * 14.7);
            Assert.InRange(z, 0.87, 0.91);
        }

        [Fact]
        public void NormalTransformationInvertsTheGaussianCdf()
        {
            var nt = new NormalTransformation();
            Assert.Equal(1.28155, nt.resolveGetPX(0.9), 3);
            Assert.Equal(0.0, nt.resolveGetPX(0.5), 6);
            Assert.Equal(-2.32635, nt.resolveGetPX(0.01), 3);
        }

        [Fact]
        public void TriangularResolutionFindsTheBoundsFromTwoQuantiles()
        {
            // a = 0, b = 10, c = 4: P(X < 2) = 0.1 and P(X > 10 - sqrt 6) = 0.1, as CurveOld calls it.
            var tr = new TriangularResolution(2, 0.1, 10 - System.Math.Sqrt(6), 0.1, 4);
            double a = 0, b = 0;
            tr.resolveGetAandB(ref a, ref b);
            Assert.Equal(0.0, a, 2);
            Assert.Equal(10.0, b, 2);
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void CurveOldDrawsSamplesWhosePercentilesAreTheGivenP10AndP90(int type)
        {
            // MainForm's input curves: lognormal, normal and triangular from P10 = 10, P90 = 20.
            var curve = new CurveOld(10, 20, type, false);
            Assert.Equal(5000, curve.Numbers.Count);
            Assert.InRange(curve.GetP(10), 9.4, 10.6);
            Assert.InRange(curve.GetP(90), 19.4, 20.6);
            // The triangular mode lies midway, so its mean stays near 15 like the others'.
            Assert.InRange(curve.cmean, 14.4, 15.4);
        }

        [Fact]
        public void CurveOldTriangularPercentStaysBetweenItsBounds()
        {
            // Porosity 10 % to 30 %: the fractions lie below the distribution's default bounds.
            var curve = new CurveOld(10, 30, 3, true);
            Assert.InRange(curve.Maximum(), 30, 40);
            Assert.InRange(curve.cmean, 18, 22);
        }

        [Fact]
        public void BetaPercentCurveWithTheModeMidwayIsDrawn()
        {
            // 10 / 20 / 30 %: the weighted mean equals the mode only up to rounding.
            var curve = new Curves(30, 20, 10, 4, true, false);
            Assert.Equal(5000, curve.Numbers.Count);
            Assert.InRange(curve.cmean, 19, 21);
        }

        [Fact]
        public void EncryptGivesTheBase64Sha1OfTheUtf16Text()
        {
            Assert.Equal("fIdUH9Pz71AW4S1BGQDIemBGqOg=", Encrypt.EncryptText("admin"));
        }
    }
}
