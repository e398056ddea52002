// Stands in for Catfood.Shapefile (not served here): reads a .shp with its .shx and .dbf.
// The .shp records are parsed here, keeping parts in file order and orientation; the .dbf
// attributes are handed on to NetTopologySuite.IO.Esri.Shapefile's DbfReader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;

namespace Catfood.Shapefile
{
    /// <summary>
    /// The shapes of a shapefile, each with its attribute row. Text attributes come back decoded
    /// as code page 437, as the OleDb reader of the original gave them.
    /// </summary>
    public class Shapefile : IDisposable, IEnumerable<Shape>
    {
        private readonly List<Shape> shapes = new List<Shape>();

        /// <summary>
        /// Reads the whole file. Throws FileNotFoundException when the .shp, .shx or .dbf is missing.
        /// </summary>
        public Shapefile(string path)
        {
            string dbfPath = Path.ChangeExtension(path, ".dbf");
            foreach (string file in new[] { path, Path.ChangeExtension(path, ".shx"), dbfPath })
            {
                if (!File.Exists(file))
                {
                    throw new FileNotFoundException("Shapefile part not found: " + file, file);
                }
            }
            List<IDataRecord> records = ReadRecords(dbfPath);
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                Stream stream = reader.BaseStream;
                stream.Position = 100; // file header
                while (stream.Position + 12 <= stream.Length)
                {
                    byte[] header = reader.ReadBytes(8); // big-endian record number and length in 16-bit words
                    long next = stream.Position + 2L * ((header[4] << 24) | (header[5] << 16) | (header[6] << 8) | header[7]);
                    IDataRecord record = shapes.Count < records.Count ? records[shapes.Count] : null;
                    shapes.Add(ReadShape(reader, (ShapeType)reader.ReadInt32(), record));
                    stream.Position = next;
                }
            }
        }

        private static Shape ReadShape(BinaryReader reader, ShapeType type, IDataRecord record)
        {
            switch (type)
            {
                case ShapeType.Point:
                    return new ShapePoint(record, ReadPoints(reader, 1)[0]);
                case ShapeType.MultiPoint:
                    reader.ReadBytes(32); // bounding box
                    return new ShapeMultiPoint(record, ReadPoints(reader, reader.ReadInt32()));
                case ShapeType.PolyLine:
                case ShapeType.Polygon:
                    reader.ReadBytes(32); // bounding box
                    int[] starts = new int[reader.ReadInt32() + 1];
                    starts[starts.Length - 1] = reader.ReadInt32();
                    for (int i = 0; i < starts.Length - 1; i++)
                    {
                        starts[i] = reader.ReadInt32();
                    }
                    var parts = new List<PointD[]>();
                    for (int i = 0; i < starts.Length - 1; i++)
                    {
                        parts.Add(ReadPoints(reader, starts[i + 1] - starts[i]));
                    }
                    return type == ShapeType.Polygon ? new ShapePolygon(record, parts) : (Shape)new ShapePolyLine(record, parts);
                default:
                    return new Shape(type, record);
            }
        }

        private static PointD[] ReadPoints(BinaryReader reader, int count)
        {
            var points = new PointD[count];
            for (int i = 0; i < count; i++)
            {
                points[i] = new PointD { X = reader.ReadDouble(), Y = reader.ReadDouble() };
            }
            return points;
        }

        /// <summary>
        /// One detached IDataRecord per .dbf row, in file order (deleted rows too, so rows stay
        /// aligned with the .shp records).
        /// </summary>
        private static List<IDataRecord> ReadRecords(string dbfPath)
        {
            var table = new DataTable();
            using (var dbf = new DbfReader(dbfPath, Encoding.GetEncoding(437)))
            {
                foreach (DbfField field in dbf.Fields)
                {
                    table.Columns.Add(field.Name, typeof(object));
                }
                bool deleted;
                while (dbf.Read(out deleted))
                {
                    table.Rows.Add(dbf.Fields.GetValues());
                }
            }
            var records = new List<IDataRecord>();
            var rows = new DbEnumerator(table.CreateDataReader());
            while (rows.MoveNext())
            {
                records.Add((IDataRecord)rows.Current);
            }
            return records;
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Nothing stays open: the constructor reads the files whole.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
