using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using System.Threading;
using Velopack;
using WinRT;

namespace TorneosIXVANOR;

/// <summary>
/// Entry point explícito (DISABLE_XAML_GENERATED_MAIN): tenemos que instalar el
/// SynchronizationContext del DispatcherQueue ANTES de crear la App, porque el
/// SSE vuelve a los hilos de .NET y tocar la UI desde ahí sin despachar fallaría.
///
/// VelopackApp.Run debe ser la primera instrucción: atiende los eventos de
/// instalar/desinstalar/actualizar y, en esos casos, sale sin mostrar ventana.
/// </summary>
public static class Program
{
    [global::System.STAThreadAttribute]
    public static void Main(string[] args)
    {
        // Must run first: during install, uninstall or update events it exits before any window is
        // created.
        VelopackApp.Build().Run();

        ComWrappersSupport.InitializeComWrappers();
        Application.Start(_ =>
        {
            // The dispatcher context is set before App is built so awaits resume on the UI thread
            // and streaming updates can touch the UI.
            SynchronizationContext.SetSynchronizationContext(
                new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread()));
            new App();
        });
    }
}
