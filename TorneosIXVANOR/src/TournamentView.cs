/*
 * Shows the desk for one tournament by fetching its tournament record and its control-desk
 * snapshot from the API and rebuilding the whole view from them. LoadAsync is the single refresh
 * path: it runs on Loaded, on ChangeTick announcements and after dialogs or results. Each refresh
 * fetches both objects and calls Render, which replaces the previous panel. Render builds, in
 * order, the header, the actions, a conflict warning, category tiles, table cards and pending
 * matches. Failures from loading or exporting show in one shared InfoBar, which the next
 * successful load or export clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using TorneosCore.Api.Models;
using Windows.Storage.Pickers;
using WinRT.Interop;

namespace TorneosIXVANOR;

/// <summary>
/// El control desk de un torneo: el recorrido del día. Renders straight from the server's
/// computed model — states, progress and the printable date all come computed, the desk
/// only loads, renders and posts. After every local write it reloads from the server, so
/// the numbers shown are the numbers the server derived.
/// </summary>
public sealed class TournamentView : UserControl
{
    readonly AppModel model;
    readonly Guid id;
    readonly ContentControl body;
    readonly InfoBar error;
    /// <summary>
    /// These hold the last fetched snapshot. Render does nothing until both are set, so the body
    /// stays empty until the first load succeeds.
    /// </summary>
    ControlDesk? desk;
    Tournament? tournament;

    public TournamentView(AppModel model, Guid id)
    {
        this.model = model;
        this.id = id;
        body = new ContentControl { HorizontalContentAlignment = HorizontalAlignment.Stretch };
        error = Ui.ErrorBar();
        Content = new ScrollViewer
        {
            Padding = new Thickness(28),
            Content = Ui.Stack(16, error, body),
        };

        // Any change announced through ChangeTick reloads this view, but only while it is in the
        // visual tree; an unloaded view waits for its next Loaded. The handler is attached at
        // Loaded and detached at Unloaded, so the shared model does not keep a discarded view.
        System.ComponentModel.PropertyChangedEventHandler changed = async (_, e) => { if (e.PropertyName == nameof(model.ChangeTick) && IsLoaded) await LoadAsync(); };
        Loaded += (_, _) => model.PropertyChanged += changed;
        Unloaded += (_, _) => model.PropertyChanged -= changed;
        // Every Loaded fetches again, including when this instance is put back after visiting a
        // category.
        Loaded += async (_, _) => await LoadAsync();
    }

    async Task LoadAsync()
    {
        try
        {
            // The two requests run one after the other. If the second throws, tournament already
            // holds the new record while desk keeps its previous value, and Render is not called.
            tournament = await model.Api.Tournaments[id].GetAsync();
            desk = await model.Api.Tournaments[id].ControlDesk.GetAsync();
            // Passing null to Ui.Show clears any earlier error once both requests succeed.
            Ui.Show(error, null);
            Render();
        }
        catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
    }

    void Render()
    {
        if (tournament is null || desk is null) return;
        var panel = Ui.Stack(20);
        panel.Children.Add(Ui.Title(tournament.Name ?? ""));
        panel.Children.Add(Ui.Text($"{Ui.Date(tournament.Date)} · {tournament.VenueName} · {Ui.Status(tournament.Status)}",
            muted: true, size: 14));

        var actions = Ui.Row(8,
            Ui.Plain("Programar ronda", async () =>
            {
                // The lambda reads the desk field when clicked, not when rendered. It reloads only
                // when the dialog returns true.
                if (await ScheduleDialog.ShowAsync(XamlRoot, model, desk.Categories ?? new List<Category>())) await LoadAsync();
            }),
            Ui.Plain("Imprimir", () => new PrintWindow(model, desk.Categories ?? new List<Category>()).Activate()),
            Ui.Plain("Árbitros…", () => OnlineTools.Show(XamlRoot, "referees", id)),
            Ui.Plain("Liga…", () => OnlineTools.Show(XamlRoot, "league", id)),
            Ui.Plain("Exportar…", Export));
        // The pattern runs only for a non-null url. A malformed string makes the Uri constructor
        // throw inside Render, which LoadAsync's catch shows in the error bar.
        if (tournament.PublicUrl is { } url)
            actions.Children.Add(new HyperlinkButton { Content = "Ver página pública", NavigateUri = new Uri(url) });
        panel.Children.Add(actions);

        // This matches only when Sync is non-null and OpenConflicts is above zero. For example, 3
        // gives the title "3 cambios de la web por revisar".
        if (tournament.Sync is { OpenConflicts: > 0 } sync)
        {
            var bar = new InfoBar
            {
                Severity = InfoBarSeverity.Warning, IsOpen = true, IsClosable = false,
                Title = $"{sync.OpenConflicts} cambios de la web por revisar",
            };
            bar.ActionButton = Ui.Plain("Revisar", async () =>
            {
                // The reload follows whatever the dialog did, with no result check.
                await ConflictsDialog.ShowAsync(XamlRoot, model, id);
                await LoadAsync();
            });
            panel.Children.Add(bar);
        }

        panel.Children.Add(Ui.Text("Categorías", size: 20));
        var categoryCards = new VariableSizedWrapGrid { Orientation = Orientation.Horizontal, ItemWidth = 300 };
        // A null category list renders the heading with no tiles.
        foreach (var c in desk.Categories ?? new List<Category>())
        {
            var card = Ui.Card(Ui.Stack(6,
                Ui.Text(c.Name ?? "", size: 16),
                Ui.Text(StateLabel(c.State), muted: true, size: 12),
                Ui.Text(c.Plan ?? "", muted: true, size: 12),
                Ui.Text($"{c.Counts?.Approved ?? 0} inscritos · grupos {c.Counts?.GroupMatchesPlayed ?? 0}/{c.Counts?.GroupMatchesTotal ?? 0} · llave {c.Counts?.BracketMatchesPlayed ?? 0}/{c.Counts?.BracketMatchesTotal ?? 0}",
                    muted: true, size: 12),
                Ui.Text("→ " + c.NextStep?.Label)), padding: 16);
            card.Margin = new Thickness(0, 0, 12, 12);
            var tile = new Button
            {
                Content = card, Padding = new Thickness(0), Background = null,
                BorderThickness = new Thickness(0), HorizontalContentAlignment = HorizontalAlignment.Stretch,
            };
            // A category with a null Id throws InvalidOperationException here. That aborts the
            // render, and LoadAsync reports it.
            var catId = c.Id!.Value;
            // Navigation swaps this view out of its parent ContentControl; the callback puts this
            // same instance back, so its subscriptions and state survive the round trip. The host is
            // read once, before the swap clears this view's Parent.
            tile.Click += (_, _) =>
            {
                // This requires the parent to be a ContentControl; any other parent makes the cast
                // throw on click.
                var host = (ContentControl)Parent;
                host.Content = new CategoryView(model, catId, () => host.Content = this);
            };
            categoryCards.Children.Add(tile);
        }
        panel.Children.Add(categoryCards);

        // The Mesas section appears only when the list is non-null and non-empty.
        if (desk.Tables is { Count: > 0 } tables)
        {
            panel.Children.Add(Ui.Text("Mesas", size: 20));
            var tableCards = new VariableSizedWrapGrid { Orientation = Orientation.Horizontal, ItemWidth = 260 };
            foreach (var t in tables)
            {
                // The queue suffix appears only for a positive count. Table 2 with 3 queued reads
                // "Mesa 2 · 3 en cola", and with 0 or null it reads "Mesa 2".
                var stack = Ui.Stack(4, Ui.Text($"Mesa {t.TableNo}" + (t.Queued is > 0 ? $" · {t.Queued} en cola" : ""), size: 15));
                if (t.Current is { } m)
                {
                    stack.Children.Add(Ui.Text(m.Label ?? "", muted: true, size: 12));
                    stack.Children.Add(Ui.Text($"{Ui.PlayerName(m.P1)} vs {Ui.PlayerName(m.P2)}", size: 14));
                    // The table's current match m is bound per iteration, so each button reports
                    // its own table's match.
                    stack.Children.Add(Ui.Plain("Cargar resultado", () => Result(m)));
                }
                else stack.Children.Add(Ui.Text("Libre", muted: true, size: 14));
                var card = Ui.Card(stack, padding: 16);
                card.Margin = new Thickness(0, 0, 12, 12);
                tableCards.Children.Add(card);
            }
            panel.Children.Add(tableCards);
        }

        panel.Children.Add(Ui.Text("Por jugar", size: 20));
        var pending = desk.Pending ?? new List<Match>();
        // An empty or null list shows this hint instead of rows.
        if (pending.Count == 0) panel.Children.Add(Ui.Text("No hay partidos listos. Genera los grupos o la llave desde una categoría.", muted: true));
        foreach (var m in pending) panel.Children.Add(MatchRow(m, showCategory: true, onResult: () => Result(m)));
        // Assigning a new panel drops the old one, so each refresh rebuilds every control.
        body.Content = panel;
    }

    /// <summary>
    /// The void signature lets this serve directly as the Action given to buttons. The view reloads
    /// only when the dialog reports true.
    /// </summary>
    async void Result(Match m)
    {
        if (await ResultDialog.ShowAsync(XamlRoot, model, m)) await LoadAsync();
    }

    async void Export()
    {
        // The tournament name is suggested as the file name, with "torneo" used when none is
        // loaded.
        var picker = new FileSavePicker { SuggestedFileName = tournament?.Name ?? "torneo" };
        picker.FileTypeChoices.Add("Torneo", new List<string> { ".tdmtorneo" });
        // A desktop WinUI picker needs the main window's handle before it can open.
        InitializeWithWindow.Initialize(picker, WindowNative.GetWindowHandle(App.MainWindow));
        var file = await picker.PickSaveFileAsync();
        // Cancelling the picker leaves the error bar as it was.
        if (file is null) return;
        try
        {
            // Only the chosen path is posted to the API; the desk itself writes nothing to the
            // file.
            await model.Api.Tournaments[id].Export.PostAsync(new() { Path = file.Path });
            Ui.Show(error, null);
        }
        catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
    }

    /// <summary>
    /// A null state or one not listed maps to an empty string, so the card shows a blank line.
    /// </summary>
    public static string StateLabel(Category_state? s) => s switch
    {
        Category_state.Draft => "Borrador",
        Category_state.SignupUpcoming => "Próxima",
        Category_state.SignupOpen => "Inscripción abierta",
        Category_state.SignupFull => "Cupo lleno",
        Category_state.SignupClosed => "Inscripción cerrada",
        Category_state.GroupsReady => "Por empezar",
        Category_state.GroupsInProgress => "En juego",
        Category_state.Finished => "Terminada",
        _ => "",
    };

    /// <summary>One match per line: the computed label, the clock, the table, the score if it
    /// has one, and the one button when there's something to report.</summary>
    public static UIElement MatchRow(Match m, bool showCategory, Action onResult)
    {
        // Null or empty parts are dropped before joining. Category "A" and label "R1" give "A ·
        // R1"; without the category, it gives "R1".
        var where = string.Join(" · ", new[] { showCategory ? m.CategoryName : null, m.Label }.Where(x => !string.IsNullOrEmpty(x)));

        var meta = Ui.Row(12);
        if (m.TableNo is { } t) meta.Children.Add(Ui.Text($"Mesa {t}", muted: true, size: 12));
        if (m.ScheduledAt is not null) meta.Children.Add(Ui.Text(Ui.Time(m.ScheduledAt), muted: true, size: 12));
        // A score shows only once the match has left Pending and P1Score has a value. Scores 3 and
        // 1 on a Draft match read "3-1 (borrador)".
        if (m.Status != Match_status.Pending && m.P1Score is not null)
            meta.Children.Add(Ui.Text($"{m.P1Score}-{m.P2Score}" + (m.Status == Match_status.Draft ? " (borrador)" : ""), size: 14));
        // The comparison with true treats a null PendingSync as not pending.
        if (m.PendingSync == true) meta.Children.Add(Ui.Text("↑", muted: true, size: 14));

        // Approved matches offer "Corregir"; every other status offers "Resultado".
        var action = Ui.Plain(m.Status == Match_status.Approved ? "Corregir" : "Resultado", onResult);
        // The button is enabled only once both sides have a player.
        action.IsEnabled = m.P1?.Player is not null && m.P2?.Player is not null;
        meta.Children.Add(action);

        // The star column takes the names and stretches, and the auto column sizes to the meta row
        // at the right.
        var row = new Grid { Padding = new Thickness(12, 8, 12, 8) };
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        row.Children.Add(Ui.Stack(2,
            Ui.Text(where, muted: true, size: 12),
            Ui.Text($"{Ui.PlayerName(m.P1)}  vs  {Ui.PlayerName(m.P2)}", size: 14)));
        Grid.SetColumn(meta, 1);
        meta.VerticalAlignment = VerticalAlignment.Center;
        row.Children.Add(meta);
        return Ui.Card(row, padding: 0);
    }
}
