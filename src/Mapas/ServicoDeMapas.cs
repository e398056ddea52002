/*
 * Fetches wells, exploration blocks and production fields from the map web service, caches each
 * array after its first successful load, and draws them as pins and polygons on map layers. Well
 * lookups by name read only the cached well array, so loadPocos or setPocosMap must have run
 * first; until then they return null or -1. A well's production is requested by a table name
 * derived from its normalised name, then plotted as a spline with an optional forecasting trend
 * line and returned either as the chart or as an HTML image tag. When the service endpoint cannot
 * be found, block and field layers fall back to local shapefiles, and polygon labels go to the
 * shared text layer rather than to the layer being filled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using HCCalc.MapWcfService;
using Microsoft.Maps.MapControl.WPF;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms;
using System.Linq;
using HCCalc.Forms;
using HCCalc.Utils;
using System.IO;
using Catfood.Shapefile;

namespace HCCalc.Mapas
{
    public class ServicoDeMapas
    {
        /// <summary>
        /// Cached service results. Each stays null until its first successful fetch and is not
        /// refreshed afterwards, so a failed fetch is retried by the next call that needs it.
        /// </summary>
        private Poco[] pocos;
        private Bloco[] blocos;
        private Campo[] campos;
        /// <summary>
        /// Minimum number of production records needed before a trend line is drawn. It is only set
        /// inside getTrendParameters, so it stays 0 until the first chart has gone through that
        /// call.
        /// </summary>
        public int TypeRegression;


        public ServicoDeMapas()
        {
        }


        /// <summary>
        /// Returns feature IDs of wells whose name contains the given text, or null if wells are
        /// not loaded yet. Well names are lowercased and stripped of spaces, dashes and
        /// underscores. The search text is normalised the same way before matching.
        /// </summary>
        public List<int> getPocosByName(string partialName)
        {

            if (pocos == null)
            {
                return null;
            }

            // Both sides are normalised the same way, so "P-12 A" and "p_12a" both become "p12a"
            // and a search for "12a" matches either; an empty search string matches every well.
            partialName = partialName.ToLower().Trim().Replace(" ", "").Replace("-", "").Replace("_", "");
            List<int> hfid = new List<int>();

            foreach (var p in pocos)
            {
                if (p.Name.ToLower().Trim().Replace(" ", "").Replace("-", "").Replace("_", "").Contains(partialName))
                {
                    hfid.Add(p.FeatureID);
                }
            }

            return hfid;
        }

        /// <summary>
        /// Exact, case-sensitive match on the raw well name with no normalisation, unlike
        /// getPocosByName. Returns the first match's FeatureID, or -1 when wells are not loaded,
        /// the name is empty or no well matches.
        /// </summary>
        public int GetPocoFeature(string PocoName)
        {
            if ((this.pocos == null) || (PocoName == ""))
            {
                return -1;
            }
            foreach (Poco p in this.pocos)
            {
                if (p.Name == PocoName)
                {
                    return p.FeatureID;
                }
            }
           return -1;
        }

        /// <summary>
        /// Returns the cached well names in array order, or null if wells have not been loaded.
        /// </summary>
        public List<string> getPocosNames()
        {

            if (pocos == null)
            {
                return null;
            }
           
            List<string> hfid = new List<string>();

            foreach (var p in pocos)
            {
                hfid.Add(p.Name);
            }

            return hfid;
        }

        /// <summary>
        /// Fetches wells only when none are cached; a failure is written to the console and leaves
        /// the cache null, so the next call tries again.
        /// </summary>
        public void loadPocos()
        {
            try
            {
                ServiceClient chClint = new ServiceClient();
                if (pocos == null)
                {
                    pocos = chClint.listaPocos();
                }
            }
            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);
            }
        }

        //retorna producao de acordo com o nome da tabela do poco pesquisado
        public Producao[] getPocoProducao(string tablename)
        {
            // Any service failure is written to the console and yields null, so callers must check
            // for null.
            try
            {
                ServiceClient chClint = new ServiceClient();
                Producao[] prod = chClint.getPocoProducao(tablename);
                return prod;
            }
            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);

            }
            return null;
            
        }


        /// <summary>
        /// Rebuilds the well layer from scratch: AppGlobals.PocoLayer is emptied, then one pin per
        /// cached well is added with the "Pocos" template from the map control's resources and two
        /// mouse-down handlers from the main window, attached in the order shown. Every pin starts
        /// as a cluster of one with empty content and an empty Cluster list, which
        /// PocoPinPushList.hasConflict later relies on.
        /// </summary>
        public void setPocosMap(MainWindow mainWindow, MapUserControl MapaControl)
        {
            try
            {
                ServiceClient chClint = new ServiceClient();
                if (pocos == null)
                {
                    pocos = chClint.listaPocos();
                }
                AppGlobals.PocoLayer.Children.Clear();

                //Percorre a lista retornada pelo serviço, cria o layout visual e seta as configurações de focus 
                foreach (var poco in pocos)
                {
                    PocoPinPush pino = new PocoPinPush();

                    // Coordinates arrive as strings and are parsed with the current culture. A
                    // value that fails to parse throws, which ends the loop through the outer
                    // catch, so only the wells before it get pins.
                    double latitude = Double.Parse(poco.Ponto.Lat);
                    double longitude = Double.Parse(poco.Ponto.Lng);

                    pino.FeatureID = poco.FeatureID;
                    pino.Cluster = new List<int>();
                    pino.MouseDown += new MouseButtonEventHandler(mainWindow.pin_MouseDownMessage);
                    pino.MouseDown += new MouseButtonEventHandler(mainWindow.pin_MouseDown);
                    
                    //Configura a posição do pin na coordenada correta
                    pino.Content = "";

                    pino.Contador = 1;
                    pino.Location = new global::Microsoft.Maps.MapControl.WPF.Location(latitude, longitude);
                    pino.Template = (ControlTemplate)MapaControl.Resources["Pocos"];

                    //Adiciona o pino na tela
                    AppGlobals.PocoLayer.Children.Add(pino);
                    // The tooltip shows the well name on one line and the raw latitude and
                    // longitude strings on the next.
                    ToolTipService.SetToolTip(pino, poco.Name + "\r\n" + poco.Ponto.Lat + ", " + poco.Ponto.Lng);
                }
            }



            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Sends all feature IDs in one service call and returns the service's text unchanged; on
        /// any failure it logs the message and returns an empty string.
        /// </summary>
        public string getPocoInformation(List<int> featureid)
        {
            try
            {
                ServiceClient chClint = new ServiceClient();

                string str = chClint.getPocoInfoByID(featureid.ToArray());

                return str;

            }
            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);
            }
            return "";
        }

        /// <summary>
        /// Builds one HTML image tag per feature ID, in input order, with an empty string for a
        /// well whose production comes back null. Any exception, including a feature ID missing
        /// from the cached wells or wells not yet loaded, abandons the whole list and returns null
        /// instead of a partial result.
        /// </summary>
        public List<string> getCurvaProducao(List<int> featureid)
        {

            List<string> ss = new List<string>();
            try
            {
                ServiceClient chClint = new ServiceClient();

                //Percorre a lista retornada pelo serviço, cria o layout visual e seta as configurações de focus 
                foreach (int fid in featureid)
                {

                    string poconame = "";
                    // The production table name is the well name trimmed, stripped of dashes,
                    // spaces and underscores, and lowercased, so "P-12 A" becomes "p12a". First
                    // throws when no cached well has this feature ID.
                    poconame = (from eh in pocos
                                where eh.FeatureID == fid
                                select eh).First().Name.Trim().Replace("-", "").Replace(" ", "").Replace("_", "").ToLower();
                    Producao[] prod = chClint.getPocoProducao(poconame);
                    if (prod != null)
                    {
                        //Cria o gráfico
                        Chart mychart = new Chart();

                        //Configura gráfico
                        mychart.Series.Add("serie");
                        mychart.Series["serie"].ChartType = SeriesChartType.Spline;

                        mychart.ChartAreas.Add("area");
                        mychart.ChartAreas["area"].AxisY.Title = "Oil bbl/day";
                        mychart.ChartAreas["area"].AxisX.Title = "Period";
                        mychart.ChartAreas["area"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;


                        // Points are placed at x = 1, 2, 3 and so on in date order, each labelled
                        // with its month and year, so gaps between periods do not change the
                        // spacing.
                        int count = 1;
                        int interval = prod.Count() / 10;

                        interval = interval < 1 ? 1 : interval;

                        //Percorre os resultados adicionando pontos em lista 
                        foreach (Producao p in prod.OrderBy(eh => eh.DT_PERIODO))
                        {
                            double oil = p.DB_OLEO;
                            DataPoint dp = new DataPoint(count, oil);
                            dp.AxisLabel = p.DT_PERIODO.ToString("MM/yyyy");
                            mychart.Series["serie"].Points.Add(dp);
                            Console.WriteLine(count.ToString() + "  " + oil.ToString());
                            count++;

                        }

                        //Get trend parameters
                        string strParam = getTrendParameters();

                        //Adiciona linha de tendência
                        if (prod.Count() >= TypeRegression)
                        {

                            // The trend series is added only when there are at least
                            // TypeRegression records, a value getTrendParameters has just set;
                            // with its value of 4, a well with 3 records gets no trend line. The
                            // forecast goes into a separate line series named serietrendout, so
                            // the spline itself is left untouched.
                            Series inputSeries = mychart.Series["serie"];
                            Series outputSeries = mychart.Series.Add("serietrendout");
                            outputSeries.ChartType = SeriesChartType.Line;

                            mychart.DataManipulator.FinancialFormula(FinancialFormula.Forecasting, strParam, inputSeries, outputSeries);
                        }

                        //Salva imagem
                        MemoryStream strImg = new MemoryStream();
                        // The chart is rendered to PNG in memory, and the bytes are Base64-encoded
                        // into a data URI, so the tag carries the image inline without a separate
                        // file.
                        mychart.SaveImage(strImg, ChartImageFormat.Png);


                        //Retorna lista de popup do box
                        string html = "<img style=\"height: 200px;width: 100%;\" src=\"data:image/png;base64," + getByteArrayString(strImg.ToArray()) + "\" alt=\"Production Curve\"/>";

                        ss.Add(html);
                    }

                    else
                    {
                        ss.Add("");
                    }

                }
                return ss;
            }
            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);

            }
            return null;
        }

        /// <summary>
        /// Builds the same chart as getCurvaProducao but returns the control itself, and returns
        /// null when production is null or empty. It has no try block, so service errors, an
        /// unknown feature ID or unloaded wells reach the caller as exceptions.
        /// </summary>
        public Chart GetPraductionCurveImage(int featureID)
        {

            ServiceClient chClint = new ServiceClient();

            string poconame = "";
            poconame = (from eh in pocos
                        where eh.FeatureID == featureID
                        select eh).First().Name.Trim().Replace("-", "").Replace(" ", "").Replace("_", "").ToLower();
            Producao[] prod = chClint.getPocoProducao(poconame);
            if ((prod != null) && (prod.Count() > 0))
            {
                //Cria o gráfico
                Chart mychart = new Chart();

                //Configura gráfico
                mychart.Series.Add("serie");
                mychart.Series["serie"].ChartType = SeriesChartType.Spline;

                mychart.ChartAreas.Add("area");
                mychart.ChartAreas["area"].AxisY.Title = "Oil bbl/day";
                mychart.ChartAreas["area"].AxisX.Title = "Period";
                mychart.ChartAreas["area"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;

                int count = 1;
                int interval = prod.Count() / 10;

                interval = interval < 1 ? 1 : interval;

                //Percorre os resultados adicionando no gráfico
                foreach (Producao p in prod.OrderBy(eh => eh.DT_PERIODO))
                {
                    double oil = p.DB_OLEO;

                    DataPoint dp = new DataPoint(count, oil);
                    dp.AxisLabel = p.DT_PERIODO.ToString("MM/yyyy");
                    mychart.Series["serie"].Points.Add(dp);
                    Console.WriteLine(count.ToString() + "  " + oil.ToString());
                    count++;
                }

                //Get trend parameters
                string strParam = getTrendParameters();

                //Adiciona linha de tendência
                if (prod.Count() >= TypeRegression)
                {
                    Series inputSeries = mychart.Series["serie"];
                    Series outputSeries = mychart.Series.Add("serietrendout");
                    outputSeries.ChartType = SeriesChartType.Line;

                    mychart.DataManipulator.FinancialFormula(FinancialFormula.Forecasting, strParam, inputSeries, outputSeries);
                }

                return mychart;
            }

            return null;
        }

        /// <summary>
        /// The bitmap decoded from the stream is copied into a new Bitmap before the stream is
        /// disposed, because a GDI+ bitmap built from a stream needs that stream open for its whole
        /// lifetime.
        /// </summary>
        public static System.Drawing.Bitmap ByteToImage(byte[] blob)
        {
            MemoryStream mStream = new MemoryStream();
            mStream.Write(blob, 0, blob.Length);
            mStream.Position = 0;
            System.Drawing.Bitmap bm;
            using (System.Drawing.Bitmap src = new System.Drawing.Bitmap(mStream, false))
            {
                bm = new System.Drawing.Bitmap(src);
            }
            mStream.Dispose();
            return bm;
        }

        /// <summary>
        /// Builds the comma-separated parameter string for the forecasting formula in the order
        /// regression type, trend shift, show error, show fitting error; with the values here it
        /// returns "4,0,false,false". As a side effect it stores the parsed regression type in
        /// TypeRegression, which the chart methods read right after calling this.
        /// </summary>
        private string getTrendParameters()
        {
            // Define regression type.   Can be Linear, Polynomail, Power, Exponential, or Logarithmic
            string strRegTypeParam = "4";

            // This can be any positive integer.
            // Determines if polyorder param is applicable and default to linear
            bool IsPositiveInteger = true;
            int posNum = -1;

            try
            {
                IsPositiveInteger = Int32.TryParse(strRegTypeParam, out posNum);
            }
            catch (System.ArgumentException e)
            {

            }

            // TypeRegression is updated only when the regression text parses as an integer.
            // Otherwise it keeps its previous value, which is 0 before the first successful parse,
            // and then every record count qualifies for a trend line.
            if (IsPositiveInteger)
            {
                TypeRegression = Convert.ToInt32(strRegTypeParam);
            }

            // Specify if historical values of regression line should be shown.
            // Historical values are parameters "ShowError" and "ShowFittingError".
            //
            string bShowFittingError = "false";

            // Define if error curve to be drawn.
            // Length of forecasted line divides this parameter.
            // If 1 is specified - we'll get forecasting error,
            // if 2 is specified - we'll get mean error between fitting error and forecasting error.
            // Using this parameter, you can specify levels of error 
            // between; 1 - to show only forecasting error,   2 to show only fitting error
            string bShowError = "false";


            //Set the trend duration
            int iTrendShift = 0;

            string strParamSet =
                strRegTypeParam + "," +
                iTrendShift.ToString() + "," +
                bShowError + "," + 
                bShowFittingError;

            return strParamSet;
        }


        private string getByteArrayString(Byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Draws nothing for a block with no vertices. The polygon goes on the given layer. The
        /// name label, if requested and the name is not empty, goes on AppGlobals.TextLayer,
        /// centred on the plain average of the vertices: corners (0,0), (0,2), (2,2), (2,0) place
        /// it at (1,1).
        /// </summary>
        private void RenderBlocoOnLayer(Bloco bloco, MapLayer layer, Brush fill, Brush stroke, bool addText)
        {
            if (bloco.Poligono.Count() > 0)
            {
                var poly = new MapPolygon
                {
                    Locations = this.PointDArrayToLocationCollection(bloco.Poligono),
                    Fill = fill,
                    Stroke = stroke

                };

                layer.Children.Add(poly);

                if ((!string.IsNullOrEmpty(bloco.Name)) && (addText))
                {
                    double averageLat = poly.Locations.Select(new Func<global::Microsoft.Maps.MapControl.WPF.Location, double>(l => l.Latitude)).Average();
                    double averageLong = poly.Locations.Select(new Func<global::Microsoft.Maps.MapControl.WPF.Location, double>(l => l.Longitude)).Average();
                    var block = new TextBlock { Text = bloco.Name };
                    global::Microsoft.Maps.MapControl.WPF.MapLayer.SetPositionOrigin(block, PositionOrigin.Center);
                    global::Microsoft.Maps.MapControl.WPF.MapLayer.SetPosition(block, new global::Microsoft.Maps.MapControl.WPF.Location(averageLat, averageLong));
                    AppGlobals.TextLayer.Children.Add(block);

                }

            }
        }

        /// <summary>
        /// Uses the same drawing and labelling steps as RenderBlocoOnLayer, applied to a production
        /// field.
        /// </summary>
        private void RenderCampoOnLayer(Campo campo, MapLayer layer, Brush fill, Brush stroke, bool addText)
        {
            if (campo.Poligono.Count() > 0)
            {
                var poly = new MapPolygon
                {
                    Locations = this.PointDArrayToLocationCollection(campo.Poligono),
                    Fill = fill,
                    Stroke = stroke

                };

                layer.Children.Add(poly);

                if ((!string.IsNullOrEmpty(campo.Name)) && (addText))
                {
                    double averageLat = poly.Locations.Select(new Func<global::Microsoft.Maps.MapControl.WPF.Location, double>(l => l.Latitude)).Average();
                    double averageLong = poly.Locations.Select(new Func<global::Microsoft.Maps.MapControl.WPF.Location, double>(l => l.Longitude)).Average();
                    var block = new TextBlock { Text = campo.Name };
                    global::Microsoft.Maps.MapControl.WPF.MapLayer.SetPositionOrigin(block, PositionOrigin.Center);
                    global::Microsoft.Maps.MapControl.WPF.MapLayer.SetPosition(block, new global::Microsoft.Maps.MapControl.WPF.Location(averageLat, averageLong));
                    AppGlobals.TextLayer.Children.Add(block);

                }

            }
        }

        /// <summary>
        /// Empties the target layer first, then draws every block with a transparent fill and a
        /// dark grey outline. If the service endpoint cannot be found, it draws the local block
        /// shapefile instead and labels from its NOM_BLOCO column. Any other failure is only
        /// logged, which can leave the layer partly drawn or empty.
        /// </summary>
        public void setBlocoMap(MapLayer mapalayer, bool addText = false)
        {
            mapalayer.Children.Clear();
            try
            {
                ServiceClient chClint = new ServiceClient();
                if (blocos == null)
                {
                     blocos = chClint.listaBlocos();
                }
                //Percorre a lista retornada pelo serviço, cria o layout visual e seta as configurações de focus 
                foreach (var b in blocos)
                {
                    this.RenderBlocoOnLayer(b, mapalayer, new SolidColorBrush(Colors.Transparent), new SolidColorBrush(Colors.DarkGray), addText);
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                AppGlobals.ShapeRender.insertMapLayer(mapalayer, "Mapas/BlocoExploracao.shp", new SolidColorBrush(Colors.Transparent), new SolidColorBrush(Colors.DarkGray), "NOM_BLOCO", addText);
            }
            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as setBlocoMap for production fields, with orange outlines; the
        /// fallback is the CamposProducao shapefile, labelled from NOM_CAMPO.
        /// </summary>
        public void setCampoMap(MapLayer mapalayer, bool addText = false)
        {
            mapalayer.Children.Clear();
            try
            {
                ServiceClient chClint = new ServiceClient();
                if (campos == null)
                {
                    campos = chClint.listaCampos();
                }
                //Percorre a lista retornada pelo serviço, cria o layout visual e seta as configurações de focus 
                foreach (var b in campos)
                {
                    this.RenderCampoOnLayer(b, mapalayer, new SolidColorBrush(Colors.Transparent), new SolidColorBrush(Colors.Orange), addText);
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                AppGlobals.ShapeRender.insertMapLayer(mapalayer, "Mapas/CamposProducao.shp", new SolidColorBrush(Colors.Transparent), new SolidColorBrush(Colors.Orange), "NOM_CAMPO", addText);
            }
            catch (Exception ex)
            {
                global::System.Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Parses each vertex's latitude and longitude strings into a map location, keeping vertex
        /// order; a string that does not parse throws out to the calling method.
        /// </summary>
        private LocationCollection PointDArrayToLocationCollection(Ponto[] points)
        {
            LocationCollection locations = new LocationCollection();
            int num = points.Length;
            double lat=-1, longi=-1;
            for (int i = 0; i < num; i++)
            {
                lat = Double.Parse(points[i].Lat);
                longi = Double.Parse(points[i].Lng);
                locations.Add(new global::Microsoft.Maps.MapControl.WPF.Location(lat, longi));
            }
            return locations;
        }
    }
}
