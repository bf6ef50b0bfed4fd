/*
 * Builds a settings page from the model's session as it is at construction time, so the page does
 * not update itself afterwards. MainView creates a new instance each time settings is selected.
 * The page shows account, device, license, data folder and version, then appends a row for
 * updates. When a user is signed in, it also inserts a logout button after the account line.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using TorneosCore.Api.Models;
using Windows.ApplicationModel.DataTransfer;

namespace TorneosIXVANOR;

/// <summary>Cuenta, qué hay en este equipo, datos y "Acerca de".</summary>
public sealed class SettingsView : UserControl
{
    public SettingsView(AppModel model)
    {
        var session = model.Session;
        // The TORNEOS_DATA_DIR environment variable overrides the default folder under the user's
        // local application data.
        var data = Environment.GetEnvironmentVariable("TORNEOS_DATA_DIR")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Torneos IXVANOR");
        var error = Ui.ErrorBar();

        var panel = Ui.Stack(12,
            Ui.Title("Ajustes", 28),
            error,
            Ui.Text("Cuenta", size: 18),
            Ui.Text(session?.User is { } u
                ? $"{u.Name} · {(u.Role == Session_user_role.Admin ? "Admin" : "Encargado de club")}"
                : model.LicensingDisabled ? "Modo desarrollo: sin servicio de licencias." : "Sin sesión."),
            Ui.Text("Este equipo", size: 18),
            Ui.Text($"Equipo: {session?.Device?.Name ?? "Sin activar"} · Conexión: {(session?.Online == true ? "en línea" : "sin conexión")}"),
            Ui.Text(session?.License is { } l ? $"Licencia: {l.Label} · {l.Status}" : "", muted: true),
            Ui.Text("Datos", size: 18),
            Ui.Text(data, muted: true),
            Ui.Plain("Abrir la carpeta", () => System.Diagnostics.Process.Start("explorer.exe", data)),
            Ui.Text("Se guarda una copia por día y antes de cada borrado grande (se conservan 20).", muted: true, size: 12),
            Ui.Text("Acerca de", size: 18),
            Ui.Text($"Versión {typeof(App).Assembly.GetName().Version} · núcleo {model.Core?.Info.Version}", muted: true));

        var updateStatus = Ui.Text("", muted: true, size: 12);
        // Hidden until a check reports a version to install.
        var apply = Ui.Primary("Reiniciar y actualizar", Updates.ApplyAndRestart);
        apply.Visibility = Visibility.Collapsed;
        panel.Children.Add(Ui.Row(8,
            Ui.Plain("Buscar actualizaciones", async () =>
            {
                updateStatus.Text = "Buscando…";
                try
                {
                    // A null result hides the restart button again. An exception leaves the
                    // button's visibility as it was and shows the message instead.
                    var version = await Updates.CheckAsync();
                    updateStatus.Text = version is null ? "Tienes la última versión (o la app no está instalada)." : $"Lista la versión {version}.";
                    apply.Visibility = version is null ? Visibility.Collapsed : Visibility.Visible;
                }
                catch (Exception e) { updateStatus.Text = "No se pudo buscar: " + e.Message; }
            }),
            apply,
            updateStatus));

        if (session?.User is not null)
        {
            // Index 4 places the button right after the account text and before the "Este equipo"
            // heading. This depends on the order of children built into panel above.
            panel.Children.Insert(4, Ui.Plain("Cerrar sesión", async () =>
            {
                if (await Ui.Dialog(XamlRoot, "¿Cerrar sesión en este equipo?",
                        Ui.Text("Los torneos y lo que falta por publicar se quedan; se publican cuando vuelvas a entrar."),
                        "Cerrar sesión", "Cancelar") != ContentDialogResult.Primary) return;
                // If logout fails, the error bar shows why and the page stays as it is.
                try { await model.LogoutAsync(); }
                catch (Exception e) { Ui.Show(error, Ui.Describe(e)); }
            }));
        }

        Content = new ScrollViewer { Content = panel, Padding = new Thickness(28) };
    }
}
