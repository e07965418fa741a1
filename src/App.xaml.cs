using System.Windows;

namespace Capacitor_Selection_Tool
{
    public partial class App : Application
    {
    }
}
