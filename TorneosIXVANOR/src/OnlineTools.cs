using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.System;

namespace TorneosIXVANOR;

/// <summary>
/// Ligas y códigos de mesa se administran en el panel web. En vez de
/// reconstruir esos administradores, este puente lleva al panel del dato en el
/// navegador.
/// </summary>
public static class OnlineTools
{
    /// <summary>
    /// async void: errors from the dialog or the launcher are not returned to the caller. Any tool
    /// other than "referees" opens the leagues page.
    /// </summary>
    public static async void Show(XamlRoot root, string tool, Guid tournament)
    {
        string title, body, url;
        if (tool == "referees")
        {
            title = "Árbitros: códigos de mesa";
            body = "Los códigos y QR para la app de árbitros se generan en el panel del sitio (necesitan internet). Lo que carguen los árbitros llega solo a este equipo.";
            // Referee codes belong to a tournament, so the link carries its id. Leagues span
            // several tournaments and use a fixed page.
            url = $"https://panel.example/admin/torneos/{tournament}";
        }
        else
        {
            title = "Liga";
            body = "Las fechas de liga y la clasificación final se manejan en el sitio, porque cruzan varios torneos. Este torneo aparece ahí apenas se publica.";
            url = "https://panel.example/admin/ligas";
        }

        if (await Ui.Dialog(root, title, Ui.Text(body, size: 14),
                "Abrir en el navegador", "Cerrar") == ContentDialogResult.Primary)
            await Launcher.LaunchUriAsync(new Uri(url));
    }
}
