// Stands in for HCCalc's remote WCF map service (Service.svc), which served ANP wells, monthly
// production, exploration blocks, production fields and bid rounds. It hosts the project's own
// IService contract over basicHttpBinding and computes every answer from the ';'-separated UTF-8
// files in data/ (read on each call, numbers in the invariant culture):
// pocos.csv (FeatureID;NamePoco;Lat;Lng; then PocosInfo members), producao.csv (NamePoco; then
// Producao members), blocos.csv and campos.csv (Name;Poligono as "lat lng, lat lng, ..."),
// rodadas.csv (Rodada members). A header cell names the member it fills; an empty cell is null.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using HCCalc.MapWcfService;

namespace HCCalc.MapServer
{
    public class MapService : IService
    {
        private static readonly string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>
        /// The rows of a data file, each keyed by the header cells.
        /// </summary>
        private static List<Dictionary<string, string>> Read(string file)
        {
            string[] lines = File.ReadAllLines(Path.Combine(DataDir, file), Encoding.UTF8).Where(l => l.Trim() != "").ToArray();
            string[] head = lines[0].Split(';');
            return lines.Skip(1).Select(l => l.Split(';')).Select(c => Enumerable.Range(0, head.Length)
                .ToDictionary(i => head[i].Trim(), i => i < c.Length && c[i].Trim() != "" ? c[i].Trim() : null)).ToList();
        }

        /// <summary>
        /// A data contract filled from the row cells whose header names one of its members.
        /// </summary>
        private static T Fill<T>(Dictionary<string, string> row) where T : new()
        {
            T item = new T();
            foreach (var cell in row.Where(c => c.Value != null))
            {
                var p = typeof(T).GetProperty(cell.Key);
                if (p != null)
                {
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(item, Convert.ChangeType(cell.Value, t, CultureInfo.InvariantCulture));
                }
            }
            return item;
        }

        /// <summary>
        /// The well-name key the client sends: lower case, without spaces, '-' or '_'.
        /// </summary>
        private static string Norm(string name)
        {
            return (name ?? "").Trim().Replace("-", "").Replace(" ", "").Replace("_", "").ToLowerInvariant();
        }

        private static Ponto[] Ring(string text)
        {
            return (text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Select(p => new Ponto { Lat = p[0], Lng = p[1] }).ToArray();
        }

        public Poco[] listaPocos()
        {
            return Read("pocos.csv").Select(r => new Poco
            {
                FeatureID = int.Parse(r["FeatureID"], CultureInfo.InvariantCulture),
                Name = r["NamePoco"],
                Ponto = new Ponto { Lat = r["Lat"], Lng = r["Lng"] }
            }).ToArray();
        }

        public PocosInfo[] ListaPocosInfo()
        {
            return Read("pocos.csv").Select(Fill<PocosInfo>).ToArray();
        }

        /// <summary>
        /// One small HTML page per requested id, in request order, each with its own &lt;/body&gt;:
        /// the client inserts a production chart before each one.
        /// </summary>
        public string getPocoInfoByID(int[] featureid)
        {
            var rows = Read("pocos.csv");
            var html = new StringBuilder();
            foreach (int id in featureid ?? new int[0])
            {
                var row = rows.FirstOrDefault(r => r["FeatureID"] == id.ToString(CultureInfo.InvariantCulture));
                html.Append("<html><body style=\"font-family:Arial;font-size:11px;\">");
                if (row == null)
                {
                    html.Append("<div>Well " + id + " not found.</div>");
                }
                else
                {
                    html.Append("<b>" + WebUtility.HtmlEncode(row["NamePoco"]) + "</b><table>");
                    foreach (var cell in row.Where(c => c.Key != "FeatureID" && c.Key != "NamePoco"))
                    {
                        html.Append("<tr><td>" + cell.Key + "</td><td>" + WebUtility.HtmlEncode(cell.Value) + "</td></tr>");
                    }
                    html.Append("</table>");
                }
                html.Append("</body></html>");
            }
            return html.ToString();
        }

        /// <summary>
        /// The monthly rows of the well whose normalised name is tablename, or null when it has none.
        /// </summary>
        public Producao[] getPocoProducao(string tablename)
        {
            var rows = Read("producao.csv");
            var prod = rows.Select((r, i) => new { r, i }).Where(x => Norm(x.r["NamePoco"]) == Norm(tablename))
                .Select(x => { var p = Fill<Producao>(x.r); p.NM_ID = x.i + 1; return p; }).ToArray();
            return prod.Length > 0 ? prod : null;
        }

        public Rodada[] getRodadaInfo()
        {
            return Read("rodadas.csv").Select(Fill<Rodada>).ToArray();
        }

        public Bloco[] listaBlocos()
        {
            return Read("blocos.csv").Select(r => new Bloco { Name = r["Name"], Poligono = Ring(r["Poligono"]) }).ToArray();
        }

        public Campo[] listaCampos()
        {
            return Read("campos.csv").Select(r => new Campo { Name = r["Name"], Poligono = Ring(r["Poligono"]) }).ToArray();
        }
    }

    public static class Program
    {
        /// <summary>
        /// Serves until the process is killed. The address comes from the first argument, else
        /// from the "Address" app setting.
        /// </summary>
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Address"];
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
            var host = new ServiceHost(typeof(MapService), new Uri(address));
            host.AddServiceEndpoint(typeof(IService), binding, "");
            host.Open();
            Console.WriteLine("Map service listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
