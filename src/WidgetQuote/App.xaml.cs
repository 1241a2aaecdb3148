using System.Windows;

namespace WidgetQuote
{
    /// <summary>
    /// The startup window comes from StartupUri in App.xaml.
    /// </summary>
    public partial class App : Application
    {
    }
}
