/*
 * Shows one tournament category as a tabbed WinUI screen for summary and next step, players,
 * groups, standings, bracket and all matches. LoadAsync pulls the category, registrations, groups,
 * standings and bracket from the API into fields, and Render rebuilds every tab from those fields.
 * Each user action goes through Act, which calls the API and then reloads, so the tabs are always
 * redrawn from fresh server data. Any failure lands in the single error bar. A reload also runs
 * whenever the app model's ChangeTick changes while the view is in the tree. The active tab index
 * is kept across rebuilds.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using TorneosCore.Api.Categories.Item.Groups;
using TorneosCore.Api.Categories.Item.Registrations;
using TorneosCore.Api.Catalog.Players;
using TorneosCore.Api.Models;
using TorneosCore.Api.Registrations.Item;

namespace TorneosIXVANOR;

// La pantalla de una categoria: partidos, grupos, llave y las inscripciones.
public sealed class CategoryView : UserControl
{
    private readonly AppModel model;
    private readonly Guid id;
    private readonly Action back;
    /// <summary>
    /// The single error bar for load, search and action failures; a successful LoadAsync clears it.
    /// </summary>
    private readonly InfoBar error = Ui.ErrorBar();
    private readonly Pivot tabs = new();
    private Category? category;
    private List<Registration> registrations = [];
    private List<Group> groups = [];
    private Standings? standings;
    private Bracket? bracket;
    /// <summary>
    /// The last tab index the user picked; Render copies it before it clears the Pivot.
    /// </summary>
    private int selectedTab;

    /// <summary>
    /// The back callback serves both as the "volver" link handler and as a stored field.
    /// </summary>
    public CategoryView(AppModel model, Guid id, Action back)
    {
        this.model = model;
        this.id = id;
        this.back = back;

        Content = new Grid
        {
            Padding = new Thickness(24),
            Children =
            {
                Ui.Stack(8, Ui.Plain("← Volver al torneo", back), error, tabs),
            },
        };
        // This also fires while Render clears and re-adds items, so selectedTab can briefly hold a
        // transient index.
        tabs.SelectionChanged += (_, _) => selectedTab = tabs.SelectedIndex;

        // Any change elsewhere in the app bumps ChangeTick; reloading only while loaded keeps a
        // view that has left the tree from fetching and redrawing. The handler is attached at
        // Loaded and detached at Unloaded, so the shared model does not keep a discarded view.
        System.ComponentModel.PropertyChangedEventHandler changed = async (_, e) =>
        {
            if (e.PropertyName == nameof(AppModel.ChangeTick) && IsLoaded)
                await LoadAsync();
        };
        Loaded += (_, _) => model.PropertyChanged += changed;
        Unloaded += (_, _) => model.PropertyChanged -= changed;
        // The data is fetched again on every Loaded, so a view that is re-added to the tree shows
        // current data.
        Loaded += async (_, _) => await LoadAsync();
    }

    /// <summary>
    /// The fetches run one after another. If any of the first four throws, the fields already
    /// assigned keep their new values, Render is skipped and the error bar shows the exception.
    /// Standings are requested only when groups exist and are otherwise null, which StandingsView
    /// shows as a hint. Any exception from the bracket fetch counts as "no bracket", so BracketView
    /// offers to generate one instead of reporting an error.
    /// </summary>
    private async Task LoadAsync()
    {
        try
        {
            var api = model.Api.Categories[id];
            category = await api.GetAsync();
            registrations = (await api.Registrations.GetAsync())?.Registrations ?? [];
            groups = (await api.Groups.GetAsync())?.Groups ?? [];
            standings = groups.Count > 0 ? await api.Standings.GetAsync() : null;
            try { bracket = await api.Bracket.GetAsync(); } catch (Exception) { bracket = null; }
            Ui.Show(error, null);
            Render();
        }
        catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
    }

    /// <summary>
    /// This is async void so it can be handed directly to button callbacks. If op throws, the
    /// reload is skipped and the error is shown; LoadAsync reports its own failures.
    /// </summary>
    private async void Act(Func<Task> op)
    {
        try { await op(); await LoadAsync(); }
        catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
    }

    /// <summary>
    /// Render does nothing until a category has loaded. Otherwise it rebuilds every tab from the
    /// cached fields without fetching.
    /// </summary>
    private void Render()
    {
        if (category is null) return;
        // Clearing and re-adding the items fire SelectionChanged, so the remembered tab is read first.
        var keep = selectedTab;
        tabs.Items.Clear();
        tabs.Title = category.Name + " · " + TournamentView.StateLabel(category.State);

        Tab("Resumen", Summary());
        Tab("Jugadores", Players());
        // The tab count depends on Format. A full category gets 6 tabs: Resumen, Jugadores,
        // Grupos, Posiciones, Llave and Partidos. GROUPS_ONLY gets 5 and BRACKET_ONLY gets 4. The
        // remembered index is clamped to the last tab, so a kept index of 5 with 4 tabs selects
        // index 3.
        if (category.Format != CategoryInput_format.BRACKET_ONLY)
        {
            Tab("Grupos", Groups());
            Tab("Posiciones", StandingsView());
        }
        if (category.Format != CategoryInput_format.GROUPS_ONLY) Tab("Llave", BracketView());
        // Group matches come first, in group order, followed by bracket matches round by round.
        Tab("Partidos", Ui.Stack(6, AllMatches().Select(m => TournamentView.MatchRow(m, false, () => Result(m))).ToArray()));

        // al refrescar los datos la pestana activa se mantiene
        tabs.SelectedIndex = Math.Min(keep, tabs.Items.Count - 1);

        void Tab(string header, UIElement content) => tabs.Items.Add(new PivotItem
        {
            Header = header,
            Content = new ScrollViewer { Content = content },
        });
    }

    // todos los partidos de los grupos y de la llave, para cargar resultados donde sea
    private IEnumerable<Match> AllMatches()
        => (groups.SelectMany(g => g.Matches ?? [])).Concat(bracket?.Rounds?.SelectMany(r => r.Matches ?? []) ?? []);

    /// <summary>
    /// The view reloads only when the dialog reports true; a cancelled dialog changes nothing.
    /// </summary>
    private async void Result(Match m)
    {
        if (await ResultDialog.ShowAsync(XamlRoot, model, m)) await LoadAsync();
    }

    // --- resumen ---

    private UIElement Summary()
    {
        // The main button comes from NextStep.Key. Only GROUPS, BRACKET and CLOSE produce one, and
        // any other key or a missing next step shows just the label. When BlockedReason is set,
        // the reason is shown and the button stays visible but disabled.
        var c = category!;
        var page = Ui.Stack(12, Ui.Text(c.Plan ?? "", muted: true));
        var next = Ui.Stack(6, Ui.Text("SIGUIENTE PASO", true, 12), Ui.Title(c.NextStep?.Label ?? "—", 22));
        if (c.NextStep?.BlockedReason is { } blocked) next.Children.Add(Ui.Text(blocked, muted: true));
        Button? act = c.NextStep?.Key switch
        {
            Category_next_step_key.GROUPS => Ui.Primary("Generar grupos",
                () => Act(() => model.Api.Categories[id].Groups.PostAsync(new GroupsPostRequestBody()))),
            Category_next_step_key.BRACKET => Ui.Primary("Generar la llave",
                () => Act(() => model.Api.Categories[id].Bracket.PostAsync())),
            Category_next_step_key.CLOSE => Ui.Primary("Cerrar categoría",
                () => Act(() => model.Api.Categories[id].Close.PostAsync())),
            _ => null,
        };
        if (act is not null)
        {
            act.IsEnabled = c.NextStep?.BlockedReason is null;
            next.Children.Add(act);
        }
        page.Children.Add(Ui.Card(next, 20));
        // Missing counts print as 0, so a category with no counts and MaxPlayers 16 reads
        // "Inscritos 0 de 16 · por aprobar 0".
        page.Children.Add(Ui.Text($"Inscritos {c.Counts?.Approved ?? 0} de {c.MaxPlayers} · por aprobar {c.Counts?.Pending ?? 0}"));
        // The toggle follows ClosedAt. When it is null the button closes with a POST on Close;
        // otherwise it reopens with a DELETE on the same resource. The reset needs the typed word
        // RESET, which is sent in the request body.
        page.Children.Add(Ui.Row(8,
            Ui.Plain(c.ClosedAt is null ? "Cerrar categoría" : "Reabrir", () => Act(() => c.ClosedAt is null
                ? model.Api.Categories[id].Close.PostAsync()
                : model.Api.Categories[id].Close.DeleteAsync())),
            Ui.Plain("Borrar grupos y llave…", () => ConfirmWord("Borrar grupos y llave",
                "Se borran los grupos, la llave y sus resultados. Los inscritos se quedan. Antes se guarda una copia local.",
                "RESET", word => model.Api.Categories[id].Reset.PostAsync(new Confirm { ConfirmProp = word })))));
        return page;
    }

    /// <summary>
    /// The action runs only when the dialog closes with its primary button and the box text equals
    /// word exactly, case and spaces included. A mismatch shows a message in the error bar and
    /// calls nothing. The confirmed word is passed to op so callers can send it to the server.
    /// </summary>
    private async void ConfirmWord(string title, string message, string word, Func<string, Task> op)
    {
        var box = new TextBox { Header = $"Para confirmar, escribe {word}" };
        var first = await Ui.Dialog(XamlRoot, title,
            Ui.Stack(12, Ui.Text(message), box), "Confirmar", "Cancelar");
        if (first != ContentDialogResult.Primary) return;
        if (box.Text != word) { Ui.Show(error, $"No se hizo nada: había que escribir {word}."); return; }
        Act(() => op(word));
    }

    // --- jugadores ---

    private UIElement Players()
    {
        // Pending registrations get approve and reject buttons that PATCH the status, and the
        // reload then moves each one to its new list.
        var page = Ui.Stack(8);

        // inscripciones pendientes: las aprueba el organizador
        var pending = registrations.Where(r => r.Status == Registration_status.PENDING).ToList();
        if (pending.Count > 0)
        {
            page.Children.Add(Ui.Text($"Por aprobar ({pending.Count})", false, 16));
            foreach (var r in pending)
                page.Children.Add(Ui.Row(8,
                    Ui.Text(r.Player?.Name ?? ""),
                    Ui.Plain("Aprobar", () => Act(() => model.Api.Registrations[r.Id!.Value].PatchAsync(
                        new WithRegistration_PatchRequestBody { Status = WithRegistration_PatchRequestBody_status.APPROVED }))),
                    Ui.Plain("Rechazar", () => Act(() => model.Api.Registrations[r.Id!.Value].PatchAsync(
                        new WithRegistration_PatchRequestBody { Status = WithRegistration_PatchRequestBody_status.REJECTED })))));
        }

        // Registrations without a seed sort as 999, which puts them after seeded ones. For
        // example, seeds 2, none and 1 order as 1, 2, none.
        var list = registrations.Where(r => r.Status == Registration_status.APPROVED).OrderBy(r => r.Seed ?? 999).ToList();
        page.Children.Add(Ui.Text($"Inscritos ({list.Count} de {category!.MaxPlayers})", false, 16));
        foreach (var r in list)
            page.Children.Add(Ui.Row(8,
                Ui.Text($"{r.Seed}. {r.Player?.Name} · {r.Player?.RankingPoints} pts"),
                Ui.Plain("Quitar", () => Act(() => model.Api.Registrations[r.Id!.Value].DeleteAsync()))));

        // buscar un jugador existente, o crear la ficha y mandarla a revision
        page.Children.Add(Ui.Text("Inscribir", false, 16));
        var box = new AutoSuggestBox { PlaceholderText = "Buscar por nombre o club", QueryIcon = new SymbolIcon(Symbol.Find), Width = 420, HorizontalAlignment = HorizontalAlignment.Left };
        // los ya inscritos o en espera no se sugieren
        var enrolled = registrations.Where(r => r.Status != Registration_status.REJECTED).Select(r => r.Player?.Id).ToHashSet();
        box.TextChanged += async (box, e) =>
        {
            // Only typing starts a search. Text set by choosing a suggestion or by code does not.
            if (e.Reason != AutoSuggestionBoxTextChangeReason.UserInput) return;
            // Asks the catalog for at most 30 matches; filtering out enrolled players afterwards
            // can leave fewer. A failed search shows in the error bar.
            try
            {
                var found = (await model.Api.Catalog.Players.GetAsync(q => { q.QueryParameters.Q = box.Text; q.QueryParameters.Limit = 30; }))?.Players ?? [];
                box.ItemsSource = found.Where(p => !enrolled.Contains(p.Id)).Select(p => new PlayerItem(p)).ToList();
            }
            catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
        };
        // Picking a suggestion enrolls the player at once, with the same checks as Enroll.
        box.SuggestionChosen += (a, e) => { if (e.SelectedItem is PlayerItem item) Enroll(item.Player.Id!.Value); };
        page.Children.Add(box);
        page.Children.Add(Ui.Plain("Crear ficha nueva…", NewPlayer));
        return page;
    }

    /// <summary>
    /// A preview call runs before the POST. A Blocked result shows its message and stops. A Late
    /// result lists the warnings in a dialog, and only "Inscribir igual" continues, sending
    /// ConfirmLate as true. A single player id is posted.
    /// </summary>
    private async void Enroll(Guid player)
    {
        try
        {
            var check = await model.Api.Categories[id].Registrations.Preview.GetAsync();
            if (check?.Blocked is { } blocked) { Ui.Show(error, blocked.Msg); return; }

            bool confirm = false;
            if (check?.Late is true)
            {
                var late = await Ui.Dialog(XamlRoot, "El torneo ya está en juego",
                    Ui.Text(string.Join("\n", (check.Warnings ?? []).Select(w => "• " + w.Msg))),
                    "Inscribir igual", "Cancelar");
                if (late != ContentDialogResult.Primary) return;
                confirm = true;
            }

            Act(() => model.Api.Categories[id].Registrations.PostAsync(
                new RegistrationsPostRequestBody { UserIds = [player], ConfirmLate = confirm }));
        }
        catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
    }

    private async void NewPlayer()
    {
        var name = new TextBox { Header = "Nombre y apellido" };
        // The ranking defaults to 1200 points.
        var ranking = new NumberBox { Header = "Ranking", Value = 1200, SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Compact };
        var r = await Ui.Dialog(XamlRoot, "Nueva ficha de jugador",
            Ui.Stack(12, name, ranking, Ui.Text("Si ya existe en el sitio con el mismo nombre, queda marcada para revisarla allá.", true, 12)),
            "Crear ficha", "Cancelar");
        // A name shorter than 3 characters after trimming is dropped silently, with no message.
        if (r != ContentDialogResult.Primary || name.Text.Trim().Length < 3) return;
        try
        {
            // The ranking is cast to int, which truncates, so 1234.7 is sent as 1234.
            var created = await model.Api.Catalog.Players.PostAsync(new PlayersPostRequestBody
            {
                TournamentId = category!.TournamentId,
                Name = name.Text.Trim(),
                RankingPoints = (int)ranking.Value,
            });
            // The new player is enrolled through Enroll, so the preview checks and the late
            // confirmation apply to new players too.
            if (created?.Id is { } player) Enroll(player);
        }
        catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
    }

    // representacion del jugador para el despliegable de busqueda
    private sealed record PlayerItem(Player Player)
    {
        /// <summary>
        /// The suggestion list shows this text, for example "Name · sin club · 1200 pts" when the
        /// club is null.
        /// </summary>
        public override string ToString()
            => $"{Player.Name} · {Player.ClubName ?? "sin club"} · {Player.RankingPoints} pts";
    }

    // --- grupos ---

    private UIElement Groups()
    {
        // With no groups, the page shows only an explanation and a generate button. With groups, a
        // forced redraw needs the word SORTEAR, which is not sent to the server.
        var page = Ui.Stack(12);
        if (groups.Count == 0)
        {
            page.Children.Add(Ui.Text("Todavía no hay grupos. Se arman con los inscritos aprobados, repartidos por ranking.", muted: true));
            page.Children.Add(Ui.Primary("Generar grupos",
                () => Act(() => model.Api.Categories[id].Groups.PostAsync(new GroupsPostRequestBody()))));
            return page;
        }
        page.Children.Add(Ui.Plain("Volver a sortear…", () => ConfirmWord("Volver a sortear los grupos",
            "Se borran los grupos actuales con sus partidos y resultados, y se arman otra vez con los inscritos de ahora.", "SORTEAR",
            _ => model.Api.Categories[id].Groups.PostAsync(new GroupsPostRequestBody { Force = true }))));

        foreach (var g in groups)
        {
            // Only Approved matches count as played, so pending or other statuses are excluded
            // from "X de Y".
            var played = g.Matches?.Count(m => m.Status == Match_status.Approved) ?? 0;
            var card = Ui.Stack(6,
                Ui.Text($"{g.Name} · {played} de {g.Matches?.Count ?? 0} jugados", false, 16),
                Ui.Text(string.Join(" · ", (g.Members ?? []).Select(m => m.Name)), true, 12));
            foreach (var m in g.Matches ?? []) card.Children.Add(TournamentView.MatchRow(m, false, () => Result(m)));
            page.Children.Add(Ui.Card(card, 16));
        }
        return page;
    }

    // --- posiciones ---

    private UIElement StandingsView()
    {
        var page = Ui.Stack(12);
        // A null value here means either there are no groups or nothing was fetched yet. Complete
        // being false or null both show the "may change" warning.
        if (standings is null)
        {
            page.Children.Add(Ui.Text("Las posiciones aparecen cuando hay grupos.", muted: true));
            return page;
        }
        if (standings.Complete != true)
            page.Children.Add(Ui.Text("Faltan partidos de grupo: las posiciones pueden cambiar.", muted: true));

        // columnas contables: partidos, victorias, sets a favor y en contra
        foreach (var grp in standings.Groups ?? [])
        {
            var grid = new Grid { ColumnSpacing = 16, RowSpacing = 4 };
            // Row 0 holds these 9 headers. Column 1 is fixed at 220 pixels for names, and the
            // other columns size to their content.
            string[] headers = ["#", "Jugador", "PJ", "PG", "PP", "SF", "SC", "Dif", "Pts"];
            for (int c = 0; c < headers.Length; c++)
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = c == 1 ? new GridLength(220) : GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());
            for (int c = 0; c < headers.Length; c++) Cell(headers[c], 0, c, muted: true);
            int row = 1;
            foreach (var s in grp.Rows ?? [])
            {
                grid.RowDefinitions.Add(new RowDefinition());
                Cell($"{s.Rank}", row, 0);
                // Qualified players get an arrow after their name. A missing player name leaves
                // only the arrow or an empty cell.
                Cell(s.Player?.Name + (s.Qualified == true ? "  ↗" : ""), row, 1);
                int?[] nums = [s.Played, s.Wins, s.Losses, s.SetsFor, s.SetsAgainst, s.SetsDiff, s.Points];
                // The seven numeric values fill columns 2 through 8 in header order, and a null
                // prints as 0.
                for (int c = 0; c < nums.Length; c++) Cell($"{nums[c] ?? 0}", row, c + 2);
                row++;
            }
            page.Children.Add(Ui.Card(Ui.Stack(8, Ui.Text($"{grp.Name} · {grp.Played} de {grp.Total} jugados", false, 16), grid), 16));

            // This local function adds to the grid of the current group's iteration, because each
            // loop pass declares its own grid.
            void Cell(string text, int r, int c, bool muted = false)
            {
                var t = Ui.Text(text, muted);
                Grid.SetRow(t, r);
                Grid.SetColumn(t, c);
                grid.Children.Add(t);
            }
        }
        return page;
    }

    // --- llave ---

    private UIElement BracketView()
    {
        var page = Ui.Stack(12);
        if (bracket is null)
        {
            // The hint depends on the format: BRACKET_ONLY seeds from registrations, while other
            // formats wait for group qualifiers.
            page.Children.Add(Ui.Text(category!.Format == CategoryInput_format.BRACKET_ONLY
                ? "Se arma con los inscritos, sembrados por ranking."
                : "Se arma con los clasificados cuando terminan los grupos.", muted: true));
            page.Children.Add(Ui.Primary("Generar la llave", () => Act(() => model.Api.Categories[id].Bracket.PostAsync())));
            return page;
        }

        // The champion title appears only when the bracket reports one.
        if (bracket.Champion is { } champ)
            page.Children.Add(Ui.Title("Campeón: " + champ.Name, 20));
        // Regeneration uses a PUT with the confirm word REGENERAR in the body.
        page.Children.Add(Ui.Plain("Regenerar llave…", () => ConfirmWord("Regenerar la llave",
            "Se arma otra vez desde las posiciones actuales. Los resultados de la llave se borran; los de grupos se quedan.", "REGENERAR",
            word => model.Api.Categories[id].Bracket.PutAsync(new Confirm { ConfirmProp = word }))));

        // rondas en columnas
        var columns = Ui.Row(16);
        foreach (var round in bracket.Rounds ?? [])
        {
            // Each round becomes a column 260 pixels wide, labelled by its Label or by "Ronda" and
            // its number.
            var col = Ui.Stack(8, Ui.Text(round.Label ?? $"Ronda {round.Round}", false, 15));
            col.Width = 260;
            foreach (var m in round.Matches ?? [])
                // un partido a doble clic carga el resultado; con clic derecho
                // se carga o corrige, o se invierten los jugadores del cruce
                {
                    // Scores are hidden while a match is Pending, and a missing score prints
                    // nothing.
                    var card = Ui.Card(Ui.Stack(4,
                        Ui.Text(Ui.PlayerName(m.P1) + "  " + (m.Status == Match_status.Pending ? "" : m.P1Score?.ToString())),
                        Ui.Text(Ui.PlayerName(m.P2) + "  " + (m.Status == Match_status.Pending ? "" : m.P2Score?.ToString()))), 10);
                    var flyout = new MenuFlyout();
                    // The result entry is enabled only when both slots have a player. Its text
                    // says "Corregir" once the match is Approved.
                    var result = new MenuFlyoutItem
                    {
                        Text = m.Status == Match_status.Approved ? "Corregir resultado" : "Cargar resultado",
                        IsEnabled = m.P1?.Player is not null && m.P2?.Player is not null,
                    };
                    result.Click += (_, _) => Result(m);
                    // Swapping players is offered only while the match is Pending, and the reload
                    // after it redraws the bracket.
                    var swap = new MenuFlyoutItem { Text = "Invertir jugadores", IsEnabled = m.Status == Match_status.Pending };
                    swap.Click += (_, _) => Act(() => model.Api.Matches[m.Id!.Value].Swap.PostAsync());
                    flyout.Items.Add(result);
                    flyout.Items.Add(swap);
                    card.ContextFlyout = flyout;
                    // A double tap follows the same rule as the menu entry, so it does nothing
                    // while a slot is empty.
                    card.DoubleTapped += (_, _) => { if (result.IsEnabled) Result(m); };
                    col.Children.Add(card);
                }
            columns.Children.Add(col);
        }
        // This viewer scrolls only sideways through the rounds. Vertical scrolling is left to the
        // tab's own ScrollViewer, added by Render.
        page.Children.Add(new ScrollViewer
        {
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto,
            VerticalScrollBarVisibility = ScrollBarVisibility.Disabled,
            Content = columns,
        });
        return page;
    }
}
