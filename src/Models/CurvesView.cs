namespace HCCalc.Models
{
    /// <summary>
    /// Clase para mostrar las curvas
    /// </summary>
    public class CurvesView
    {
        /// <summary>
        /// formato para el proposito principal de visualizacion
        /// </summary>
        private static string _formato = "0.###";

        /// <summary>
        /// nombre del grafico actual
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// probabillidad del 1%
        /// </summary>
        public string P01 { get { return Valores[0] == -1 ? "" : Valores[0].ToString(_formato); } }

        /// <summary>
        /// probabilidad del 10%
        /// </summary>
        public string P10 { get { return Valores[1] == -1 ? "" : Valores[1].ToString(_formato); } }

        /// <summary>
        /// probabilidad del 50%
        /// </summary>
        public string P50 { get { return Valores[2] == -1 ? "" : Valores[2].ToString(_formato); } }

        /// <summary>
        /// probabilidad del 90%
        /// </summary>
        public string P90 { get { return Valores[3] == -1 ? "" : Valores[3].ToString(_formato); } }

        /// <summary>
        /// probabilidad del 99%
        /// </summary>
        public string P99 { get { return Valores[4] == -1 ? "" : Valores[4].ToString(_formato); } }

        /// <summary>
        /// media del grafico
        /// </summary>
        public string Mean { get { return Valores[5] == -1 ? "" : Valores[5].ToString(_formato); } }

        /// <summary>
        /// valores de las cuervas de todas las que se utilizan
        /// </summary>
        public double[] Valores { get; set; }

        /// <summary>
        /// Se construye la clase con respecto a los valores de probabilidad de la curva, y el nombre de la misma
        /// </summary>
        /// <param name="label">nombre de la curva</param>
        /// <param name="p01">Valor de la probabilidad del 1%</param>
        /// <param name="p10">Valor de la probabilidad del 10%</param>
        /// <param name="p50">Valor de la probabilidad del 50%</param>
        /// <param name="p90">Valor de la probabilidad del 90%</param>
        /// <param name="p99">Valor de la probabilidad del 99%</param>
        /// <param name="mean">Valor de la media</param>
        public CurvesView(string label, double p01, double p10, double p50, double p90, double p99, double mean = -1) {
            // Valores feeds P01, P10, P50, P90, P99 and Mean at indices 0 to 5. A -1 in any slot
            // means no value and shows as empty text. Other values show with up to three decimals,
            // so 1.23456 gives "1.235".
            this.Name = label;
            this.Valores = new double[6];
            this.Valores[0] = p01;
            this.Valores[1] = p10;
            this.Valores[2] = p50;
            this.Valores[3] = p90;
            this.Valores[4] = p99;
            // mean defaults to -1, so Mean stays empty when it is not passed.
            this.Valores[5] = mean;
        }

        /// <summary>
        /// Se construye la clase a partir de un datasource Curves
        /// </summary>
        /// <param name="label">Nombre de la Curva</param>
        /// <param name="curve">Datasource data</param>
        public CurvesView(string label, Curves curve) {
            this.Name = label;
            this.Valores = new double[6];
            if (curve != null)
            {
                // Slot order must match the property indices: 1, 10, 50, 90 and 99 percent, then
                // the mean.
                this.Valores[0] = curve.GetP(1);
                this.Valores[1] = curve.GetP(10);
                this.Valores[2] = curve.GetP(50);
                this.Valores[3] = curve.GetP(90);
                this.Valores[4] = curve.GetP(99);
                this.Valores[5] = curve.mean;
            }
            else {
                // A null curve fills every slot with -1, so all six columns show empty.
                this.Valores[0] = -1;
                this.Valores[1] = -1;
                this.Valores[2] = -1;
                this.Valores[3] = -1;
                this.Valores[4] = -1;
                this.Valores[5] = -1;
            }
        }
    }
}
