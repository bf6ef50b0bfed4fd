/*
 * Shows a modal dialog that lists the pending web-originated conflicts for one tournament, with
 * one card per conflict showing the field-by-field differences between this computer's copy and
 * the server's copy. Refresh fetches the conflicts and rebuilds the list. Each card's buttons post
 * a decision for that conflict and then call Refresh again, so after every choice the list matches
 * what the server still reports. Errors from resolving go to an error bar shared by the whole
 * dialog.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using TorneosCore.Api.Conflicts;
using TorneosCore.Api.Conflicts.Item;
using TorneosCore.Domain;

namespace TorneosIXVANOR;

/// <summary>
/// Muestra los cambios hechos desde la web sobre un torneo y deja aceptarlos o
/// descartarlos; al descartar, el sitio vuelve a quedar como en este equipo.
/// </summary>
public static class ConflictsDialog
{
    public static async Task ShowAsync(XamlRoot root, AppModel model, Guid tournament)
    {
        var list = Ui.Stack(12);
        var error = Ui.ErrorBar();

        async Task Refresh()
        {
            // The list is cleared first so that resolved conflicts drop out and a reload does not
            // append duplicate cards.
            list.Children.Clear();
            // A null response or a null Conflicts collection becomes an empty list, which produces
            // the "nothing to review" message.
            var conflicts = (await model.Api.Conflicts.GetAsync(q =>
                q.QueryParameters.TournamentId = tournament))?.Conflicts
                ?? new List<TorneosCore.Api.Models.Conflict>();
            if (conflicts.Count == 0)
                list.Children.Add(Ui.Text("No hay cambios por revisar.", size: 14));
            foreach (var conflict in conflicts)
            {
                var panel = Ui.Stack(8,
                    Ui.Text($"{conflict.OriginLabel ?? "Panel web"} · {Ui.Time(conflict.DetectedAt)}", size: 15));
                foreach (var item in conflict.Items ?? new List<TorneosCore.Api.Models.Conflict_items>())
                {
                    // The heading uses Label, falls back to Table, and falls back to an empty
                    // string when both are null.
                    panel.Children.Add(Ui.Text(item.Label ?? item.Table ?? "", size: 13));
                    var changes = ConflictDiff.Changes(
                        item.Local?.AdditionalData, item.Server?.AdditionalData);
                    foreach (var change in changes)
                        panel.Children.Add(Ui.Text(
                            $"{change.Label}: en este equipo «{change.Local}», desde la web «{change.Server}»", muted: true, size: 12));
                }
                // The id is captured per conflict, so each card's Resolve closure posts to its own
                // conflict.
                var id = conflict.Id!.Value;
                // If either the post or the following refresh throws, the message goes to the
                // error bar and the dialog stays open.
                async Task Resolve(WithConflict_PostRequestBody_decision decision)
                {
                    try
                    {
                        await model.Api.Conflicts[id].PostAsync(new WithConflict_PostRequestBody
                        {
                            Decision = decision,
                        });
                        await Refresh();
                    }
                    catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
                }
                panel.Children.Add(Ui.Row(8,
                    Ui.Plain("Descartar", async () => await Resolve(WithConflict_PostRequestBody_decision.Discard)),
                    Ui.Primary("Aceptar", async () => await Resolve(WithConflict_PostRequestBody_decision.Keep))));
                list.Children.Add(Ui.Card(panel, 16));
            }
        }

        // The list is filled before the dialog opens, and an exception from this first load
        // propagates out of ShowAsync before anything is shown.
        await Refresh();
        var dialog = new ContentDialog
        {
            XamlRoot = root,
            Title = "Cambios de la web por revisar",
            CloseButtonText = "Cerrar",
            Content = new ScrollViewer
            {
                MaxHeight = 560,
                Content = Ui.Stack(12,
                    Ui.Text("Alguien cambió este torneo desde el sitio mientras lo operabas acá. Si lo descartas, el sitio vuelve a quedar como lo tienes en este equipo.", muted: true, size: 14),
                    error, list),
            },
        };
        // Completes only when the user closes the dialog.
        await dialog.ShowAsync();
    }
}
