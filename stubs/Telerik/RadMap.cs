// A stand-in for Telerik UI for WPF: holds what the program puts into it and draws nothing.
namespace Telerik.Windows.Controls.Map
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A map: holds its layers and its center, and draws no map.
    /// </summary>
    public class RadMap : ItemsControl
    {
        /// <summary>
        /// Identifies the Center dependency property.
        /// </summary>
        public static readonly DependencyProperty CenterProperty =
            DependencyProperty.Register("Center", typeof(Location), typeof(RadMap));

        /// <summary>
        /// The location at the middle of the map.
        /// </summary>
        public Location Center
        {
            get { return (Location)this.GetValue(CenterProperty); }
            set { this.SetValue(CenterProperty, value); }
        }
    }

    /// <summary>
    /// A layer of a map that holds its items.
    /// </summary>
    public class InformationLayer : ItemsControl
    {
    }

    /// <summary>
    /// A layer of a map that holds its items.
    /// </summary>
    public class VisualizationLayer : ItemsControl
    {
    }

    /// <summary>
    /// A path on an information layer: holds its geometry and draws nothing.
    /// </summary>
    public class MapPath : FrameworkElement
    {
        /// <summary>
        /// Identifies the Data dependency property.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(MapPathGeometry), typeof(MapPath));

        /// <summary>
        /// The geometry of the path.
        /// </summary>
        public MapPathGeometry Data
        {
            get { return (MapPathGeometry)this.GetValue(DataProperty); }
            set { this.SetValue(DataProperty, value); }
        }
    }
}
