/*
 * Shows a modal scoreboard for one match, with one row of score boxes per possible set, prefilled
 * from the sets already stored on the match. Every edit runs Read, which checks the rows in order
 * and counts sets won, and then refreshes a summary line. When the user saves as a result or as a
 * draft, Save runs Read again and sends the valid sets to the match's result endpoint. If the
 * check or the request fails, an error bar appears and the dialog stays open. ShowAsync returns
 * true only after a successful save.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using TorneosCore;
using TorneosCore.Api.Matches.Item.Result;
using TorneosCore.Api.Models;
using TorneosCore.Domain;
using Windows.System;

namespace TorneosIXVANOR;

/// The scoreboard: one row of scores per set, saved as a result or as a draft.
public static class ResultDialog
{
    /// True when a result or a draft was saved.
    public static async Task<bool> ShowAsync(XamlRoot root, AppModel model, TorneosCore.Api.Models.Match m)
    {
        // A missing BestOf counts as 5, and win is the number of sets needed to take the match:
        // best 5 gives 3, best 3 gives 2.
        int best = m.BestOf ?? 5;
        int win = (best + 1) / 2;

        var rows = new System.Collections.Generic.List<(NumberBox P1, NumberBox P2, TextBlock Total)>();

        Grid grid = new() { ColumnSpacing = 12, RowSpacing = 8 };
        // The columns hold the set label, player 1, player 2 and a status text, and the last
        // column takes the remaining width.
        for (int c = 0; c < 4; c++)
        {
            grid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = c == 3 ? new GridLength(1, GridUnitType.Star) : GridLength.Auto,
            });
        }

        void Cell(FrameworkElement e, int r, int c)
        {
            Grid.SetRow(e, r);
            Grid.SetColumn(e, c);
            grid.Children.Add(e);
        }

        // Row 0 holds the player names, so set i goes in grid row i + 1.
        grid.RowDefinitions.Add(new RowDefinition());
        Cell(Ui.Text(Ui.PlayerName(m.P1), size: 14), 0, 1);
        Cell(Ui.Text(Ui.PlayerName(m.P2), size: 14), 0, 2);

        TextBlock summary = Ui.Text("", size: 15);

        for (int i = 0; i < best; i++)
        {
            grid.RowDefinitions.Add(new RowDefinition());
            // Sets beyond those already stored start empty: NaN leaves the NumberBox blank.
            SetScore have = m.Sets != null && i < m.Sets.Count ? m.Sets[i] : null;

            NumberBox a = new() { Width = 90, Minimum = 0, Maximum = 99, Value = have?.P1 ?? double.NaN };
            NumberBox b = new() { Width = 90, Minimum = 0, Maximum = 99, Value = have?.P2 ?? double.NaN };
            TextBlock total = Ui.Text("", muted: true, size: 12);
            rows.Add((a, b, total));

            Cell(Ui.Text($"Set {i + 1}", muted: true, size: 14), i + 1, 0);
            Cell(a, i + 1, 1);
            Cell(b, i + 1, 2);
            Cell(total, i + 1, 3);
        }

        (System.Collections.Generic.List<SetScore> sets, int p1, int p2, string bad) Read()
        {
            int p1 = 0, p2 = 0;
            string bad = null;
            System.Collections.Generic.List<SetScore> sets = new();

            for (int i = 0; i < rows.Count; i++)
            {
                var (a, b, total) = rows[i];
                total.Text = "";
                // A row with both boxes blank counts as a set not played and is skipped without an
                // error.
                if (double.IsNaN(a.Value) && double.IsNaN(b.Value)) continue;

                if (double.IsNaN(a.Value) || double.IsNaN(b.Value))
                {
                    total.Text = "falta un puntaje";
                    // ??= keeps the first faulty set as the message, while each faulty row still
                    // shows its own reason.
                    bad ??= $"Revisa el set {i + 1}";
                    continue;
                }
                if (Rules.SetProblem((int)a.Value, (int)b.Value) is { } why)
                {
                    total.Text = why;
                    bad ??= $"Revisa el set {i + 1}";
                    continue;
                }

                sets.Add(new SetScore { P1 = (int)a.Value, P2 = (int)b.Value });
                if (a.Value > b.Value) p1++; else p2++;
            }
            // Any faulty row, or no filled row at all, gives null sets, and the counts are still
            // returned.
            if (bad != null || sets.Count <= 0) return (null, p1, p2, bad);
            return (sets, p1, p2, null);
        }

        void Refresh()
        {
            var (sets, p1, p2, bad) = Read();
            // With win 3 and sets 3-1 for player 1, this reads "Gana <P1> 3-1". A partial score
            // such as 1-1 falls through to "Va 1-1 en sets".
            summary.Text = bad ?? (
                sets == null ? "Carga los sets jugados" :
                p1 == win && p2 < win ? $"Gana {Ui.PlayerName(m.P1)} {p1}-{p2}" :
                p2 == win && p1 < win ? $"Gana {Ui.PlayerName(m.P2)} {p2}-{p1}" :
                $"Va {p1}-{p2} en sets");
        }
        foreach (var (a, b, _) in rows) a.ValueChanged += (_, _) => Refresh();
        foreach (var (a, b, _) in rows) b.ValueChanged += (_, _) => Refresh();

        // This first call fills in the summary for prefilled scores before any edit happens.
        Refresh();
        InfoBar error = Ui.ErrorBar();

        ContentDialog dialog = new()
        {
            XamlRoot = root,
            Title = $"{Ui.PlayerName(m.P1)} vs {Ui.PlayerName(m.P2)}",
            Content = Ui.Stack(12,
                Ui.Text($"{m.Label} · al mejor de {best}: gana quien llega a {win} sets", muted: true),
                grid,
                summary,
                error),
            PrimaryButtonText = "Guardar resultado",
            SecondaryButtonText = "Guardar borrador",
            CloseButtonText = "Cancelar",
            DefaultButton = ContentDialogButton.Primary,
        };
        dialog.KeyboardAccelerators.Add(new KeyboardAccelerator { Key = VirtualKey.Enter, Modifiers = VirtualKeyModifiers.Control });

        bool saved = false;

        // A null played marks the save as a final result, which needs a winner. False saves a
        // draft.
        async Task Save(ContentDialogButtonClickEventArgs args, bool? played)
        {
            // The deferral keeps the dialog open while the request runs, so it must be completed
            // on every path.
            var deferral = args.GetDeferral();
            var (sets, p1, p2, bad) = Read();

            // A result needs a winner; a draft only needs valid sets.
            if (sets == null || (played == null && !(p1 == win && p2 < win) && !(p2 == win && p1 < win)))
            {
                error.Show(bad ?? "El partido todavía no tiene ganador: guárdalo como borrador.");
                // Cancel keeps the dialog open so the user can correct the scores.
                args.Cancel = true;
                deferral.Complete();
                return;
            }

            try
            {
                await model.Api.Matches[m.Id.Value].Result
                    .PutAsync(new ResultPutRequestBody { Sets = sets, Played = played });
                // saved is set only after the PUT succeeds, so a failed request leaves it false.
                saved = true;
            }
            catch (Exception e)
            {
                error.Show(Ui.Describe(e));
                args.Cancel = true;
            }
            deferral.Complete();
        }

        dialog.PrimaryButtonClick += async (_, args) => await Save(args, null);
        dialog.SecondaryButtonClick += async (_, args) => await Save(args, false);

        await dialog.ShowAsync();
        // Closing with Cancel never runs Save, so the method returns false.
        return saved;
    }
}
