// A stand-in for Telerik UI for WPF: holds what the program puts into it and draws nothing.
namespace Telerik.Windows.Controls.Map
{
    /// <summary>
    /// A path shown on a visualization layer.
    /// </summary>
    public class PathData
    {
        /// <summary>
        /// The geometry of the path.
        /// </summary>
        public PathGeometryData Data { get; set; }
    }

    /// <summary>
    /// A path geometry made of figures, written in markup.
    /// </summary>
    public class PathGeometryData : MapPathGeometry
    {
    }

    /// <summary>
    /// A figure that starts at a location and goes on through its segments, written in markup.
    /// </summary>
    public class PathFigureData : MapPathFigure
    {
    }

    /// <summary>
    /// A quadratic Bezier curve through the control point Point1 to Point2, written in markup.
    /// </summary>
    public class QuadraticBezierSegmentData : MapQuadraticBezierSegment
    {
    }
}
