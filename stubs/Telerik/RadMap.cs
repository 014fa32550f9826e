// A stand-in for Telerik UI for WPF: holds what the program puts into it and draws nothing.
namespace Telerik.Windows.Controls.Map
{
    using System.Windows.Controls;

    /// <summary>
    /// A map: holds its layers and draws no map.
    /// </summary>
    public class RadMap : ItemsControl
    {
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
}
