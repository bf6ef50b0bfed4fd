/*
 * Builds the screen that activates a license on this PC. The key box reformats its own text on
 * every change. The device name box starts with the machine name. The Activar button checks both
 * fields, calls model.ActivateAsync and turns known server error codes into Spanish messages.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using TorneosCore.Domain;
using static TorneosIXVANOR.Ui;

namespace TorneosIXVANOR;

/// <summary>Activación de licencia en este PC.</summary>
public sealed class ActivateView : AuthView
{
    public ActivateView(AppModel model)
    {
        var key = new TextBox
        {
            Header = "Key",
            PlaceholderText = "IXVANOR-XXXXX-XXXXX-XXXXX-XXXXX",
            FontFamily = new FontFamily("Consolas")
        };
        var name = new TextBox { Header = "Nombre del equipo", Text = Environment.MachineName };
        // Setting key.Text inside the handler raises TextChanged again, so this flag stops the
        // handler from calling itself without end.
        var formatting = false;
        key.TextChanged += (_, _) =>
        {
            if (formatting) return;
            formatting = true;
            key.Text = Rules.FormatKey(key.Text);
            // Replacing the text moves the caret, so it is put back at the end to let typing
            // continue.
            key.SelectionStart = key.Text.Length;
            formatting = false;
        };

        // The button is declared first so the click lambda can refer to the button that Primary is
        // creating.
        Button? activate = null;
        activate = Primary("Activar", async () =>
        {
            if (!Rules.IsCompleteKey(key.Text) || name.Text.Trim().Length == 0)
            {
                Ui.Show(Error, "Revisa la key: son 4 grupos de 5."); return;
            }
            // Disabling the button blocks a second request while one is awaited; finally turns it
            // back on after success or failure.
            activate!.IsEnabled = false;
            Ui.Show(Error, null);
            try { await model.ActivateAsync(key.Text, name.Text.Trim()); }
            catch (Exception ex)
            {
                // Codes not listed here fall back to Describe(ex).
                Ui.Show(Error, Code(ex) switch
                {
                    "LICENSE_NOT_FOUND" => "Esa key no existe. Revisa que esté bien escrita.",
                    "LICENSE_NOT_ACTIVE" or "LICENSE_REVOKED" => "Esa key está suspendida o revocada. Habla con quien te la dio.",
                    "DEVICE_LIMIT_REACHED" => "Esa key ya está activada en todos los equipos que permite. Pide que liberen uno en el panel.",
                    "LICENSE_OF_OTHER_USER" => "Esa key es de otra cuenta.",
                    _ => Describe(ex)
                });
            }
            finally { activate!.IsEnabled = true; }
        });

        Build("Activa este equipo",
              "Escribe la key que te dio el organizador." +
              (model.Session?.User?.Name is { } who ? $" Entraste como {who}." : ""),
              Stack(12, key, name,
                    Text("Así aparece en el panel de licencias, para reconocerlo si hay que liberarlo.", muted: true, size: 12)),
              Row(12, Plain("Usar otra cuenta", async () => await model.LogoutAsync()), activate));
    }
}
