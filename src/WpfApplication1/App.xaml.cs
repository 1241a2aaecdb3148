using System.Windows;

namespace WpfApplication1
{
    /// <summary>
    /// The startup window comes from StartupUri in App.xaml.
    /// </summary>
    public class App : Application
    {
    }
}
