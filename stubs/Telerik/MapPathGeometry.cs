// A stand-in for Telerik UI for WPF: holds what the program puts into it and draws nothing.
namespace Telerik.Windows.Controls.Map
{
    using System.Collections.ObjectModel;

    /// <summary>
    /// A path geometry on a map, made of figures.
    /// </summary>
    public class MapPathGeometry
    {
        private readonly Collection<MapPathFigure> figures = new Collection<MapPathFigure>();

        /// <summary>
        /// The figures of the geometry.
        /// </summary>
        public Collection<MapPathFigure> Figures
        {
            get { return this.figures; }
        }
    }

    /// <summary>
    /// A figure on a map that starts at a location and goes on through its segments.
    /// </summary>
    public class MapPathFigure
    {
        private readonly Collection<MapQuadraticBezierSegment> segments = new Collection<MapQuadraticBezierSegment>();

        /// <summary>
        /// Where the figure starts.
        /// </summary>
        public Location StartPoint { get; set; }

        /// <summary>
        /// Whether the figure ends where it starts.
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// The segments of the figure.
        /// </summary>
        public Collection<MapQuadraticBezierSegment> Segments
        {
            get { return this.segments; }
        }
    }

    /// <summary>
    /// A quadratic Bezier curve on a map through the control point Point1 to Point2.
    /// </summary>
    public class MapQuadraticBezierSegment
    {
        /// <summary>
        /// The control point.
        /// </summary>
        public Location Point1 { get; set; }

        /// <summary>
        /// The end point.
        /// </summary>
        public Location Point2 { get; set; }
    }
}
