using System.Windows;

namespace AOP_Control
{
    public partial class App : Application
    {
    }
}
