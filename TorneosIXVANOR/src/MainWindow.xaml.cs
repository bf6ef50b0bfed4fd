using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Graphics;

namespace TorneosIXVANOR;

/// <summary>
/// La ventana no dibuja nada propio: es el marco del flujo
/// CARGANDO -> LOGIN (primera vez) -> ACTIVAR -> listo.
/// </summary>
public sealed partial class MainWindow : Window
{
    public AppModel Model { get; } = new();

    // Solo la pantalla que cambia: un refresco no debe parpadear.
    private string? shown;

    public MainWindow()
    {
        InitializeComponent();
        AppWindow.Resize(new SizeInt32(1280, 820));

        // Parar el SSE al cerrar la ventana: si no, el proceso no termina y en
        // Windows queda un exe huérfano.
        Closed += (_, _) => Model.Stop();
        Model.PropertyChanged += OnModelChanged;
        // La primera pantalla ya es una rueda: no hay una ventana en blanco.
        Root.Children.Add(new ProgressRing { IsActive = true, Width = 48, Height = 48 });
    }

    public async Task StartAsync()
    {
        await Model.StartAsync();
        // En login/activar NO se abre el streaming.
        if (Model.Ready && !Model.NeedsLogin && !Model.NeedsActivation)
        {
            Model.Listen(DispatcherQueue);
        }
        Show();
    }

    private void OnModelChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(AppModel.Session) or nameof(AppModel.StartupError))
        {
            var was = shown;
            Show();
            // Tras el login o la activación, el streaming se abre al llegar a la pantalla principal.
            if (shown == "main" && was != "main") Model.Listen(DispatcherQueue);
        }
    }

    private void Show()
    {
        // The order sets the priority: a startup error wins over everything, then not ready, then
        // login, then activation.
        var screen = Model.StartupError is not null ? "error"
            : !Model.Ready ? "starting"
            : Model.NeedsLogin ? "login"
            : Model.NeedsActivation ? "activate"
            : "main";

        if (screen == shown)
        {
            return; // un refresco no vuelve a pintar
        }
        shown = screen;

        // Each real screen change discards the previous view and builds a new one from the model.
        Root.Children.Clear();
        Root.Children.Add(screen switch
        {
            "error" => Ui.Stack(12, Ui.Title("No se pudo abrir", 28), Ui.Text(Model.StartupError!, true)),
            "login" => new LoginView(Model),
            "activate" => new ActivateView(Model),
            "main" => new MainView(Model),
            _ => new ProgressRing { IsActive = true, Width = 48, Height = 48 },
        });
    }
}
