namespace TorneosIXVANOR;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using TorneosCore.Api.Models;
using TorneosCore.Api.Schedule.Round;
using TorneosCore.Domain;

/// <summary>
/// Programa una ronda. Eliges categoría y ronda (grupos o llave), la mesa y
/// la hora de arranque; mesa y hora de cada partido salen del RoundPlan del
/// core. En la llave, un partido sin P1/P2 resuelto se omite.
/// </summary>
public static class ScheduleDialog
{
    public static async Task<bool> ShowAsync(XamlRoot root, AppModel model, List<Category> categories)
    {
        var category = new ComboBox
        {
            Header = "Categoría",
            ItemsSource = categories.Select(c => c.Name).ToList(),
            SelectedIndex = categories.Count > 0 ? 0 : -1,
        };

        var round = new ComboBox { Header = "Ronda", MinWidth = 220 };

        var start = new TimePicker
        {
            Header = "Desde las",
            ClockIdentifier = "24HourClock",
            Time = new TimeSpan(10, 0, 0),
        };

        var first = new NumberBox { Header = "Primera mesa", Value = 1, Minimum = 1, SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Inline };
        var tables = new NumberBox { Header = "Mesas", Value = 4, Minimum = 1, SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Inline };
        var minutes = new NumberBox { Header = "Minutos por partido", Value = 25, Minimum = 5, SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Inline };

        var preview = Ui.Stack(4);
        var error = Ui.ErrorBar();

        // "Grupos · ronda N"; para llaves, el label de la ronda. Los
        // partidos ya finalizados quedan fuera en ambos casos.
        var rounds = new List<(string Label, List<Match> Matches)>();

        async Task LoadRounds()
        {
            if (category.SelectedIndex < 0)
            {
                rounds.Clear();
                return;
            }
            // Assumes the selected category has an Id; a null Id throws here.
            var cid = categories[category.SelectedIndex].Id!.Value;
            var groups = new List<Group>();
            try
            {
                var groupsResponse = await model.Api.Categories[cid].Groups.GetAsync();
                groups = groupsResponse?.Groups ?? new List<Group>();
            }
            catch (Exception e)
            {
                Ui.Show(error, Ui.Describe(e));
            }
            Bracket? bracket = null;
            // A failed bracket request, for any reason, is treated as no bracket; a failed groups
            // request shows in the error bar and lists no group rounds.
            try
            {
                bracket = await model.Api.Categories[cid].Bracket.GetAsync();
            }
            catch (Exception)
            {
                // Una categoría puede no tener llave: se programa por grupos.
            }

            // A load overtaken by another change of category leaves the list to the newer one. The
            // list is cleared only here, with nothing awaited until it is refilled, so two loads
            // never mix their rounds.
            if (categories[category.SelectedIndex].Id != cid)
            {
                return;
            }
            rounds.Clear();

            var all = groups.SelectMany(g => g.Matches ?? new List<Match>())
                .Where(m => m.Status != Match_status.Approved)
                .ToList();
            // Group matches with no round number fall into round 0, in the listing and the filter.
            foreach (var r in all.Select(m => m.Round ?? 0).Distinct().Order())
            {
                rounds.Add(($"Grupos · ronda {r}", all.Where(m => (m.Round ?? 0) == r).ToList()));
            }

            foreach (var bracketRound in bracket?.Rounds ?? new List<Bracket_rounds>())
            {
                // A bracket match is offered only once both players are known; bracket rounds left
                // empty after filtering are not listed.
                var ms = (bracketRound.Matches ?? new List<Match>())
                    .Where(m => m.Status != Match_status.Approved && m.P1?.Player is not null && m.P2?.Player is not null)
                    .ToList();
                if (ms.Count > 0)
                {
                    rounds.Add((bracketRound.Label ?? "Llave", ms));
                }
            }
            round.ItemsSource = rounds.Select(r => r.Label).ToList();
            // With no pending rounds the selection is cleared and Plan returns an empty list,
            // which the save handler refuses.
            round.SelectedIndex = rounds.Count > 0 ? 0 : -1;
        }

        // RoundPlan con la hora local del torneo.
        List<(Match Match, int Table, DateTimeOffset When)> Plan()
        {
            if (round.SelectedIndex < 0)
            {
                return new List<(Match, int, DateTimeOffset)>();
            }
            // The chosen time is applied to today's date and given the tournament time zone's
            // offset for that moment, so the schedule is always for today regardless of the
            // machine's zone.
            // Unspecified kind, so the offset may differ from the machine's own.
            var today = DateTime.SpecifyKind(DateTime.Today.Add(start.Time), DateTimeKind.Unspecified);
            // The number boxes are truncated to int; with values of 1 first table, 4 tables and 25
            // minutes, the slot layout comes from RoundPlan.
            var plan = new RoundPlan(new DateTimeOffset(today, Ui.ChileTz.GetUtcOffset(today)), (int)first.Value, (int)tables.Value, (int)minutes.Value);
            // The i-th match of the round gets slot i, so the preview order and the saved order
            // match the list order built in LoadRounds.
            return rounds[round.SelectedIndex].Matches.Select((m, i) =>
            {
                var (table, when) = plan.Slot(i);
                return (m, table, when!.Value);
            }).ToList();
        }

        void RenderPreview()
        {
            preview.Children.Clear();
            foreach (var (m, table, when) in Plan())
            {
                preview.Children.Add(Ui.Text($"Mesa {table} · {Ui.Time(when)} · {Ui.PlayerName(m.P1)} vs {Ui.PlayerName(m.P2)}"));
            }
        }

        // Changing category reloads rounds from the server before redrawing; the other inputs only
        // recompute the preview locally.
        category.SelectionChanged += async (_, _) => { await LoadRounds(); RenderPreview(); };
        round.SelectionChanged += (_, _) => RenderPreview();
        first.ValueChanged += (_, _) => RenderPreview();
        tables.ValueChanged += (_, _) => RenderPreview();
        minutes.ValueChanged += (_, _) => RenderPreview();
        start.TimeChanged += (_, _) => RenderPreview();

        await LoadRounds();
        RenderPreview();

        var dialog = new ContentDialog
        {
            XamlRoot = root,
            Title = "Programar una ronda",
            PrimaryButtonText = "Guardar programación",
            CloseButtonText = "Cancelar",
            DefaultButton = ContentDialogButton.Primary,
            Content = new ScrollViewer
            {
                MaxHeight = 560,
                Content = Ui.Stack(12,
                    Ui.Row(12, category, round),
                    Ui.Row(12, start, first, tables, minutes),
                    preview,
                    error),
            },
        };

        var saved = false;
        // Saving uses a deferral so the dialog stays open during the PUT; setting Cancel keeps it
        // open when there is nothing to save or the server rejects the schedule, leaving the error
        // visible.
        dialog.PrimaryButtonClick += async (_, args) =>
        {
            var deferral = args.GetDeferral();
            var plan = Plan().Select(p => new RoundPutRequestBody_items
            {
                MatchId = p.Match.Id,
                TableNo = p.Table,
                ScheduledAt = p.When,
            }).ToList();
            if (plan.Count == 0)
            {
                args.Cancel = true;
                deferral.Complete();
                return;
            }
            try
            {
                await model.Api.Schedule.Round.PutAsync(new RoundPutRequestBody { Items = plan });
                saved = true;
            }
            catch (Exception e)
            {
                Ui.Show(error, Ui.Describe(e));
                args.Cancel = true;
            }
            deferral.Complete();
        };
        await dialog.ShowAsync();
        // True only after a successful PUT; cancelling or closing returns false.
        return saved;
    }
}
