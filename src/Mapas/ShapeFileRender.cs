/*
 * Reads a shapefile and draws its shapes onto a map layer. Points and multipoints become pushpins,
 * each polyline part becomes a stroked line, and each clockwise polygon ring becomes a filled
 * polygon. insertMapLayer opens the file and passes every shape to RenderShapeOnLayer, which uses
 * IsCCW to skip counter-clockwise rings and, when asked, labels each drawn ring from a named
 * attribute column on AppGlobals.TextLayer. Shapefile X values become longitude and Y values
 * latitude, and the layer is not cleared here, which is left to callers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Maps.MapControl.WPF;
using Microsoft.Maps.MapControl.WPF.Core;

using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using Microsoft.Maps.MapControl.WPF.Design;

using Catfood.Shapefile;
using HCCalc.Utils;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace HCCalc.Mapas
{
   public class ShapeFileRender
    {
        private readonly Encoding OleDbEncoding = Encoding.GetEncoding(437); // OleDb databases are encoded in codepage 437
        private readonly Encoding ShapefileEncoding = Encoding.GetEncoding(28591); // Actual shapefiles are encoded in latin-1

       public ShapeFileRender()
       {

       }

       /// <summary>
       /// Opens the shapefile and disposes it after every shape has been drawn; errors opening or
       /// reading it are not caught here and reach the caller.
       /// </summary>
       public void insertMapLayer(global::Microsoft.Maps.MapControl.WPF.MapLayer MapaLayer, string shapeName, Brush fill, Brush stroke, string field, bool addText)
        {
                        //Percorre os campos do shapefile
                        using (Shapefile shapeFile = new Shapefile(shapeName))
                        {

                            foreach (Shape shape in shapeFile)
                            {

                               this.RenderShapeOnLayer(shape, MapaLayer, fill, stroke, field, addText);

                            }
                        }
        }

        /// <summary>
        /// Shape types other than point, polyline, polygon and multipoint fall through the switch
        /// without drawing anything.
        /// </summary>
        private void RenderShapeOnLayer(Shape shape, global::Microsoft.Maps.MapControl.WPF.MapLayer layer, Brush fill, Brush stroke, string field, bool addText)
        {
            switch (shape.Type)
            {
                case ShapeType.Point:
                    ShapePoint point = (ShapePoint)shape;
                    layer.Children.Add(new global::Microsoft.Maps.MapControl.WPF.Pushpin
                    {
                        Location = new global::Microsoft.Maps.MapControl.WPF.Location(point.Point.Y, point.Point.X),
                    });
                    break;
                case ShapeType.PolyLine:
                    ShapePolyLine line = (ShapePolyLine)shape;
                    for (int i = 0; i < line.Parts.Count; i++)
                    {
                        UIElementCollection children = layer.Children;
                        var polyline = new global::Microsoft.Maps.MapControl.WPF.MapPolyline
                        {
                            Locations = this.PointDArrayToLocationCollection(line.Parts[i] as PointD[]),
                            Stroke = stroke
                        };
                        children.Add(polyline);
                    }
                    break;
                case ShapeType.Polygon:
                     var polygona = (ShapePolygon)shape;
                     if (polygona.Parts.Count > 0)
                    {
                        for (int i = 0; i < polygona.Parts.Count; i++)
                        {
                            // Only rings that IsCCW reports as clockwise are drawn. In the
                            // shapefile format those are outer rings and counter-clockwise rings
                            // are holes, so holes are not painted over their enclosing ring. A
                            // polygon with several outer rings gets one label per ring.
                            if (!IsCCW(polygona.Parts[i]))
                            {

                                //Adiciona polígono
                                var poly = new global::Microsoft.Maps.MapControl.WPF.MapPolygon
                                {
                                    Locations = this.PointDArrayToLocationCollection(polygona.Parts[i] as PointD[]),
                                    Fill = fill,
                                    Stroke = stroke
                                    
                                };
                                layer.Children.Add(poly);

                                //Adiciona o texto
                                if ((field != null) && (AppGlobals.TextLayer != null) &&(addText))
                                {
                                    int fieldIndex = -1;

                                    // The column is found by an exact, case-sensitive name match;
                                    // if no column matches, the polygon is still drawn but gets no
                                    // label.
                                    for (int k = 0; k < shape.DataRecord.FieldCount; k++)
                                    {
                                        if (shape.DataRecord.GetName(k).Equals(field))
                                        {
                                            fieldIndex = k;
                                            break;
                                        }
                                    }

                                    if (fieldIndex > -1)
                                    {
                                        string latinText = polygona.DataRecord.GetValue(fieldIndex).ToString();
                                        // The attribute string is turned back into bytes with code
                                        // page 437, and those bytes are decoded as Latin-1. This
                                        // restores accented characters whose original Latin-1
                                        // bytes had been read as code page 437.
                                        string utfText = ShapefileEncoding.GetString(OleDbEncoding.GetBytes(latinText));


                                        //Adiciona texto na coordenada x y do polígono
                                        double averageLat = poly.Locations.Select(new Func<global::Microsoft.Maps.MapControl.WPF.Location, double>(l => l.Latitude)).Average();
                                        double averageLong = poly.Locations.Select(new Func<global::Microsoft.Maps.MapControl.WPF.Location, double>(l => l.Longitude)).Average();


                                        var block = new TextBlock { Text = utfText };



                                        global::Microsoft.Maps.MapControl.WPF.MapLayer.SetPositionOrigin(block, PositionOrigin.Center);
                                        global::Microsoft.Maps.MapControl.WPF.MapLayer.SetPosition(block, new global::Microsoft.Maps.MapControl.WPF.Location(averageLat, averageLong));
                                        AppGlobals.TextLayer.Children.Add(block);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case ShapeType.MultiPoint:
                    ShapeMultiPoint multipoint = (ShapeMultiPoint)shape;

                    for (int j = 0; j < multipoint.Points.Length; j++)
                    {

                        
                            layer.Children.Add(new global::Microsoft.Maps.MapControl.WPF.Pushpin
                            {
                                Location = new global::Microsoft.Maps.MapControl.WPF.Location(multipoint.Points[j].Y, multipoint.Points[j].X),
                            });
                    

                    }
                    break;
            }

            }

        /// <summary>
        /// Swaps shapefile X and Y into the map's latitude-longitude order: each point's Y becomes
        /// the latitude and its X the longitude.
        /// </summary>
        private LocationCollection PointDArrayToLocationCollection(PointD[] points)
        {
            LocationCollection locations = new LocationCollection();
            int num = points.Length;
            for (int i = 0; i < num; i++)
            {
                locations.Add(new global::Microsoft.Maps.MapControl.WPF.Location(points[i].Y, points[i].X));
            }
            return locations;
        }

        /// <summary>
        /// Expects a closed ring whose last vertex repeats the first. It takes the topmost vertex,
        /// the first one on a tie because the comparison is strict, and the signed cross product of
        /// the vectors to its neighbours. For example, the ring (0,0), (1,0), (1,1), (0,1), (0,0)
        /// picks (1,1) at index 2, with (1,0) before and (0,1) after; cross = (-1)(-1) - (0)(0) = 1
        /// &gt; 0, so the ring is counter-clockwise.
        /// </summary>
        public bool IsCCW(PointD[] points)
        {
            int length = points.Length;

            // Find a vertex on the polygon's edge like:
            //  A. Find the vertex with the largest Y value (YMax).
            PointD test = points[0];
            int test_i = 0;

            for (int i = 1; i < length; i++)
            {
                PointD pointD = points[i];
                if (pointD.Y > test.Y)
                {
                    test = pointD;
                    test_i = i;
                }
            }

            // Find a vertex before and after the test vertex.
            int iBefore = test_i - 1;
            if (iBefore < 0)
            {
                // Vertex 0 is a duplicate of vertex length - 1.
                iBefore = length - 2;
            }

            int iAfter = test_i + 1;
            if (iAfter >= length)
            {
                // Vertex length - 1 is a duplicate of vertex 0.
                iAfter = 1;
            }

            // Get the cross product of the vectors
            // from the before point to the test point,
            // and from the after point to the test point.
            // If the sign of the cross product is positive,
            // the polygon has positive orientation.
            PointD pointB = points[iBefore];
            PointD pointA = points[iAfter];

            double cross = (pointA.X - test.X) * (pointB.Y - test.Y)
                                        - (pointA.Y - test.Y) * (pointB.X - test.X);

            // If the cross product is zero, the three vertices are
            // collinear and the X coordinates of A and B determine
            // which is above and below the other.
            if (cross == 0) return pointB.X > pointA.X;

            // Otherwise return the real orientation.
            return cross > 0;
        }

    }

}
