// Stands in, off Windows only, for what the XAML compiler generates from
// TorneosIXVANOR/src/App.xaml and src/MainWindow.xaml. That compiler is a Windows program,
// so on Linux the app is only compiled, as a check; TorneosIXVANOR.csproj includes this file
// only when '$(OS)' != 'Windows_NT', and on Windows the real generated code takes its place.
namespace TorneosIXVANOR;

partial class App
{
    public void InitializeComponent()
    {
    }
}

partial class MainWindow
{
    // <Grid x:Name="Root" />
    private global::Microsoft.UI.Xaml.Controls.Grid Root = null!;

    public void InitializeComponent()
    {
    }
}
