using System.Windows;

namespace HSPresentacioWpf
{
    /// <summary>
    /// Logica d'interacció per a App.xaml
    /// </summary>
    public partial class App : Application
    {
    }

}
