// Stands in for the CAD system's library the CAD export wrote its drawings through: a point and an entity of a drawing.
using System;
using System.Collections.Generic;

namespace CadWriter
{
    /// <summary>A point of the drawing (paper millimetres, Y up).</summary>
    public struct CadPoint
    {
        public CadPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }
    }

    /// <summary>
    /// One entity of a <see cref="DxfDrawing"/>: its DXF group codes and values in the order written, the points
    /// that bound it, and for a polyline its vertices. An entity may carry one extended-data value (a short)
    /// under an application name.
    /// </summary>
    public sealed class DxfEntity
    {
        internal DxfEntity(string type, string layer, short color)
        {
            Type = type;
            Layer = layer;
            Color = color;
        }

        /// <summary>The DXF entity type (LINE, POLYLINE, CIRCLE, ARC, SOLID, TEXT).</summary>
        internal string Type { get; }

        internal string Layer { get; }

        /// <summary>The AutoCAD colour index (256 = by layer).</summary>
        internal short Color { get; }

        internal List<KeyValuePair<int, string>> Groups { get; } = new List<KeyValuePair<int, string>>();

        internal List<CadPoint> Vertices { get; } = new List<CadPoint>();

        internal List<CadPoint> Bounds { get; } = new List<CadPoint>();

        internal string XDataApplication { get; private set; }

        internal short XDataValue { get; private set; }

        /// <summary>Attaches a short to the entity as extended data (group 1070) under the application name.</summary>
        public void SetAttribute(string application, short value)
        {
            if (string.IsNullOrEmpty(application)) throw new ArgumentException("An application name is needed.", nameof(application));
            XDataApplication = application;
            XDataValue = value;
        }

        internal void Add(int code, string value) => Groups.Add(new KeyValuePair<int, string>(code, value));
    }
}
