/*
 * Builds the main window content: a left navigation pane listing tournaments from the API, a
 * detail area showing either the chosen tournament or settings, and a fixed bottom strip with the
 * publication status and a sync link. The list reloads through LoadAsync when the view loads and
 * on each ChangeTick change while it stays loaded; SyncStatus changes only refresh the strip. The
 * selected field keeps the id of the tournament on display so a reload can re-select it without
 * rebuilding its view. Creating a tournament clears that field, reloads, then selects the new id.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using TorneosCore.Api;
using TorneosCore.Api.Models;
using Windows.ApplicationModel.DataTransfer;

namespace TorneosIXVANOR;

/// <summary>
/// Panel izquierdo con los torneos; el detalle a la derecha. Crear torneo empieza aquí (necesita internet);
/// el resto se opera en local y se publica solo.
/// </summary>
public sealed class MainView : UserControl
{
    readonly AppModel model;
    readonly NavigationView nav;
    readonly ContentControl detail = new()
    {
        HorizontalContentAlignment = HorizontalAlignment.Stretch,
        VerticalContentAlignment = VerticalAlignment.Stretch,
    };
    readonly TextBlock strip = Ui.Text(" ", muted: true, size: 14);
    /// <summary>
    /// Tag string of the tournament whose view fills the detail area. It is null after settings
    /// opens or before anything is chosen.
    /// </summary>
    string? selected;

    public MainView(AppModel model)
    {
        this.model = model;
        nav = new NavigationView
        {
            PaneDisplayMode = NavigationViewPaneDisplayMode.Left,
            IsBackButtonVisible = NavigationViewBackButtonVisible.Collapsed,
            PaneTitle = "Torneos",
            OpenPaneLength = 300,
        };
        var create = Ui.Primary("Nuevo torneo", NewTournament);
        create.Margin = new Thickness(12);
        create.HorizontalAlignment = HorizontalAlignment.Stretch;
        nav.PaneFooter = create;
        nav.Content = detail;
        nav.SelectionChanged += (_, e) =>
        {
            if (e.IsSettingsSelected)
            {
                detail.Content = new SettingsView(model);
                selected = null;
                return;
            }
            // The id != selected check stops LoadAsync's re-selection of the same item from
            // replacing the open TournamentView with a new one.
            if (e.SelectedItem is NavigationViewItem { Tag: string id } && id != selected)
            {
                selected = id;
                detail.Content = new TournamentView(model, Guid.Parse(id));
            }
        };

        // Barra inferior fija con el estado de publicación y un enlace para sincronizar.
        var syncButton = new HyperlinkButton { Content = "Sincronizar", HorizontalAlignment = HorizontalAlignment.Right };
        syncButton.Click += async (_, _) => await model.SyncNowAsync();
        var bottom = new Grid
        {
            Padding = new Thickness(16, 6, 16, 6),
            BorderThickness = new Thickness(0, 1, 0, 0),
            BorderBrush = Ui.Brush("CardStrokeColorDefaultBrush"),
        };
        bottom.Children.Add(strip);
        bottom.Children.Add(syncButton);

        var page = new Grid();
        page.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
        page.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        page.Children.Add(nav);
        Grid.SetRow(bottom, 1);
        page.Children.Add(bottom);
        Content = page;

        // Cuando cambian los datos se recarga la lista, mientras la vista está en pantalla: al
        // descargarse suelta el modelo, que si no la mantendría viva y recargando.
        System.ComponentModel.PropertyChangedEventHandler changed = async (_, e) =>
        {
            if (e.PropertyName == nameof(AppModel.ChangeTick)) await LoadAsync();
            if (e.PropertyName == nameof(AppModel.SyncStatus)) ShowSync();
        };
        Loaded += (_, _) => model.PropertyChanged += changed;
        Unloaded += (_, _) => model.PropertyChanged -= changed;
        // Runs on every Loaded, so the list is fetched again each time the view returns to the
        // screen.
        Loaded += async (_, _) => await LoadAsync();
        ShowSync();
    }

    /// <summary>El resumen del estado de publicación, también para las filas de la lista.</summary>
    public static string DescribeSync(SyncStatus? s)
    {
        if (s is null) return " ";
        // Open conflicts outrank every state. With 2 conflicts and 5 pending ops, the text is "2
        // cambios de la web por revisar".
        if (s.OpenConflicts is > 0) return $"{s.OpenConflicts} {(s.OpenConflicts == 1 ? "cambio" : "cambios")} de la web por revisar";
        // Any state other than the three listed falls into the "Publicado" text.
        return s.State switch
        {
            SyncStatus_state.Pending => $"{s.PendingOps} {(s.PendingOps == 1 ? "cambio" : "cambios")} por publicar",
            SyncStatus_state.Offline => $"Sin conexión desde las {Ui.Time(s.OfflineSince)} · {s.PendingOps} por publicar",
            SyncStatus_state.BadData => "No se pudo publicar: " + s.LastError?.Msg,
            _ => s.LastPushAt is not null ? "Publicado · última publicación " + Ui.Time(s.LastPushAt) : "Publicado",
        };
    }

    /// <summary>
    /// Adds the session user's name after a separator when there is one.
    /// </summary>
    void ShowSync() => strip.Text = DescribeSync(model.SyncStatus) + (model.Session?.User?.Name is { } who ? "   ·   " + who : "");

    async System.Threading.Tasks.Task LoadAsync()
    {
        // A failure from the API call or while building items becomes text in the bottom strip. It
        // stays there until the next SyncStatus change.
        try
        {
            var list = await model.Api.Tournaments.GetAsync();
            // A null response counts as an empty list, which leads to the empty-state prompt
            // below.
            var tournaments = list?.Tournaments ?? new List<TournamentSummary>();
            // The menu is rebuilt on every load, and the item matching selected is re-selected as
            // it is added.
            nav.MenuItems.Clear();
            foreach (var t in tournaments)
            {
                var item = new NavigationViewItem
                {
                    Tag = t.Id.ToString(),
                    Content = Ui.Stack(2,
                        Ui.Text(t.Name ?? ""),
                        Ui.Text(Ui.Date(t.Date) + " · " + Ui.Status(t.Status), muted: true, size: 12),
                        Ui.Text(DescribeSync(t.Sync), muted: true, size: 12)),
                };
                nav.MenuItems.Add(item);
                if (t.Id.ToString() == selected) nav.SelectedItem = item;
            }
            // With nothing chosen yet, selecting the first item fires SelectionChanged, which
            // opens its view.
            if (selected is null && nav.MenuItems.Count > 0) nav.SelectedItem = nav.MenuItems[0];

            if (nav.MenuItems.Count == 0)
            {
                detail.Content = Ui.Stack(12,
                    Ui.Title("Crea tu primer torneo", 22),
                    Ui.Text("Necesitas conexión solo para crearlo: después se opera sin internet.", muted: true),
                    Ui.Primary("Nuevo torneo", NewTournament));
                ((FrameworkElement)detail.Content).HorizontalAlignment = HorizontalAlignment.Center;
                ((FrameworkElement)detail.Content).VerticalAlignment = VerticalAlignment.Center;
            }
        }
        catch (Exception e) { strip.Text = Ui.Describe(e); }
    }

    async void NewTournament()
    {
        var created = await NewTournamentDialog.ShowAsync(XamlRoot, model);
        if (created is { } id)
        {
            // Clearing selected makes LoadAsync select the first item. SelectById then moves the
            // selection to the new tournament, whose id cannot equal the cleared field, so its
            // view opens.
            selected = null;
            await LoadAsync();
            SelectById(id);
        }
    }

    void SelectById(Guid id)
    {
        foreach (var item in nav.MenuItems.OfType<NavigationViewItem>())
            if (item.Tag as string == id.ToString()) nav.SelectedItem = item;
    }
}
