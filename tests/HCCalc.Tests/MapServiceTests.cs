using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using HCCalc.Forms.Controls;
using HCCalc.Mapas;
using HCCalc.MapWcfService;
using HCCalc.Utils;
using Microsoft.Maps.MapControl.WPF;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// Starts the map service stand-in with stubs/MapServer/start.sh on the address App.config
    /// names, and stops it with kill.
    /// </summary>
    public sealed class MapServerFixture : IDisposable
    {
        private string pid;
        private readonly Uri address = new ServiceClient().Endpoint.Address.Uri;

        public MapServerFixture()
        {
            // No kept-alive connection outlives a server that a test class stopped: a later server
            // on the same address would get requests over its dead socket and time out.
            System.Net.ServicePointManager.FindServicePoint(address).ConnectionLeaseTimeout = 0;
        }

        public void Start()
        {
            if (pid != null)
            {
                return;
            }
            pid = Run("bash", "\"" + Path.Combine(Repo.Root(), "stubs", "MapServer", "start.sh") + "\" " + address);
        }

        public void Stop()
        {
            if (pid == null)
            {
                return;
            }
            Run("kill", pid);
            pid = null;
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var tcp = new TcpClient(address.Host, address.Port)) { }
                    System.Threading.Thread.Sleep(100);
                }
                catch (SocketException)
                {
                    return;
                }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private static string Run(string file, string args)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, file + " " + args + " failed");
                return output;
            }
        }
    }

    /// <summary>
    /// The map service jobs through ServicoDeMapas and RodadasControl, against the data in
    /// stubs/MapServer/data (4 blocks, 6 fields, 11 wells, 7 round results), and the shapefile
    /// fallback in src/Mapas when no server listens.
    /// </summary>
    public class MapServiceTests : IClassFixture<MapServerFixture>
    {
        private readonly MapServerFixture server;

        public MapServiceTests(MapServerFixture server)
        {
            this.server = server;
            // As the MainWindow constructor sets them.
            AppGlobals.ShapeRender = AppGlobals.ShapeRender ?? new ShapeFileRender();
            AppGlobals.TextLayer = AppGlobals.TextLayer ?? new MapLayer();
        }

        [Fact]
        public void ServicoDeMapasDrawsBlocksFieldsAndWellProductionFromTheService()
        {
            server.Start();
            var mapas = new ServicoDeMapas();
            MapLayer blocos = new MapLayer(), campos = new MapLayer();
            mapas.setBlocoMap(blocos);
            mapas.setCampoMap(campos);
            Assert.Equal(4, blocos.Children.Count);
            Assert.Equal(6, campos.Children.Count);

            mapas.loadPocos();
            Assert.Equal(11, mapas.getPocosNames().Count);
            // The search ignores case, spaces and dashes on both sides.
            Assert.Equal(new List<int> { mapas.GetPocoFeature("7-MRL-3D-RJS") }, mapas.getPocosByName("7 MRL"));
            var ids = new List<int> { mapas.GetPocoFeature("7-MRL-3D-RJS"), mapas.GetPocoFeature("1-SPS-99") };
            string html = mapas.getPocoInformation(ids);
            Assert.Equal(2, html.Split(new[] { "</body>" }, StringSplitOptions.None).Length - 1);
            Assert.True(html.IndexOf("7-MRL-3D-RJS") < html.IndexOf("1-SPS-99"));
            Assert.Equal(12, mapas.getPocoProducao("7mrl3drjs").Length);
            // A dry well has no production: no chart, but its place in the list is kept.
            List<string> charts = mapas.getCurvaProducao(ids);
            Assert.StartsWith("<img", charts[0]);
            Assert.Equal("", charts[1]);
        }

        [Fact]
        public void RodadasControlLoadsAndSearchesRoundsAndWells()
        {
            server.Start();
            AppGlobals.RodadasInfo = null;
            AppGlobals.PocosInfo = null;
            var control = new RodadasControl();
            control.GetDataRodadas();
            Assert.Equal(7, AppGlobals.RodadasInfo.Count);
            control.FiltrarRodadasInfo("s-m-518");
            Assert.Contains(Descendants(control), c => c is Label && c.Text == "1/1");

            control.GetDataPoco();
            Assert.Equal(11, AppGlobals.PocosInfo.Count);
            control.FiltrarRodadasInfo("santos");
            Assert.Contains(Descendants(control), c => c is Label && c.Text == "1/1");
        }

        [Fact]
        public void WithNoServerBlocksAndFieldsComeFromTheShapefiles()
        {
            server.Stop();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            var mapas = new ServicoDeMapas();
            MapLayer blocos = new MapLayer(), campos = new MapLayer();
            int labels = AppGlobals.TextLayer.Children.Count;
            mapas.setBlocoMap(blocos);
            mapas.setCampoMap(campos, true);
            Assert.Equal(4, blocos.Children.Count);
            Assert.Equal(6, campos.Children.Count);
            // The Latin-1 field names come back with their accents.
            Assert.Contains(Enumerable.Range(labels, AppGlobals.TextLayer.Children.Count - labels),
                i => (AppGlobals.TextLayer.Children[i] as System.Windows.Controls.TextBlock)?.Text == "Búzios");
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
    }
}
