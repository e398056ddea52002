/*
 * Builds Monte Carlo sample sets for one input variable from its P10, P90 and optional mode.
 * Samples come from a lognormal, normal, triangular or beta distribution (Type 1 to 4) by
 * inverting the distribution's cumulative function on uniform draws and rejecting values outside
 * the allowed range. A constructor stores the parameters and the correlation partner; initCurve
 * then checks them with isValid, GenerateCurve fills Numbers, CalculateMeanFunc and
 * CalculateVariance set cmean, cvariance and cstddev, and a sorted copy in NumbersOrdered serves
 * GetP, Minimum, Maximum and the histogram. With a partner curve and a nonzero coefficient, each
 * uniform draw is combined with the partner's stored draw at the same index, so the partner must
 * already be generated with its store flag on. The class is also a LINQ to SQL entity whose NM_
 * and BT_ columns persist the parameters and raise change events, and whose one-to-one
 * associations link a curve to Area, NetPay, HCYield and Grv rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Troschuetz.Random;
using HCCalc.Utils;
using System.Windows;
using MathNet.Numerics.Distributions;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace HCCalc.Models
{
    /// <summary>
    /// Classe reponsavel pela manipulação das curvas e valores de entrada com 
    /// <#distribuição triangular, normal, lognormal e beta#>
    /// </summary>
    [Table]
    public class Curves : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Número de intervalos do histrograma
        /// </summary>
        public static int BIN_HISTOGRAM = 100;

        /// <summary>
        /// Static, so it is shared by every curve. Once the user answers No in NumberForEquation's
        /// message box, the prompt stays off for all instances for the rest of the process.
        /// </summary>
        private static bool _apresentarMsgErro = true;

        /// <summary>
        /// número de simulações(repetições)
        /// </summary>
        public int Samples
        {
            get;
            set;
        }

        /// <summary>
        /// Números aleatórios usados na geração da curva (usados na correlação)
        /// </summary>
        public List<double> NumbersRandom { get; private set; }
        /// <summary>
        /// Only the constructor with the store flag sets this. When it is true, GenerateCurve keeps
        /// each uniform draw in NumbersRandom so a later curve can correlate against it by sample
        /// index.
        /// </summary>
        private bool storeRandom;

        /// <summary>
        /// Números gerados
        /// </summary>
        public List<double> Numbers { get; private set; }
        /// <summary>
        /// Número ordenado
        /// </summary>
        public List<double> NumbersOrdered { get; private set; }

        /// <summary>
        /// Default menor/lowest number
        /// </summary>
        public double min { get; private set; }
        /// <summary>
        /// Default maior/highest number
        /// </summary>
        public double max { get; private set; }
        /// <summary>
        /// configuração da tabela de distribuição no momento de criação das curvas
        /// </summary>
        public double dmin { get; private set; }
        /// <summary>
        /// configuração da tabela de distribuição no momento de criação das curvas
        /// </summary>
        public double dmax { get; private set; }
        /// <summary>
        /// Posição inicial da curva usada no cálculo dos percentis
        /// </summary>
        public double StartCase = 0;//ex: a curva tem 10000 pontos, e tem 50 pontos fora do intervalo, então startCase será 50 para assim listar o valor do ponto 50
        /// <summary>
        /// Posição final da curva usada no cálculo dos percentis
        /// </summary>
        public double EndCase = 5000;

        /// <summary>
        /// Curva da variavel correlacionada na equação
        /// </summary>
        private Curves _porosityCorrelation;
        /// <summary>
        /// Curva da variavel correlacionada na equação
        /// </summary>
        public Curves POROSITYCORRELATION
        {
            get { return _porosityCorrelation; }
            private set { _porosityCorrelation = value; }
        }
        /// <summary>
        /// Correlação sendo utilizada com relação a variavel que esta sendo atualizada
        /// </summary>
        public double CORRELATION
        {
            get
            {
                // CORRELATION, P10, MODE, P90, Percent and Type are thin views over the persisted
                // NM_ and BT_ column properties, so writing any of them raises the
                // PropertyChanging and PropertyChanged events of the matching column.
                return NM_CORRELATION;
            }
            private set
            {
                NM_CORRELATION = value;
            }
        }
        /// <summary>
        /// Valor da distribuição P10
        /// </summary>
        public double P10
        {
            get
            {
                return NM_P10;
            }
            private set
            {
                NM_P10 = value;
            }
        }
        /// <summary>
        /// Valor da distribuição MODE
        /// </summary>
        public double MODE
        {
            get
            {
                return NM_MODE;
            }
            private set
            {
                NM_MODE = value;
            }
        }
        /// <summary>
        /// Valor da distribuição P90
        /// </summary>
        public double P90
        {
            get
            {
                return NM_P90;
            }
            private set
            {
                NM_P90 = value;
            }
        }
        /// <summary>
        /// Booleano se a variavel esta em percentual
        /// </summary>
        public bool Percent
        {
            get
            {
                return BT_PERCENT;
            }
            private set
            {
                BT_PERCENT = value;
            }
        }
        /// <summary>
        /// Tipo da distribuição
        /// </summary>
        public int Type
        {
            get
            {
                return NM_TYPE;
            }
            private set
            {
                NM_TYPE = value;
            }
        }

        /// <summary>
        /// Mean da distribuição com dados de montecarlo
        /// </summary>
        public double mean { get; private set; }//mean

        /// <summary>
        /// Variance da distribuição com dados de montecarlo
        /// </summary>
        public double variance { get; private set; }

        /// <summary>
        /// Standart deviation da distribuição com dados de montecarlo
        /// </summary>
        public double stddev { get; private set; }
        /// <summary>
        /// Mean com  base na montecarlo dos points
        /// </summary>
        public double cmean { get; private set; }//mean
        /// <summary>
        /// Variance com  base na montecarlo dos points
        /// </summary>
        public double cvariance { get; private set; }
        /// <summary>
        /// Standart deviation com  base na montecarlo dos points
        /// </summary>
        public double cstddev { get; private set; }


        //distribuition
        /// <summary>
        /// Distribuicao da Troschuetz com os dados para geração da distribuição 
        /// </summary>
        public Distribution distribuition;

        /// <summary>
        /// Método construtor da classe para curvas de formação neutra
        /// </summary>
        /// <param name="p10"></param>
        /// <param name="p90"></param>
        /// <param name="type"></param>
        /// <param name="percent"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        public Curves(double p10, double p90, int type, bool percent, double min = double.MinValue, double max = double.MaxValue, int samples = 5000, double correlacao = 0, Curves correlacaovariavel = null)
        {
            // EndCase follows Samples so that GetP spans the whole sorted list while StartCase
            // stays at 0.
            this.Samples = samples;
            this.EndCase = Samples;
            this.NM_P10 = p10;
            // A MODE of -1 fails isValid's mode check for types above 2, because P90 must be at
            // least 0 there. This constructor therefore only generates lognormal and normal
            // curves, and since storeRandom stays false, NumbersRandom ends up null.
            this.NM_MODE = -1;
            this.NM_P90 = p90;
            this.BT_PERCENT = percent;
            this.min = min;
            this.max = max;
            // The partner and coefficient must be in place before initCurve, because GenerateCurve
            // reads them while drawing every sample.
            this.setCorrelation(correlacaovariavel, correlacao);
            this.initCurve(type);
        }
        /// <summary>
        /// Método construtor da classe para curvas de formação
        /// </summary>
        /// <param name="p10"></param>
        /// <param name="mode"></param>
        /// <param name="p90"></param>
        /// <param name="type"></param>
        /// <param name="percent"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="store">guarda os valores de montecarla na distribuição para ser utilizado na análise de sensibilidade por correlação</param>
        public Curves(double p10, double mode, double p90, int type, bool percent, bool store, double min = double.MinValue, double max = double.MaxValue, int samples = 5000, double correlacao = 0, Curves correlacaovariavel = null)
        {
            this.Samples = samples;
            this.EndCase = Samples;
            this.NM_P10 = p10;
            this.NM_MODE = mode;
            this.NM_P90 = p90;
            this.BT_PERCENT = percent;
            this.min = min;
            this.max = max;
            this.setCorrelation(correlacaovariavel, correlacao);
            // This must be set before initCurve, since GenerateCurve decides at its start whether
            // to create NumbersRandom.
            this.storeRandom = store;
            this.initCurve(type);
        }

        /// <summary>
        /// Muda o valor da curva da variavel utilizada para equação
        /// </summary>
        public void setCorrelation(Curves porosity, double correlation)
        {
            // Only stores the values; Numbers is not regenerated until initCurve runs again.
            this.POROSITYCORRELATION = porosity;
            this.CORRELATION = correlation;
        }

        /// <summary>
        /// Inicia a curva a partir de uma lista de pontos
        /// </summary>
        /// <param name="points">pontos da curva</param>
        public Curves(List<double> points)
        {
            // With min and max NaN, every bound comparison in isValid is false, so a later
            // initCurve() call on a curve built from points leaves those points untouched.
            this.min = double.NaN;
            this.max = double.NaN;
            this.Type = -1;
            // The caller's list is kept by reference rather than copied; NumbersOrdered below is a
            // separate sorted copy.
            Numbers = points;
            this.Samples = Numbers.Count;
            this.EndCase = Samples;

            // The mean must come first because CalculateVariance reads the cmean it stores.
            this.CalculateMeanFunc();
            this.CalculateVariance();
            //nao gerou NumbersRandom aleatorio //usado para análise de correlaçao
            this.NumbersRandom = null;
            NumbersOrdered = new List<double>(Numbers);
            NumbersOrdered.Sort();
            // GetP indexes NumbersOrdered, so an empty list is skipped. For 100 histogram counts,
            // EndCase is 100, so P10 reads sorted index 90 and P90 reads index 10.
            if (Numbers.Count > 0)
            {
                P10 = GetP(10);
                P90 = GetP(90);
            }
        }//construtor

        /// <summary>
        /// Aferir valores faltantes para curva  e gera-la
        /// </summary>
        private void initCurve(int type)
        {
            // When validation fails nothing is touched, and on a freshly built object Numbers and
            // NumbersOrdered stay null.
            if (isValid(type))
            {
                // Any exception during generation is swallowed, for example the beta case's
                // equal-bounds error or an out-of-range read of the partner's draws. The curve
                // then keeps the samples added before the failure and the statistics computed so
                // far.
                try
                {
                    this.GenerateCurve(type);
                    this.CalculateMeanFunc();
                    this.CalculateVariance();
                }
                catch (Exception)
                {
                    //pass
                }
                // The sorted copy is rebuilt after every generation so that GetP, Minimum and
                // Maximum always match the current Numbers.
                this.NumbersOrdered = new List<double>(Numbers);
                NumbersOrdered.Sort();
            }
        }

        public void initCurve()
        {
            // Regenerates with the stored Type and the current parameters. This is the step needed
            // after setCurveParameters.
            this.initCurve(this.Type);
        }

        /// <summary>
        /// Change values and calculate again
        /// </summary>
        public void setCurveParameters(double p10, double mode, double p90, int type, bool percent = false, double correlation = 0, double min = double.MinValue, double max = double.MaxValue)
        {
            // Rounding to 5 decimals matches the numeric(18, 5) columns. Nothing is regenerated
            // here, so call initCurve() afterwards, and the correlation partner is left as it was.
            this.P10 = Math.Round(p10, 5);
            this.P90 = Math.Round(p90, 5);
            this.MODE = Math.Round(mode, 5);
            this.Type = type;
            this.Percent = percent;
            this.min = Math.Round(min, 5);
            this.max = Math.Round(max, 5);
            this.CORRELATION = correlation;
        }

        /// <summary>
        /// Generate Numbers into List
        /// </summary>
        private void GenerateCurve(int type)
        {
            // Numbers is replaced on every call. NumbersRandom is recreated only when storeRandom
            // is set and is otherwise cleared, so NumberRandomForEquation returns 0 for this
            // curve.
            this.Type = type;
            Numbers = new List<double>();
            if (storeRandom)
            {
                NumbersRandom = new List<double>();
            }
            else
            {
                NumbersRandom = null;
            }

            // Type 1 is lognormal, 2 normal, 3 triangular and 4 beta. A type of -1 or any other
            // value returns with Numbers left empty.
            switch (type)
            {
                default:
                    return;
                case -1:
                    return;
                case 1:
                    { //Geração dos parametros geradores da distribuição LogNormal a partir dos parametros referencias             
                        LognormalDistribution lnDistribuision = new LognormalDistribution();
                        double mu, sigma;
                        // For example, P10 = e^2 (about 7.389) and P90 = e^1 give mu = 1.5 and
                        // sigma = 1 / 2.5631, about 0.390.
                        GetParametersForLogormal(out mu, out sigma);
                        lnDistribuision.Mu = mu;
                        lnDistribuision.Sigma = sigma;

                        //Calculo da media e variancia da distribuição
                        double sigma2 = Math.Pow(sigma, 2);
                        // These are the closed-form lognormal moments. With mu 0 and sigma 1 the
                        // mean is e^0.5, about 1.6487, and the variance is e^1 times (e^1 - 1),
                        // about 4.67.
                        mean = Math.Exp(mu + sigma2 / 2);
                        variance = Math.Exp(2 * mu + sigma2) * (Math.Exp(sigma2) - 1);
                        stddev = Math.Sqrt(this.variance);

                        LogNormal visualizar = LogNormal.WithMuSigma(mu, sigma);
                        DateTime t0 = DateTime.Now;
                        // The seed is the clock tick count cast to int, keeping only its low 32
                        // bits.
                        Random rnd = new Random((int)t0.Ticks);
                        if (Samples > 0)
                        {
                            // The sample index i also indexes the partner's stored draws. If the
                            // partner stored fewer draws, ElementAt throws; initCurve swallows
                            // that, so this curve is left shorter.
                            for (int i = 0; i < Samples; i++)
                            {
                                double number = -1;
                                double rand = -1;
                                //limitando o paramentro a um intervalo de validade
                                do
                                {
                                    // Rejection loop: a fresh uniform draw is inverted through the
                                    // cumulative function until the result passes the range
                                    // checks. Every rejection sets number to -1 so that the loop
                                    // condition repeats.
                                    rand = rnd.NextDouble();
                                    // With a nonzero coefficient the raw draw is replaced by one
                                    // combined with the partner's draw at the same index. A
                                    // partner that stored no draws contributes 0.
                                    if (this.CORRELATION != 0)
                                    {//aplicando correlação ao parametro de geração dos números
                                        rand = Utils.EURUtils.GetCorrelationMultiVariada(this.CORRELATION, this.POROSITYCORRELATION.NumberRandomForEquation(i), rand);
                                    }
                                    number = visualizar.InverseCumulativeDistribution(rand);
                                    // In percent mode the lognormal sample keeps its own scale and
                                    // is checked only against 0 to 100. In a do-while, continue
                                    // jumps straight to the condition, where -1 forces another
                                    // draw.
                                    if (this.Percent)
                                    {
                                        if (number > 100 || number < 0)
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (!this.Percent)
                                    {
                                        // The min and max bounds apply only to non-percent
                                        // lognormal curves. The loop condition also rejects zero,
                                        // so every accepted value is strictly positive.
                                        if ((number < this.min || number > this.max))
                                        {
                                            number = -1;
                                        }
                                    }
                                }
                                while (number <= 0);
                                // NumbersRandom stores the possibly correlated draw, not the raw
                                // one, so a curve that correlates against this one follows the
                                // combined value.
                                Numbers.Add(number);
                                if (this.NumbersRandom != null)
                                {
                                    this.NumbersRandom.Add(rand);
                                }
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        //Geração dos parametros geradores da distribuição Normal a partir dos parametros referencias             
                        double mu, sigma;
                        // For example, P10 = 90 and P90 = 66 without percent give mu = 78 and
                        // sigma = 24 / 2.5631, about 9.364. With percent they give 0.78 and about
                        // 0.0936.
                        GetParametersForNormal(out mu, out sigma);
                        // The mean is reported back on the 0 to 100 scale when Percent is set,
                        // while variance and stddev stay on the fraction scale of sigma.
                        mean = this.Percent ? mu * 100 : mu;
                        variance = Math.Pow(sigma, 2);
                        stddev = sigma;

                        Normal visualizar = new Normal(mu, sigma);
                        DateTime t0 = DateTime.Now;
                        Random rnd = new Random((int)t0.Ticks);
                        if (Samples > 0)
                        {
                            for (int i = 0; i < Samples; i++)
                            {
                                double number = -1;
                                double rand = -1;

                                //limitando o paramentro a um intervalo de validade
                                do
                                {
                                    // The condition here is number < 0, so zero is accepted but
                                    // any negative draw is rejected. Normal samples are therefore
                                    // never negative, even when min allows it.
                                    rand = rnd.NextDouble();
                                    if (this.CORRELATION != 0)
                                    {//aplicando correlação ao parametro de geração dos números
                                        rand = Utils.EURUtils.GetCorrelationMultiVariada(this.CORRELATION, this.POROSITYCORRELATION.NumberRandomForEquation(i), rand);
                                    }

                                    number = visualizar.InverseCumulativeDistribution(rand);

                                    if (this.Percent)
                                    {
                                        if (number > 1 || number < 0)
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (this.Percent)
                                    {
                                        // In percent mode the sample is a fraction and is bounded
                                        // after scaling by 100, so 0.35 is compared with min and
                                        // max as 35.
                                        if (((number * 100) < this.min || (number * 100) > this.max))
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (!this.Percent)
                                    {
                                        if ((number < this.min || number > this.max))
                                        {
                                            number = -1;
                                        }
                                    }
                                } while (number < 0);

                                // Percent samples are stored back on the 0 to 100 scale, so 0.35
                                // becomes 35.
                                number = this.Percent ? number * 100 : number;
                                Numbers.Add(number);
                                if (this.NumbersRandom != null)
                                {
                                    this.NumbersRandom.Add(rand);
                                }
                            }
                        }
                        break;
                    }
                case 3:
                    {
                        //Geração dos parametros geradores da distribuição Triangular a partir dos parametros referencias
                        double lowestNum = this.Percent ? P90 / 100 : P90;
                        double largestNum = this.Percent ? P10 / 100 : P10;
                        double mediaNum = this.Percent ? MODE / 100 : MODE;

                        Triangular visualizar = new Triangular(lowestNum, largestNum, mediaNum);

                        //Calculo da media e variancia da distribuição
                        double a = P90, c = MODE, b = P10;
                        // These moments use the unscaled inputs. With P90 66, MODE 78 and P10 90,
                        // the mean is 78 and the variance is (18540 - 18108) / 18 = 24, so stddev
                        // is about 4.899.
                        mean = (a + c + b) / 3;
                        variance = (Math.Pow(a, 2) + Math.Pow(c, 2) + Math.Pow(b, 2) - (a * c) - (a * b) - (c * b)) / 18;
                        stddev = Math.Sqrt(this.variance);

                        DateTime t0 = DateTime.Now;
                        Random rnd = new Random((int)t0.Ticks);
                        if (Samples > 0)
                        {
                            for (int i = 0; i < Samples; i++)
                            {
                                double number = -1;
                                double rand = -1;
                                //limitando o paramentro a um intervalo de validade
                                do
                                {
                                    rand = rnd.NextDouble();
                                    if (this.CORRELATION != 0)
                                    {//aplicando correlação ao parametro de geração dos números
                                        rand = Utils.EURUtils.GetCorrelationMultiVariada(this.CORRELATION, this.POROSITYCORRELATION.NumberRandomForEquation(i), rand);
                                    }
                                    number = visualizar.InverseCumulativeDistribution(rand);
                                    if (this.Percent)
                                    {
                                        if (number > 100 || number < 0)
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (this.Percent)
                                    {
                                        // In percent mode the fraction-scale sample is compared
                                        // with min and max after scaling by 100, as in the normal
                                        // case.
                                        if (((number * 100) < this.min || (number * 100) > this.max))
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (!this.Percent)
                                    {
                                        if ((number < this.min || number > this.max))
                                        {
                                            number = -1;
                                        }
                                    }
                                } while (number < 0);
                                // Percent samples return to the 0 to 100 scale before being
                                // stored.
                                number = this.Percent ? number * 100 : number;
                                Numbers.Add(number);
                                if (this.NumbersRandom != null)
                                {
                                    this.NumbersRandom.Add(rand);
                                }
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        //Geração dos parametros geradores da distribuição Beta a partir dos parametros referencias
                        double p10 = this.Percent ? P90 / 100 : P90;
                        double p90 = this.Percent ? P10 / 100 : P10;
                        double mode = this.Percent ? MODE / 100 : MODE;

                        // d1 is the weight given to the mode in the mean, and d2 is the width of
                        // the interval that the standard beta sample is stretched over.
                        double alfa,
                                beta,
                                d1 = 4,
                                d2 = p90 - p10;

                        // Equal bounds throw here. initCurve catches the exception, so the curve
                        // is left with an empty Numbers list.
                        if (d2 == 0)
                            throw new Exception("The difference must be greater than zero.");

                        // The mode carries weight 4 out of 6. With bounds 0 and 10 and mode 3, the
                        // mean is (0 + 10 + 12) / 6, about 3.667.
                        double Mean = (p10 + p90 + d1 * mode) / (d1 + 2);

                        // With the mode at the mean the general formula would divide by zero. alfa
                        // is then d1 / 2 + 1 = 3. The bounds are symmetric about the mode in that
                        // case, so beta also comes out as 3. Rounding in the percent scaling can
                        // leave the two a hair apart, so they are compared with a tolerance.
                        if (Math.Abs(Mean - mode) < 1e-9 * Math.Abs(d2))
                        {
                            alfa = d1 / 2 + 1;
                        }
                        else
                        {
                            // Continuing that example: (3.667 * (6 - 10)) / ((3 - 3.667) * 10)
                            // gives alfa = 2.2.
                            alfa = ((Mean - p10) * (2 * mode - p10 - p90)) / ((mode - Mean) * (p90 - p10));
                        }

                        // This gives beta = 2.2 * 6.333 / 3.667 = 3.8. In the example alfa + beta
                        // equals d1 + 2 = 6.
                        beta = alfa * (p90 - Mean) / (Mean - p10);

                        // The beta distribution lives on 0 to 1; the next steps stretch each
                        // quantile onto the real interval.
                        Beta visualizar = new Beta(alfa, beta);

                        DateTime t0 = DateTime.Now;
                        Random rnd = new Random((int)t0.Ticks);
                        if (Samples > 0)
                        {
                            for (int i = 0; i < Samples; i++)
                            {
                                double number = -1;
                                double rand = -1;
                                //limitando o paramentro a um intervalo de validade
                                do
                                {
                                    rand = rnd.NextDouble();
                                    if (this.CORRELATION != 0)
                                    {//aplicando correlação ao parametro de geração dos números
                                        rand = Utils.EURUtils.GetCorrelationMultiVariada(this.CORRELATION, this.POROSITYCORRELATION.NumberRandomForEquation(i), rand);
                                    }
                                    double quantile = visualizar.InverseCumulativeDistribution(rand);
                                    // The quantile is mapped from 0 to 1 onto lower to upper. A
                                    // quantile of 0.5 with bounds 0 and 10 gives 5.
                                    number = quantile * d2 + p10;
                                    if (this.Percent)
                                    {
                                        if (number > 100 || number < 0)
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (this.Percent)
                                    {
                                        if (((number * 100) < this.min || (number * 100) > this.max))
                                        {
                                            number = -1;
                                            continue;
                                        }
                                    }
                                    if (!this.Percent)
                                    {
                                        if ((number < this.min || number > this.max))
                                        {
                                            number = -1;
                                        }
                                    }
                                }
                                while (number < 0);

                                // Percent samples return to the 0 to 100 scale before being
                                // stored.
                                number = this.Percent ? number * 100 : number;
                                Numbers.Add(number);
                                if (this.NumbersRandom != null)
                                {
                                    this.NumbersRandom.Add(rand);
                                }
                            }
                        }
                        break;
                    }
            }
        }//generateCurveParemeters

        /// <summary>
        /// Converte os valores de P10, P90 para os valores utilizados para gerar o Normal
        /// </summary>
        /// <param name="mu"></param>
        /// <param name="sigma"></param>
        private void GetParametersForNormal(out double mu, out double sigma)
        {
            //       66 --> 0,66            66 --> 66
            //       90                     90
            double percent = this.Percent ? 0.01 : 1;

            // The mean is the midpoint of P10 and P90 after scaling, so 66 and 90 in percent mode
            // become 0.66 and 0.90, giving mu 0.78.
            mu = (P10 * percent + P90 * percent) / 2;
            // 2.5631031310892 is twice 1.2815515655, the standard normal quantile at 0.9. P10 and
            // P90 therefore sit that many sigmas above and below mu.
            sigma = (P10 * percent - P90 * percent) / 2.5631031310892;//wolframalpha
        }

        /// <summary>
        /// Converte os valores de P10, P90 para os valores utilizados para gerar o LOGNORMAL
        /// </summary>
        /// <param name="mu"></param>
        /// <param name="sigma"></param>
        private void GetParametersForLogormal(out double mu, out double sigma)
        {
            // The lognormal parameters come from the midpoint and spread of the logarithms, with
            // no percent scaling.
            mu = (Math.Log(P10) + Math.Log(P90)) / 2;
            // Equal P10 and P90 would give sigma 0, so a tiny sigma is used instead and the
            // distribution collapses to almost a single value.
            if (P90 == P10)
            {
                sigma = 0.0000001;
                return;
            }

            sigma = (Math.Log(P10) - Math.Log(P90)) / 2.5631031310892;//wolframalpha
        }//logormal

        /// <summary>
        /// populate bins with number of elements
        /// </summary>
        /// <returns></returns>
        public Curves GetProbabilityDensityCurve()
        {
            // The bin count is read from the static BIN_HISTOGRAM, so changing that field changes
            // every histogram built afterwards.
            int Bin_Years = BIN_HISTOGRAM;
            List<double> Bin_Label = new List<double>();
            for (int i = 0; i < Bin_Years; i++)
            {
                Bin_Label.Add(0);
            }
            double maiorValor = this.Maximum();
            double menorValor = this.Minimum();
            // Bins have equal width over the sample range. With minimum 0 and maximum 10 each bin
            // is 0.1 wide, and a value of 2.35 lands in bin floor(23.5) = 23.
            double heightRect = (maiorValor - menorValor) / BIN_HISTOGRAM;
            for (int i = 0; i < this.Numbers.Count; i++)
            {
                // When all samples are equal the width is 0, and every count stays 0.
                if (heightRect != 0)
                {
                    // The maximum would floor to index 100, one past the end, so it is counted in
                    // the last bin.
                    if (this.Numbers[i] == maiorValor)
                    {
                        Bin_Label[Bin_Label.Count - 1] += 1;
                    }
                    else
                    {
                        int bin_index = (int)Math.Floor((this.Numbers[i] - menorValor) / heightRect);
                        Bin_Label[bin_index] += 1;
                    }
                }
            }

            // The counts become a new point-based curve. Its P10, P90 and mean describe the bin
            // counts, not the sample values.
            return new Curves(Bin_Label);
        }
        /// <summary>
        /// Default minimo
        /// </summary>
        /// <returns></returns>
        public double Minimum()
        {
            // This throws on an empty list, and NumbersOrdered is null if no generation or point
            // list ever set it.
            return this.NumbersOrdered[0];
        }
        /// <summary>
        /// Default maximo
        /// </summary>
        /// <returns></returns>
        public double Maximum()
        {
            return this.NumbersOrdered[this.NumbersOrdered.Count - 1];
        }
        /// <summary>
        /// Obtem o valor do percentil desejado da curva gerada
        /// (se o p informado for -1, obterá CalculateMeanFunc o media dos valores da curva)
        /// </summary>
        /// <param name="pnum"> numero do percentil </param>
        /// <returns></returns>
        public double GetP(int pnum)
        {
            // Returns 0 when there is no sorted list yet.
            if (this.NumbersOrdered == null)
                return 0;
            // A pnum of -1 returns the sample mean and, as a side effect, refreshes cmean.
            if (pnum == -1)
            {
                return CalculateMeanFunc();
            }
            int numPosition = 0;
            // The percentile counts from the top. With StartCase 0, EndCase 5000 and pnum 10,
            // percentil is 0.9 and the index is 4500, so P10 is a high value exceeded by about a
            // tenth of the samples.
            double percentil = 1 - (Convert.ToDouble(pnum) / 100);
            // Multiples of 5, together with 1 and 99, get an index computed from the StartCase to
            // EndCase window.
            if (pnum % 5 == 0)
            {
                numPosition = (int)(StartCase + (percentil * (EndCase - StartCase)));

            }
            else if (pnum == 1)
            {
                numPosition = (int)(StartCase + (percentil * (EndCase - StartCase)));
            }
            else if (pnum == 99)
            {
                numPosition = (int)(StartCase + (percentil * (EndCase - StartCase)));
            }
            return this.NumbersOrdered[numPosition];
        }

        /// <summary>
        /// Retorna a probabilidade da ocorrencia de um determinado valor
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public double GetProbability(double number)
        {
            // The target is truncated toward zero, so 3.7 becomes 3.
            int numInEquation = (int)number;
            int countFoundsNumber = 0;
            for (int i = 0; i < this.Numbers.Count(); i++)
            {
                //redução do numero para funcionar no caso de valores complexos como Math.PI
                Double semiReduction = double.Parse(this.Numbers[i].ToString("0.#")); //redução do numero para funcionar no caso de valores complexos como Math.PI
                Double semiReduction2 = double.Parse(numInEquation.ToString("0.#")); //redução do numero para funcionar no caso de valores complexos como Math.PI
                // Each sample is rounded to one decimal through formatting and parsing. Values
                // from 2.95 up to just under 3.05 format as 3 and match the target 3, while 3.06
                // formats as 3.1 and does not.
                countFoundsNumber += semiReduction == semiReduction2 ? 1 : 0;
            }

            // The result is a percentage of all samples. An empty list gives 0/0, which is NaN.
            return ((double)countFoundsNumber / (double)this.Numbers.Count) * 100;
        }

        /// <summary>
        /// Mede o meio dos valores/ mean
        /// </summary>
        public double CalculateMeanFunc()
        {
            // A null list returns 0 and leaves cmean unchanged.
            if (Numbers == null)
                return 0;
            double mean = 0;
            for (int i = 0; i < Numbers.Count; i++)
            {
                mean += this.Numbers[i];
            }

            // Stores the result in cmean as well as returning it. An empty list divides 0 by 0 and
            // stores NaN.
            return this.cmean = mean / Numbers.Count;
        }

        /// <summary>
        /// Calcula a variancia e standart deviation da curva montecarlo
        /// </summary>
        private void CalculateVariance()
        {
            // This is the population variance, divided by N, and it uses the cmean from the last
            // CalculateMeanFunc call. For 1, 2 and 3 it gives 2/3, and cstddev is about 0.816.
            double vart = 0;
            for (int i = 0; i < Numbers.Count; i++)
            {
                vart += Math.Pow(this.Numbers[i] - this.cmean, 2);
            }
            cvariance = vart / Numbers.Count;
            cstddev = Math.Sqrt(this.cvariance);
        }

        /// <summary>
        /// Retorna um numero da list principal ou uma proporção caso seja porcentagem(somente para calculo do CHOC)
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public double NumberForEquation(int i)
        {
            try
            {
                // Percent curves hand out fractions, so a stored 35 is returned as 0.35.
                return this.Percent ? this.Numbers.ElementAt(i) / 100 : this.Numbers.ElementAt(i);
            }
            catch (Exception)
            {
                // The prompt shows until the user answers No; that answer turns it off for all
                // curves.
                if (_apresentarMsgErro)
                {
                    _apresentarMsgErro = MessageBox.Show(string.Format("Tentativa de acesso a valor nao existente na iteracao {0}. \n\nContinuar apresentando essa mensagem?\n", i), "Erro nao esperado", MessageBoxButton.YesNo) == MessageBoxResult.Yes;
                }
                // Falls back to the first sample, scaled the same way.
                return this.Percent ? this.Numbers.ElementAt(0) / 100 : this.Numbers.ElementAt(0);
            }
        }

        /// <summary>
        /// Retorna o numero aleatorio usado na geração do valor da posição informada
        /// </summary>
        /// <param name="i"></param>
        /// <returns></returns>
        public double NumberRandomForEquation(int i)
        {
            // A curve generated without the store flag, or built from points, returns 0 for every
            // index.
            if (this.NumbersRandom == null)
                return 0;
            return this.NumbersRandom.ElementAt(i);
        }

        /// <summary>
        /// Implementa as validações necessarias de uma curva na formação
        /// </summary>
        /// <returns></returns>
        public Boolean isValid(int type)
        {
            // Types above 2 (triangular and beta) use the mode, so they need it between P90 and
            // P10. Lognormal and normal only need P10 >= P90.
            if (type > 2)
            {
                if (this.P10 >= 0 && this.P90 >= 0)
                {
                    // For example, P90 66, MODE 78 and P10 90 pass this check, while a MODE of 95
                    // fails it.
                    if ((this.MODE >= this.P90 && this.MODE <= this.P10) && this.P10 >= this.P90)
                    {
                        if (this.Samples > 2000 || this.Samples < 60000)
                        {
                            // The whole P90 to P10 range must lie inside min to max. For a
                            // point-based curve with NaN bounds this comparison is false.
                            if (this.P90 >= this.min && this.P10 <= this.max)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            else
            {
                if (this.P10 >= 0 && this.P90 >= 0)
                {
                    if (this.P10 >= this.P90)
                    {
                        if (this.Samples > 2000 || this.Samples < 60000)
                        {
                            if (this.P90 >= this.min && this.P10 <= this.max)
                            {
                                return true;
                            }
                        }
                    }
                }
            }


            return false;
        }

        /// <summary>
        /// min and max are not columns, so they reset to unbounded here before regenerating from
        /// the stored Type. storeRandom is not persisted either, so NumbersRandom stays null.
        /// </summary>
        private void OnLoaded()
        {
            this.min = double.MinValue;
            this.max = double.MaxValue;
            this.initCurve(this.Type);
        }

        #region Proriedades
        /// <summary>
        /// Backing fields for the persisted columns. The sample lists, bounds, Samples and the
        /// correlation partner have no column and live only in memory.
        /// </summary>
        private int _NM_ID;

        private double _NM_P10;

        private double _NM_P90;

        private bool _BT_PERCENT;

        private int _NM_TYPE;

        private double _NM_MODE;

        private double _NM_CORRELATION;

        /// <summary>
        /// Each EntityRef holds one side of a one-to-one association; every related row type and
        /// key column has its own field.
        /// </summary>
        private EntityRef<Area> _Areas;

        private EntityRef<Area> _Areas1;

        private EntityRef<NetPay> _NetPays;

        private EntityRef<HCYield> _HCYields;

        private EntityRef<HCYield> _HCYields1;

        private EntityRef<HCYield> _HCYields2;

        private EntityRef<HCYield> _HCYields3;

        private EntityRef<HCYield> _HCYields4;

        private EntityRef<HCYield> _HCYields5;

        private EntityRef<HCYield> _HCYields6;

        private EntityRef<HCYield> _HCYields7;

        private EntityRef<HCYield> _HCYields8;

        private EntityRef<HCYield> _HCYields9;

        private EntityRef<HCYield> _HCYields10;

        private EntityRef<Grv> _Grvs;

        private EntityRef<Grv> _Grvs1;

        private EntityRef<Grv> _Grv;

        /// <summary>
        /// Only the association fields are set here, so Samples stays 0. Generation then skips its
        /// sample loops, and Numbers ends up empty unless Samples is set first.
        /// </summary>
        public Curves()
        {
            this._Areas = default(EntityRef<Area>);
            this._Areas1 = default(EntityRef<Area>);
            this._NetPays = default(EntityRef<NetPay>);
            this._HCYields = default(EntityRef<HCYield>);
            this._HCYields1 = default(EntityRef<HCYield>);
            this._HCYields2 = default(EntityRef<HCYield>);
            this._HCYields3 = default(EntityRef<HCYield>);
            this._HCYields4 = default(EntityRef<HCYield>);
            this._HCYields5 = default(EntityRef<HCYield>);
            this._HCYields6 = default(EntityRef<HCYield>);
            this._HCYields7 = default(EntityRef<HCYield>);
            this._HCYields8 = default(EntityRef<HCYield>);
            this._HCYields9 = default(EntityRef<HCYield>);
            this._HCYields10 = default(EntityRef<HCYield>);
            this._Grvs = default(EntityRef<Grv>);
            this._Grvs1 = default(EntityRef<Grv>);
            this._Grv = default(EntityRef<Grv>);
        }

        /// <summary>
        /// Identity primary key generated by the database; AutoSync.OnInsert copies the new value
        /// back into the object after an insert.
        /// </summary>
        [Column(Storage = "_NM_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int NM_ID
        {
            get
            {
                return this._NM_ID;
            }
            set
            {
                // The equality guard means that assigning the same value raises no events and does
                // not mark the entity as changed.
                if ((this._NM_ID != value))
                {
                    this.SendPropertyChanging();
                    this._NM_ID = value;
                    this.SendPropertyChanged("NM_ID");
                }
            }
        }

        /// <summary>
        /// Stored as numeric(18, 5), so values beyond five decimals are not kept in the database.
        /// </summary>
        [Column(Storage = "_NM_P10", DbType = "numeric(18, 5) not null")]
        public double NM_P10
        {
            get
            {
                return this._NM_P10;
            }
            set
            {
                if ((this._NM_P10 != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P10 = value;
                    this.SendPropertyChanged("NM_P10");
                }
            }
        }

        [Column(Storage = "_NM_P90", DbType = "numeric(18, 5) NOT NULL")]
        public double NM_P90
        {
            get
            {
                return this._NM_P90;
            }
            set
            {
                if ((this._NM_P90 != value))
                {
                    this.SendPropertyChanging();
                    this._NM_P90 = value;
                    this.SendPropertyChanged("NM_P90");
                }
            }
        }

        /// <summary>
        /// Percent flag persisted as a bit; the Percent property reads and writes it.
        /// </summary>
        [Column(Storage = "_BT_PERCENT", DbType = "BIT NOT NULL")]
        public bool BT_PERCENT
        {
            get
            {
                return this._BT_PERCENT;
            }
            set
            {
                if ((this._BT_PERCENT != value))
                {
                    this.SendPropertyChanging();
                    this._BT_PERCENT = value;
                    this.SendPropertyChanged("BT_PERCENT");
                }
            }
        }

        /// <summary>
        /// Distribution type code, 1 to 4 or -1, as used by GenerateCurve.
        /// </summary>
        [Column(Storage = "_NM_TYPE", DbType = "INT NULL")]
        public int NM_TYPE
        {
            get
            {
                return this._NM_TYPE;
            }
            set
            {
                if ((this._NM_TYPE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_TYPE = value;
                    this.SendPropertyChanged("NM_TYPE");
                }
            }
        }

        /// <summary>
        /// MODE is stored as -1 for curves built with the constructor that takes no mode.
        /// </summary>
        [Column(Storage = "_NM_MODE", DbType = "numeric(18, 5) NOT NULL")]
        public double NM_MODE
        {
            get
            {
                return this._NM_MODE;
            }
            set
            {
                if ((this._NM_MODE != value))
                {
                    this.SendPropertyChanging();
                    this._NM_MODE = value;
                    this.SendPropertyChanged("NM_MODE");
                }
            }
        }

        /// <summary>
        /// Correlation coefficient persisted with five decimals; GenerateCurve uses it only when it
        /// is nonzero.
        /// </summary>
        [Column(Storage = "_NM_CORRELATION", DbType = "numeric(18, 5) NOT NULL")]
        public double NM_CORRELATION
        {
            get
            {
                return this._NM_CORRELATION;
            }
            set
            {
                if ((this._NM_CORRELATION != value))
                {
                    this.SendPropertyChanging();
                    this._NM_CORRELATION = value;
                    this.SendPropertyChanged("NM_CORRELATION");
                }
            }
        }

        /// <summary>
        /// The Area row holds the key column NM_CURVE_ID that points back at NM_ID. IsForeignKey
        /// false marks this side as the referenced one.
        /// </summary>
        [Association(Name = "Curves_Area", Storage = "_Areas", ThisKey = "NM_ID", OtherKey = "NM_CURVE_ID", IsUnique = true, IsForeignKey = false)]
        public Area Areas
        {
            get
            {
                return this._Areas.Entity;
            }
            set
            {
                Area previousValue = this._Areas.Entity;
                // The second condition lets the first assignment through, including assigning
                // null, before anything has been loaded or assigned.
                if (((previousValue != value) || (this._Areas.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The old row is detached and its back reference cleared before the new
                        // one is linked, so no two rows point at this curve through the same
                        // association.
                        this._Areas.Entity = null;
                        previousValue.Curves = null;
                    }
                    this._Areas.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back reference keeps both ends of the one-to-one link
                        // consistent in memory.
                        value.Curves = this;
                    }
                    this.SendPropertyChanged("Areas");
                }
            }
        }

        /// <summary>
        /// Same pattern as Areas, linked through NM_CURVE_PERCENT_ID and the Area's Curves1 back
        /// reference.
        /// </summary>
        [Association(Name = "Curves_Area1", Storage = "_Areas1", ThisKey = "NM_ID", OtherKey = "NM_CURVE_PERCENT_ID", IsUnique = true, IsForeignKey = false)]
        public Area Area
        {
            get
            {
                return this._Areas1.Entity;
            }
            set
            {
                Area previousValue = this._Areas1.Entity;
                if (((previousValue != value) || (this._Areas1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Areas1.Entity = null;
                        previousValue.Curves1 = null;
                    }
                    this._Areas1.Entity = value;
                    if ((value != null))
                    {
                        value.Curves1 = this;
                    }
                    this.SendPropertyChanged("Area");
                }
            }
        }

        /// <summary>
        /// Same pattern, linked through the NetPay's NM_CURVE_ID and its Curves back reference.
        /// </summary>
        [Association(Name = "Curves_NetPay", Storage = "_NetPays", ThisKey = "NM_ID", OtherKey = "NM_CURVE_ID", IsUnique = true, IsForeignKey = false)]
        public NetPay NetPay
        {
            get
            {
                return this._NetPays.Entity;
            }
            set
            {
                NetPay previousValue = this._NetPays.Entity;
                if (((previousValue != value) || (this._NetPays.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._NetPays.Entity = null;
                        previousValue.Curves = null;
                    }
                    this._NetPays.Entity = value;
                    if ((value != null))
                    {
                        value.Curves = this;
                    }
                    this.SendPropertyChanged("NetPay");
                }
            }
        }

        /// <summary>
        /// This and the following HCYield associations each use a different key column on the same
        /// row type. This one uses NM_CUR_POR_ID with back reference porosityCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield", Storage = "_HCYields", ThisKey = "NM_ID", OtherKey = "NM_CUR_POR_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields
        {
            get
            {
                return this._HCYields.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields.Entity;
                if (((previousValue != value) || (this._HCYields.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields.Entity = null;
                        previousValue.porosityCurve = null;
                    }
                    this._HCYields.Entity = value;
                    if ((value != null))
                    {
                        value.porosityCurve = this;
                    }
                    this.SendPropertyChanged("HCYields");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_SAT_ID; the back reference is saturationCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield1", Storage = "_HCYields1", ThisKey = "NM_ID", OtherKey = "NM_CUR_SAT_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields1
        {
            get
            {
                return this._HCYields1.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields1.Entity;
                if (((previousValue != value) || (this._HCYields1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields1.Entity = null;
                        previousValue.saturationCurve = null;
                    }
                    this._HCYields1.Entity = value;
                    if ((value != null))
                    {
                        value.saturationCurve = this;
                    }
                    this.SendPropertyChanged("HCYields1");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_REC_ID; the back reference is recoveryOilCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield2", Storage = "_HCYields2", ThisKey = "NM_ID", OtherKey = "NM_CUR_REC_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields2
        {
            get
            {
                return this._HCYields2.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields2.Entity;
                if (((previousValue != value) || (this._HCYields2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields2.Entity = null;
                        previousValue.recoveryOilCurve = null;
                    }
                    this._HCYields2.Entity = value;
                    if ((value != null))
                    {
                        value.recoveryOilCurve = this;
                    }
                    this.SendPropertyChanged("HCYields2");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_FVF_ID; the back reference is fvfOilCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield3", Storage = "_HCYields3", ThisKey = "NM_ID", OtherKey = "NM_CUR_FVF_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields3
        {
            get
            {
                return this._HCYields3.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields3.Entity;
                if (((previousValue != value) || (this._HCYields3.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields3.Entity = null;
                        previousValue.fvfOilCurve = null;
                    }
                    this._HCYields3.Entity = value;
                    if ((value != null))
                    {
                        value.fvfOilCurve = this;
                    }
                    this.SendPropertyChanged("HCYields3");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_REC_GAS_ID; the back reference is recoveryGasCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield4", Storage = "_HCYields4", ThisKey = "NM_ID", OtherKey = "NM_CUR_REC_GAS_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields4
        {
            get
            {
                return this._HCYields4.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields4.Entity;
                if (((previousValue != value) || (this._HCYields4.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields4.Entity = null;
                        previousValue.recoveryGasCurve = null;
                    }
                    this._HCYields4.Entity = value;
                    if ((value != null))
                    {
                        value.recoveryGasCurve = this;
                    }
                    this.SendPropertyChanged("HCYields4");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_GER_GAS_ID; the back reference is gerGasCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield5", Storage = "_HCYields5", ThisKey = "NM_ID", OtherKey = "NM_CUR_GER_GAS_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields5
        {
            get
            {
                return this._HCYields5.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields5.Entity;
                if (((previousValue != value) || (this._HCYields5.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields5.Entity = null;
                        previousValue.gerGasCurve = null;
                    }
                    this._HCYields5.Entity = value;
                    if ((value != null))
                    {
                        value.gerGasCurve = this;
                    }
                    this.SendPropertyChanged("HCYields5");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_OIL_PERC_ID; the back reference is oilProportionCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield6", Storage = "_HCYields6", ThisKey = "NM_ID", OtherKey = "NM_CUR_OIL_PERC_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields6
        {
            get
            {
                return this._HCYields6.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields6.Entity;
                if (((previousValue != value) || (this._HCYields6.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields6.Entity = null;
                        previousValue.oilProportionCurve = null;
                    }
                    this._HCYields6.Entity = value;
                    if ((value != null))
                    {
                        value.oilProportionCurve = this;
                    }
                    this.SendPropertyChanged("HCYields6");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_SOLUTION_ID; the back reference is solutionCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield7", Storage = "_HCYields7", ThisKey = "NM_ID", OtherKey = "NM_CUR_SOLUTION_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields7
        {
            get
            {
                return this._HCYields7.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields7.Entity;
                if (((previousValue != value) || (this._HCYields7.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields7.Entity = null;
                        previousValue.solutionCurve = null;
                    }
                    this._HCYields7.Entity = value;
                    if ((value != null))
                    {
                        value.solutionCurve = this;
                    }
                    this.SendPropertyChanged("HCYields7");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_COND_SOLUT_ID; the back reference is condesanteSolutionCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield8", Storage = "_HCYields8", ThisKey = "NM_ID", OtherKey = "NM_CUR_COND_SOLUT_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields8
        {
            get
            {
                return this._HCYields8.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields8.Entity;
                if (((previousValue != value) || (this._HCYields8.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields8.Entity = null;
                        previousValue.condesanteSolutionCurve = null;
                    }
                    this._HCYields8.Entity = value;
                    if ((value != null))
                    {
                        value.condesanteSolutionCurve = this;
                    }
                    this.SendPropertyChanged("HCYields8");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_CONDENSATE_ID; the back reference is condensateCurve.
        /// </summary>
        [Association(Name = "Curves_HCYield9", Storage = "_HCYields9", ThisKey = "NM_ID", OtherKey = "NM_CUR_CONDENSATE_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields9
        {
            get
            {
                return this._HCYields9.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields9.Entity;
                if (((previousValue != value) || (this._HCYields9.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields9.Entity = null;
                        previousValue.condensateCurve = null;
                    }
                    this._HCYields9.Entity = value;
                    if ((value != null))
                    {
                        value.condensateCurve = this;
                    }
                    this.SendPropertyChanged("HCYields9");
                }
            }
        }

        /// <summary>
        /// Linked through NM_CUR_SURFACE_ID; the back reference is surfaceloss.
        /// </summary>
        [Association(Name = "Curves_HCYield10", Storage = "_HCYields10", ThisKey = "NM_ID", OtherKey = "NM_CUR_SURFACE_ID", IsUnique = true, IsForeignKey = false)]
        public HCYield HCYields10
        {
            get
            {
                return this._HCYields10.Entity;
            }
            set
            {
                HCYield previousValue = this._HCYields10.Entity;
                if (((previousValue != value) || (this._HCYields10.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HCYields10.Entity = null;
                        previousValue.surfaceloss = null;
                    }
                    this._HCYields10.Entity = value;
                    if ((value != null))
                    {
                        value.surfaceloss = this;
                    }
                    this.SendPropertyChanged("HCYields10");
                }
            }
        }

        /// <summary>
        /// The three Grv associations use different key columns on the same row type. This one uses
        /// NM_AREA_CURVE_ID with back reference CurveAreaGrv.
        /// </summary>
        [Association(Name = "Curves_Grv", Storage = "_Grvs", ThisKey = "NM_ID", OtherKey = "NM_AREA_CURVE_ID", IsUnique = true, IsForeignKey = false)]
        public Grv Grvs
        {
            get
            {
                return this._Grvs.Entity;
            }
            set
            {
                Grv previousValue = this._Grvs.Entity;
                if (((previousValue != value) || (this._Grvs.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Grvs.Entity = null;
                        previousValue.CurveAreaGrv = null;
                    }
                    this._Grvs.Entity = value;
                    if ((value != null))
                    {
                        value.CurveAreaGrv = this;
                    }
                    this.SendPropertyChanged("Grvs");
                }
            }
        }

        /// <summary>
        /// Linked through NM_TRAP_FILL_CURVE_ID; the back reference is CurveTrapFill.
        /// </summary>
        [Association(Name = "Curves_Grv1", Storage = "_Grvs1", ThisKey = "NM_ID", OtherKey = "NM_TRAP_FILL_CURVE_ID", IsUnique = true, IsForeignKey = false)]
        public Grv Grvs1
        {
            get
            {
                return this._Grvs1.Entity;
            }
            set
            {
                Grv previousValue = this._Grvs1.Entity;
                if (((previousValue != value) || (this._Grvs1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Grvs1.Entity = null;
                        previousValue.CurveTrapFill = null;
                    }
                    this._Grvs1.Entity = value;
                    if ((value != null))
                    {
                        value.CurveTrapFill = this;
                    }
                    this.SendPropertyChanged("Grvs1");
                }
            }
        }

        /// <summary>
        /// Linked through NM_NET_GROSS_CURVE_ID; the back reference is CurveNetGross.
        /// </summary>
        [Association(Name = "Curves_Grv2", Storage = "_Grv", ThisKey = "NM_ID", OtherKey = "NM_NET_GROSS_CURVE_ID", IsUnique = true, IsForeignKey = false)]
        public Grv Grv
        {
            get
            {
                return this._Grv.Entity;
            }
            set
            {
                Grv previousValue = this._Grv.Entity;
                if (((previousValue != value) || (this._Grv.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Grv.Entity = null;
                        previousValue.CurveNetGross = null;
                    }
                    this._Grv.Entity = value;
                    if ((value != null))
                    {
                        value.CurveNetGross = this;
                    }
                    this.SendPropertyChanged("Grv");
                }
            }
        }
        #endregion

        #region Definição dos Observers Propriety Changed
        /// <summary>
        /// Raised before a column or association value changes, with no property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the change, with the name of the changed property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One empty-name argument object is shared by every instance, since the changing event
        /// never carries a property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Every setter calls this before writing its field, so listeners see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written; a new argument object carries the property name each
        /// time.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
