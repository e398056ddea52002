using System;
using System.Collections.Generic;
using System.Linq;
using Troschuetz.Random;

namespace HCCalc.Models
{
    /// <summary>
    /// Curve of Samples values drawn from a distribution fitted to a P10 and a P90, or built from
    /// given points. mean, variance and stddev are the distribution's; cmean, cvariance and cstddev
    /// are the stored values'.
    /// </summary>
    public class CurveOld
    {
        #region Variable Static

        /// <summary>
        /// Property para obtener el numero de muestras
        /// </summary>
        public static int Samples
        {
            // Every generated curve holds exactly this many values, so NumberForEquation and
            // NumbersRandom take indices 0 to 4999.
            get { return 5000; }
        }

        #endregion

        /// <summary>
        /// variable para almecenar la distribucion
        /// </summary>
        public Distribution distribuition;

        /// <summary>
        /// Property para obtener el tipo de distribucion
        /// </summary>
        public int Type { get; private set; }

        /// <summary>
        /// Buffer para guardar los numeros random
        /// </summary>
        public List<double> NumbersRandom { get; private set; }

        /// <summary>
        /// Property para obtener los numeros de la grafica que se creo
        /// </summary>
        public List<double> Numbers { get; private set; }

        /// <summary>
        /// Cache para guardar los numeros de forma ordenada
        /// </summary>
        public List<double> NumbersOrdered { get; private set; }

        /// <summary>
        /// Property para obtener el percentile de 10 
        /// </summary>
        public double P10 { get; private set; }

        /// <summary>
        /// Property para obtener el percentile de 90
        /// </summary>
        public double P90 { get; private set; }

        /// <summary>
        /// Bandera para identificar si la curva es en percentile
        /// </summary>
        public bool Percent { get; private set; }

        /// <summary>
        /// Pamametro para guardar la media de la curva generada
        /// </summary>
        public double mean { get; private set; }

        /// <summary>
        /// Pamametro para guardar la varisanza de la curva generada
        /// </summary>
        public double variance { get; private set; }

        /// <summary>
        /// Pamametro para guardar la desviación estandar de la curva generada
        /// </summary>
        public double stddev { get; private set; }

        /// <summary>
        /// Parametro para guardar la media de la curva real generada siempre es en porcentaje 
        /// </summary>
        public double cmean { get; private set; }

        /// <summary>
        /// Parametro para guardar la varianza de la curva real genrada siempre es en procentaje
        /// </summary>
        public double cvariance { get; private set; }

        /// <summary>
        /// Parametro para guardar la desviación para la curva real generada siempre es en porcentaje
        /// </summary>
        public double cstddev { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p10">percentile 10 </param>
        /// <param name="p90">percentile 90</param>
        /// <param name="type">tipo de distribución 
        /// 1: lognormal,
        /// 2: normal,
        /// 3: triangular</param>
        /// <param name="percent">Variable que sirve para indicar si se estan procesando porcentajes</param>
        public CurveOld(double p10, double p90, int type, bool percent)
        {
            // GenerateCurve reads P10, P90 and Percent, so they must be set before it runs.
            P10 = p10;
            P90 = p90;
            Percent = percent;
            GenerateCurve(type);
            CalculateMean();
            // CalculateVariance reads cmean, so it must follow CalculateMean.
            CalculateVariance();
            // Numbers keeps the draw order for NumberForEquation, while GetP, Minimum and Maximum
            // read this sorted copy.
            NumbersOrdered = new List<double>(Numbers);
            NumbersOrdered.Sort();
        }

        /// <summary>
        /// Keeps the given list itself as Numbers, not a copy. P10, P90 and Percent keep their
        /// defaults and distribuition stays null. An empty list gives NaN statistics, and Minimum,
        /// Maximum and GetP then throw.
        /// </summary>
        public CurveOld(List<double> points)
        {
            this.Type = -1;
            this.Numbers = points;
            CalculateMean();
            CalculateVariance();
            NumbersOrdered = new List<double>(Numbers);
            NumbersOrdered.Sort();
        }

        /// <summary>
        /// Generador de la curva probabilidad
        /// </summary>
        /// <param name="type">tipo de distribución 
        /// 1: lognormal,
        /// 2: normal,
        /// 3: triangular</param>
        private void GenerateCurve(int type)
        {
            Type = type;
            NumbersRandom = new List<double>();
            Numbers = new List<double>();
            double minvalue = 0;
            double maxvalue = 0;
            Distribution distribution;
            switch (type)
            {
                // Returns with Numbers empty and distribuition unset.
                case -1://si es una curva de datos, 
                    return;
                case 1:
                    LognormalDistribution lognormal = new LognormalDistribution();
                    double mu, sigma;
                    // P10 and P90 must both be positive, because Math.Log gives -Infinity at zero
                    // and NaN below it.
                    GetParametersForLogormal(out mu, out sigma);
                    // A fraction is the percent over 100: its log is ln 100 less, with the same spread.
                    mu = Percent ? mu - Math.Log(100) : mu;
                    lognormal.Mu = mu;
                    lognormal.Sigma = sigma;
                    distribution = lognormal;

                    // For mu 0 and sigma 1 the mean is e^0.5 ≈ 1.649 and the variance is e(e - 1)
                    // ≈ 4.671.
                    double sigmasquared = Math.Pow(sigma, 2);
                    mean = Math.Exp(mu + (sigmasquared / 2));
                    variance = Math.Exp((2 * mu) + sigmasquared) * (Math.Exp((sigmasquared)) - 1);
                    stddev = Math.Sqrt(variance);

                    MathNet.Numerics.Distributions.Normal irv = new MathNet.Numerics.Distributions.Normal(mean, stddev);
                    minvalue = irv.InverseCumulativeDistribution(0);
                    maxvalue = irv.InverseCumulativeDistribution(1);

                  
                    break;

                case 2:

                    NormalDistribution normal = new NormalDistribution();
                    double mu1, sigma1;
                    GetParametersForNormal(out mu1, out sigma1);
                    // Location and scale both shrink by 100 to work in fractions. Each sample is
                    // multiplied back by 100 when it is stored.
                    mu1 = Percent ? mu1 / 100 : mu1;
                    sigma1 = Percent ? sigma1 / 100 : sigma1;
                    normal.Mu = mu1;
                    normal.Sigma = sigma1;
                    distribution = normal;

                    mean = mu1;
                    variance = Math.Pow(sigma1, 2);
                    stddev = sigma1;

                   

                    MathNet.Numerics.Distributions.Normal irv2 = new MathNet.Numerics.Distributions.Normal(mean, stddev);
                    minvalue = irv2.InverseCumulativeDistribution(0);
                    maxvalue = irv2.InverseCumulativeDistribution(1);

                    break;

                case 3:
                    TriangularDistribution triangular = new TriangularDistribution();

                    double Alpha = 0;
                    double Beta = 0;
                    // The mode is fixed at the midpoint of P10 and P90, and TriangularResolution
                    // returns Alpha and Beta through the refs.
                    double Gamma = (P10 + P90) / 2;

                    TriangularResolution resolution = new TriangularResolution(P10, 0.1, P90, 0.1, Gamma);
                    resolution.resolveGetAandB(ref   Alpha, ref  Beta);

                    Alpha = Percent ? Alpha / 100 : Alpha;
                    Beta = Percent ? Beta / 100 : Beta;
                    Gamma = Percent ? Gamma / 100 : Gamma;

                    triangular.Beta = Beta;
                    triangular.Gamma = Gamma;

                    triangular.Alpha = Alpha;
                    // Each setter ignores a value out of order with the ones already set, so
                    // bounds below the defaults (0, 1, 0.5), as percent rows give, need a second
                    // pass once Alpha is in place.
                    triangular.Beta = Beta;
                    triangular.Gamma = Gamma;
                    distribution = triangular;

                    // Reads the values back from the distribution, so the moments match what its
                    // setters accepted. For Alpha 0, Beta 6 and Gamma 3 the mean is 3 and the
                    // variance is (0 + 36 + 9 - 0 - 0 - 18) / 18 = 1.5.
                    mean = (triangular.Alpha + triangular.Beta + triangular.Gamma) / 3;
                    variance = (((triangular.Alpha * triangular.Alpha + triangular.Beta * triangular.Beta +
                            triangular.Gamma * triangular.Gamma -
                            triangular.Alpha * triangular.Beta - triangular.Alpha * triangular.Gamma -
                            triangular.Beta * triangular.Gamma) / 18));
                    stddev = Math.Sqrt(variance);


                    minvalue = Alpha;
                    maxvalue = Beta;

                    break;

                default://por defecto sera normal
                    distribution = new NormalDistribution() { Mu = 0, Sigma = 0 };
                    mean = 0;
                    variance = Math.Pow(0,2);
                    stddev = 0;

                   
                     MathNet.Numerics.Distributions.Normal irv3 = new MathNet.Numerics.Distributions.Normal(mean, stddev);
                     minvalue = irv3.InverseCumulativeDistribution(0);
                     maxvalue = irv3.InverseCumulativeDistribution(1);
                    
                    break;
            }
            distribuition = distribution;
            for (int i = 0; i < Samples; i++)
            {                
                // A draw is repeated until it is positive and inside [minvalue, maxvalue], so
                // every stored value is above zero. The loop keeps drawing for as long as the
                // distribution yields no such value.
                double number=-1;
                do
                {
                    number = distribution.NextDouble();
                }
                while (number <= 0 || number < minvalue || number > maxvalue);



                // Gives the draw's position within [minvalue, maxvalue], from 0 to 1. For Alpha 2
                // and Beta 6, a draw of 3 gives 0.25.
                NumbersRandom.Add((number - minvalue) / (maxvalue - minvalue));
                // Percent curves store percent units, while mean, variance and stddev stay in
                // fractions. cmean, cvariance and cstddev come from these stored values.
                double dato = Percent ? number * 100 : number;
                Numbers.Add(dato);
            }

          
        }

        private void GetParametersForNormal(out double mu, out double sigma)
        {
            mu = (P10 + P90) / 2;
            // P10 and P90 sit symmetrically around the mean, 2.5631 standard deviations apart,
            // which is twice the standard normal 0.9 quantile. P10 10 and P90 30 give mu 20 and
            // sigma ≈ 7.80.
            sigma = (P90 - P10) / 2.5631031310892;
        }

        private void GetParametersForLogormal(out double mu, out double sigma)
        {
            NormalTransformation normal = new NormalTransformation();
            double PX_P10 = normal.resolveGetPX(0.1);
            double PX_P90 = normal.resolveGetPX(0.9);

            // sigma is the slope of ln X between the values returned for 0.1 and 0.9, and mu is ln
            // X where that value is zero.
            sigma = (Math.Log(P90) - Math.Log(P10)) / (PX_P90 - PX_P10);
            mu = Math.Log(P10) - PX_P10 * sigma;
        }

        /// <summary>
        /// Método que sirve para obtener una probabilidad densidad curva a partir de la gráfica original
        /// </summary>
        /// <returns>la Curva de probabilida de densidad</returns>
        public CurveOld GetProbabilityDensityCurve()
        {
            // Counts Numbers into 200 equal-width bins between Minimum and Maximum and returns the
            // counts as a data curve of Type -1.
            int chunks = 200; //número de barras para nuestra gráfica
            List<double> CurvePoints = new List<double>();

            //Datos de nuestra gráfica actual
            for (int i = 0; i < chunks; i++)
            {
                CurvePoints.Add(0);
            }

            double max = Maximum();
            double min = Minimum();

            double range = max - min;

            for (int i = 0; i < Numbers.Count; i++)
            {
                if (range != 0)
                {
                    // The maximum would index bin 200, one past the end, so it is counted in the
                    // last bin. When the range is zero no value is counted and every bin stays 0.
                    if (Numbers[i] == max)
                    {
                        CurvePoints[CurvePoints.Count - 1] += 1;
                    }
                    else
                    {
                        // For min 0 and max 10, a value of 5 goes to bin floor(5 / 10 * 200) =
                        // 100.
                        int interval = (int)Math.Floor((Numbers[i] - min) / range * chunks);
                        CurvePoints[interval] += 1;
                    }
                }
            }
            return new CurveOld(CurvePoints);
        }

        /// <summary>
        /// Método para obtener el minimo de la gráfica generada.
        /// </summary>
        /// <returns>el número minimo</returns>
        public double Minimum()
        {
            return NumbersOrdered[0];
        }

        /// <summary>
        /// Método para obtener el máximo de la gráfica generada
        /// </summary>
        /// <returns>el número máximo</returns>
        public double Maximum()
        {
            return NumbersOrdered[NumbersOrdered.Count - 1];
        }

        /// <summary>
        /// Método para obtener el valor de la curva en un cierto percentil
        /// </summary>
        /// <param name="pnum">percentil del cual se va a obtener el porcentaje</param>
        /// <returns>el valor respectivo</returns>
        public double GetP(int pnum)
        {
            // pnum is clamped to 0..100. This is a nearest-rank lookup with no interpolation: with
            // 5000 values, pnum 10 reads index 500.
            pnum = pnum < 0 ? 0 : pnum > 100 ? 100 : pnum;
            double proportion = pnum / 100.0;

            int boundary = (int)(NumbersOrdered.Count * proportion);
            // pnum 100 gives index Count, which is pulled back to the last value.
            boundary = boundary == NumbersOrdered.Count ? boundary - 1 : boundary;

            return NumbersOrdered[boundary];
        }

        /// <summary>
        /// método para calcular la media
        /// </summary>
        private void CalculateMean()
        {
            double sum = 0.0;
            for (int i = 0; i < Numbers.Count; i++)
            {
                sum += Numbers[i];
            }
            // Empty Numbers gives 0 / 0, so cmean is NaN.
            cmean = sum / Numbers.Count;

        }

        /// <summary>
        /// método para calcular la varianza
        /// </summary>
        private void CalculateVariance()
        {
            double varsum = 0.0;
            for (int i = 0; i < Numbers.Count; i++)
            {
                varsum += (Math.Pow(Numbers[i] - cmean, 2));
            }
            // Divides by Count, not Count - 1, so this is the population variance of the stored
            // values.
            cvariance = varsum / Numbers.Count;
            cstddev = Math.Sqrt(cvariance);
        }


        /// <summary>
        /// Obtener la posicion del número según el índice de la iteración dentro de la simulación
        /// </summary>
        /// <param name="i">índice de la iteración dentro de la simulación</param>
        /// <returns>obtiene el número convertido dependiendo de su configuración</returns>
        public double NumberForEquation(int i)
        {
            // Percent curves store percent units, so this returns the fraction again: 25 becomes
            // 0.25.
            if (Percent)
            {
                return Numbers.ElementAt(i) / 100;
            }
            else
            {
                return Numbers.ElementAt(i);
            }
        }

    }
}
