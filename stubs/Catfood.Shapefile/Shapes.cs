// Stands in for Catfood.Shapefile (not served here): the shape types HCCalc's ShapeFileRender reads.
// The records are filled by Shapefile.cs, which hands the .dbf reading on to NetTopologySuite.IO.Esri.Shapefile.
using System.Collections.Generic;
using System.Data;

namespace Catfood.Shapefile
{
    /// <summary>
    /// Shape types, with the values of the shapefile specification.
    /// </summary>
    public enum ShapeType
    {
        Point = 1,
        PolyLine = 3,
        Polygon = 5,
        MultiPoint = 8
    }

    /// <summary>
    /// A point; X is the longitude and Y the latitude in geographic files.
    /// </summary>
    public struct PointD
    {
        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// One shapefile record: its type and its attribute row from the .dbf. Types other than the
    /// four below come as a plain Shape.
    /// </summary>
    public class Shape
    {
        internal Shape(ShapeType type, IDataRecord dataRecord)
        {
            Type = type;
            DataRecord = dataRecord;
        }

        public ShapeType Type { get; private set; }

        public IDataRecord DataRecord { get; private set; }
    }

    public class ShapePoint : Shape
    {
        internal ShapePoint(IDataRecord dataRecord, PointD point) : base(ShapeType.Point, dataRecord)
        {
            Point = point;
        }

        public PointD Point { get; private set; }
    }

    public class ShapeMultiPoint : Shape
    {
        internal ShapeMultiPoint(IDataRecord dataRecord, PointD[] points) : base(ShapeType.MultiPoint, dataRecord)
        {
            Points = points;
        }

        public PointD[] Points { get; private set; }
    }

    /// <summary>
    /// A polyline; each part keeps the file's point order.
    /// </summary>
    public class ShapePolyLine : Shape
    {
        internal ShapePolyLine(IDataRecord dataRecord, List<PointD[]> parts) : base(ShapeType.PolyLine, dataRecord)
        {
            Parts = parts;
        }

        public List<PointD[]> Parts { get; private set; }
    }

    /// <summary>
    /// A polygon; one closed ring per part, in file order and orientation (outer rings
    /// clockwise, holes counter-clockwise).
    /// </summary>
    public class ShapePolygon : Shape
    {
        internal ShapePolygon(IDataRecord dataRecord, List<PointD[]> parts) : base(ShapeType.Polygon, dataRecord)
        {
            Parts = parts;
        }

        public List<PointD[]> Parts { get; private set; }
    }
}
