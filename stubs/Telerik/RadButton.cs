// A stand-in for Telerik UI for WPF: holds what the program puts into it and draws nothing.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Map")]

namespace Telerik.Windows.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// A button with Content and Click.
    /// </summary>
    public class RadButton : Button
    {
    }
}
