/*
 * Starts the application: on launch it creates the main window, exposes it through the static
 * MainWindow property, activates it and awaits its startup, then runs Updates.CheckAsync on a
 * thread-pool task whose exceptions are dropped.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI.Text;
using Microsoft.Windows.ApplicationModel.Resources;
using System.Threading.Tasks;
using Windows.UI;
using Microsoft.Windows.AppNotifications;
using WinRT;
using WinRT.Interop;
using Velopack;

namespace TorneosIXVANOR
{
#nullable enable
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : global::Microsoft.UI.Xaml.Application
    {

        private TorneosIXVANOR.MainWindow? window;

        public static Window? MainWindow { get; private set; }

        public App()
        {
            this.InitializeComponent();
        }

        protected async override void OnLaunched(LaunchActivatedEventArgs args)
        {
            window = new TorneosIXVANOR.MainWindow();
            MainWindow = window;
            window.Activate();
            // The update check begins only after StartAsync completes, and the launch does not
            // wait for it.
            await window.StartAsync();

            // Exceptions are caught inside the task because the discarded Task is never observed
            // by anything else.
            _ = Task.Run(async () =>
            {
                try
                {
                    await Updates.CheckAsync();
                }
                catch (System.Exception)
                {
                }
            });
        }
    }
}
