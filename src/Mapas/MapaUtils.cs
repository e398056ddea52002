using HCCalc.Forms;
using HCCalc.Utils;
using Microsoft.Maps.MapControl.WPF;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using MapaControl = HCCalc.Forms.MapUserControl;

namespace HCCalc.Mapas
{
    /// <summary>
    /// Sets the map view and hides map labels and well pins that overlap others at the current
    /// zoom.
    /// </summary>
    public class MapaUtils
    {
        /// <summary>
        /// This field shares its name with the MapaControl alias, and the field wins inside the
        /// class.
        /// </summary>
        MapUserControl MapaControl;

        LocationRectList locList = new LocationRectList();
        /// <summary>
        /// Each first-time flag forces one layout pass, so ActualWidth and ActualHeight are
        /// measured before the first collision test.
        /// </summary>
        bool isFirstTimeLoad = true;

        PocoPinPushList locListPoco = new PocoPinPushList();
        bool isFirstTimeLoadPoco = true;


        public MapaUtils(MapUserControl mapControl)
        {
            this.MapaControl = mapControl;
        }

        /// <summary>
        /// Modifica a região de visualização do mapa pela envoltória das coordenadas do respectivo campo e reservatório
        /// também remove o que tiver dentro da layer de pushpin, E ADICIONA O CAMPO E RESERVATÓRIO.
        /// </summary>
        public void setLocationRectByPushPin()
        {
            LocationRect lrect = null;

            //Adiciona o PushPin no mapa
            ((Panel)AppGlobals.PinPushLayer).Children.Clear();

            // With no asset pins the view is left unchanged.
            if (AppGlobals.AssetPushPin.Count > 0)
            {
                double maxLat = double.MinValue;
                double minLat = double.MaxValue;

                double minLong = double.MaxValue;
                double maxLong = double.MinValue;

                foreach (var pushpin in AppGlobals.AssetPushPin)
                {
                    ToolTipService.SetToolTip(pushpin, pushpin.Title + "\r\n" + pushpin.Description);
                    ((Panel)AppGlobals.PinPushLayer).Children.Add(pushpin);

                    if (pushpin.Location.Latitude > maxLat)
                    {
                        maxLat = pushpin.Location.Latitude;
                    }
                    if (pushpin.Location.Latitude < minLat)
                    {
                        minLat = pushpin.Location.Latitude;
                    }
                    if (pushpin.Location.Longitude < minLong)
                    {
                        minLong = pushpin.Location.Longitude;
                    }
                    if (pushpin.Location.Longitude > maxLong)
                    {
                        maxLong = pushpin.Location.Longitude;
                    }
                }

                // The corners are northwest and southeast, as LocationRect expects.
                LocationRect lrectEnv = new LocationRect(new Location(maxLat, minLong), new Location(minLat, maxLong));


                // Pads the envelope by 0.2 degrees in total on each axis. A single pin still gets
                // a 0.2 by 0.2 view instead of a zero-size one.
                lrect = new LocationRect(lrectEnv.Center, lrectEnv.Width + 0.2, lrectEnv.Height + 0.2);
                MapaControl.myMap.SetView(lrect);
            }


        }


        /// <summary>
        /// Pega todos os textos ou rotulos e vai verificando se o mesmo pode ser exibido no estado atual do mapa, 
        /// eh feito isso para que nao se exiba TODOS os rotulos, provocando sobreposição de palavras
        /// </summary>
        public void DefineTextVisibisity()
        {

            // Each pass rebuilds the occupied list from scratch, so a label's visibility depends
            // only on the current view.
            locList.Clear();
            LocationRect mapAreaCurr = MapaControl.myMap.BoundingRectangle;
            int childCount = ((Panel)AppGlobals.TextLayer).Children.Count;
            List<TextBlock> listVisi = new List<TextBlock>();
            for (int i = 0; i < childCount; i++)
            {
                //O teste de colisão dos rotulos e textos é uma simples colisao entre retangulos,
                //por exemplo, 3 colisões em funex.
                //https://www.youtube.com/watch?v=gHnA7VmXLf8
                UIElement child = ((Panel)AppGlobals.TextLayer).Children[i];
                if (child is TextBlock)
                {
                    TextBlock el = (TextBlock)child;
                    // Everything starts hidden, and only labels placed without conflict are shown
                    // again.
                    el.Visibility = Visibility.Hidden;
                    // A tiny rectangle around the anchor, used only to test whether the label lies
                    // in the current view.
                    LocationRect lrectEl = new LocationRect(MapLayer.GetPosition(el), 0.01, 0.01);
                    if (mapAreaCurr.Intersects(lrectEl))
                    {
                        listVisi.Add(el);
                    }
                }
            }

            // Labels are placed in layer order, so earlier children take priority when two
            // overlap.
            for (int i = 0; i < listVisi.Count; i++)
            {
                TextBlock el = listVisi[i];
                Location loc = MapLayer.GetPosition(el);
                LocationRect lrectEl = new LocationRect(loc, 0.01, 0.01);

                if (isFirstTimeLoad)
                {
                    el.UpdateLayout();
                }

                // Extends the rectangle in screen space by the label's rendered size and converts
                // it back to coordinates, so the footprint follows the zoom.
                Point pp = MapaControl.myMap.LocationToViewportPoint(loc);
                pp.X += el.ActualWidth;
                pp.Y += el.ActualHeight;

                Location pos = MapaControl.myMap.ViewportPointToLocation(pp);
                //Bingo! DEFINIÇÃO DOS PONTOS DO RECTANGLE
                //https://msdn.microsoft.com/en-us/library/bb294569.aspx
                lrectEl = new LocationRect(loc, pos);
                if (!locList.hasConflict(lrectEl))
                {
                    //aqui eu verifico se posso inserir
                    //caso tenha colisão, por enquanto nao insiro!!!
                    locList.Add(lrectEl);
                    el.Visibility = Visibility.Visible;
                }


            }
            // Later passes rely on the sizes measured in the first pass.
            isFirstTimeLoad = false;
        }



        /// <summary>
        /// Pega todas as Labels dos Pocos e vai verificando se o mesmo pode ser exibido no estado atual do mapa, 
        /// eh feito isso para que nao se exiba TODOS os rotulos, provocando sobreposição de palavras
        /// aqui o metodo eh um pouco mais rustico que o outro, caso haja uma colisão NAO EXIBE O PONTO que seria "conflitante",
        /// o que eh um problema para explotracoes, pois nao conseguimos exiba-las todas, mesmo que sob zoom
        /// porem eh pior se exibir todas, pois entopem o mapa, o que nao tiraria as questões do Zoom
        /// 
        /// PROBLEMA!!!, TEMOS QUE EXIBIR AS LABELS MAS NAO TODOS OS PUSHPINS. No PocoPush eh onde se faz o evento de HOVER
        /// ou seja mostrar o tool da label e recuperar os dados do ponto.
        /// </summary>
        public void DefinePocoVisibisity()
        {
            // Same greedy placement as the labels, but with a fixed footprint and the pin itself
            // passed to the conflict test.
            locListPoco.Clear();
            LocationRect mapAreaCurr = MapaControl.myMap.BoundingRectangle;
            int childCount = ((Panel)AppGlobals.PocoLayer).Children.Count;
            List<PocoPinPush> listVisi = new List<PocoPinPush>();
            for (int i = 0; i < childCount; i++)
            {
                //O teste de colisão dos rotulos e textos é uma simples colisao entre retangulos,
                //por exemplo, 3 colisões em funex.
                //https://www.youtube.com/watch?v=gHnA7VmXLf8
                UIElement child = ((Panel)AppGlobals.PocoLayer).Children[i];
                if (child is PocoPinPush)
                {
                    PocoPinPush el = (PocoPinPush)child;
                    el.Visibility = Visibility.Hidden;
                    // Resets each pin's count, content and cluster before the pass, so earlier
                    // results do not carry over.
                    el.Contador = 1;
                    el.Content = "";
                    el.Cluster.Clear();
                    LocationRect lrectEl = new LocationRect(MapLayer.GetPosition(el), 0.00001, 0.00001);
                    el.lrect = lrectEl;
                    if (mapAreaCurr.Intersects(lrectEl))
                    {
                        listVisi.Add(el);
                    }
                }
            }


            for (int i = 0; i < listVisi.Count; i++)
            {
                PocoPinPush el = listVisi[i];
                Location loc = MapLayer.GetPosition(el);               

                if (isFirstTimeLoadPoco)
                {
                    el.UpdateLayout();
                }

                Point pp = MapaControl.myMap.LocationToViewportPoint(loc);
                // The pin footprint is a fixed 11 by 11 pixel box, whatever the pin's size.
                pp.X += 11;
                pp.Y += 11;

                Location pos = MapaControl.myMap.ViewportPointToLocation(pp);
                //Bingo! DEFINIÇÃO DOS PONTOS DO RECTANGLE PARA CIMA E PARA DIREITA DA MESMA FORMA DO TEXTO
                //https://msdn.microsoft.com/en-us/library/bb294569.aspx
                LocationRect lrectEl = new LocationRect(loc, pos);
                // lrect is set before hasConflict, which receives the whole pin.
                el.lrect = lrectEl;
                if (!locListPoco.hasConflict(el))
                {
                    //aqui eu verifico se posso inserir
                    //caso tenha colisão, por enquanto nao insiro!!!
                    locListPoco.Add(el);
                    el.Visibility = Visibility.Visible;
                }

            }
            isFirstTimeLoadPoco = false;
        }

    }
}
