// Stands in for Troschuetz.Random 1.x (not served here): only the members HCCalc uses.
// Sampling is handed on to the MathNet.Numerics distributions with the same parameters.
using System;
using MathNet.Numerics.Distributions;

namespace Troschuetz.Random
{
    /// <summary>
    /// A continuous distribution that draws from its own clock-seeded generator.
    /// </summary>
    public abstract class Distribution
    {
        internal readonly System.Random Generator = new System.Random();

        /// <summary>
        /// Returns the next random number of the distribution.
        /// </summary>
        public abstract double NextDouble();
    }

    /// <summary>
    /// Lognormal distribution; Mu and Sigma belong to the underlying normal. Defaults 1 and 1;
    /// a negative Sigma is ignored.
    /// </summary>
    public class LognormalDistribution : Distribution
    {
        private double mu = 1, sigma = 1;

        public double Mu { get { return mu; } set { mu = value; } }

        public double Sigma { get { return sigma; } set { if (value >= 0) sigma = value; } }

        public override double NextDouble()
        {
            return LogNormal.Sample(Generator, mu, sigma);
        }
    }

    /// <summary>
    /// Normal distribution. Defaults Mu 1 and Sigma 1; a Sigma that is not positive is ignored.
    /// </summary>
    public class NormalDistribution : Distribution
    {
        private double mu = 1, sigma = 1;

        public double Mu { get { return mu; } set { mu = value; } }

        public double Sigma { get { return sigma; } set { if (value > 0) sigma = value; } }

        public override double NextDouble()
        {
            return Normal.Sample(Generator, mu, sigma);
        }
    }

    /// <summary>
    /// Triangular distribution with lower bound Alpha, upper bound Beta and mode Gamma. Defaults
    /// 0, 1 and 0.5; a value that would break Alpha &lt; Beta and Alpha &lt;= Gamma &lt;= Beta is ignored.
    /// </summary>
    public class TriangularDistribution : Distribution
    {
        private double alpha = 0, beta = 1, gamma = 0.5;

        public double Alpha { get { return alpha; } set { if (value < beta && value <= gamma) alpha = value; } }

        public double Beta { get { return beta; } set { if (value > alpha && value >= gamma) beta = value; } }

        public double Gamma { get { return gamma; } set { if (value >= alpha && value <= beta) gamma = value; } }

        public override double NextDouble()
        {
            return Triangular.Sample(Generator, alpha, beta, gamma);
        }
    }
}
