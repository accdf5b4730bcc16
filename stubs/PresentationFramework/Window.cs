// Stand-in for WPF's System.Windows.Window, which does not exist under Mono. Without it Mono can't
// resolve the type of ConstValue.MainView and refuses to load ConstValue. It only lets the library
// load; WPF itself is not rebuilt here.
namespace System.Windows
{
    public class Window
    {
    }
}
