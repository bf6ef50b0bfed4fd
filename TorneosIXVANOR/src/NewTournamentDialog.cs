/*
 * Builds a modal dialog that gathers a tournament's basic data plus a set of preset categories,
 * then creates the tournament through the API in a single request. Each preset row pairs a
 * checkbox with a format combo and a size box; checking it enables both and shows the plan
 * sentence that Draft builds from the current values. On "Crear torneo" the handler validates,
 * then sends each checked row through Draft and then Input to build the category list. A failed
 * check or request keeps the dialog open; the method returns the new tournament's id, or null
 * after cancelling.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using TorneosCore.Api.Models;
using TorneosCore.Domain;

namespace TorneosIXVANOR;

/// <summary>
/// La receta de "Abierto de Primavera": un solo diálogo con el evento y sus
/// categorías.
/// </summary>
public static class NewTournamentDialog
{
    /// <summary>
    /// Returns null when the user cancels, and also if the response carries no tournament or no id.
    /// </summary>
    public static async Task<Guid?> ShowAsync(XamlRoot root, AppModel model)
    {
        Guid? created = null;

        var name = new TextBox { Header = "Nombre del torneo", PlaceholderText = "Abierto de Primavera" };
        var date = new CalendarDatePicker { Header = "Se juega el", Date = DateTimeOffset.Now };
        var venue = new TextBox { Header = "Sede", PlaceholderText = "Gimnasio municipal" };
        var city = new TextBox { Header = "Comuna o ciudad", PlaceholderText = "opcional" };
        var open = new RadioButtons
        {
            Header = "Cómo se inscriben",
            Items = { "La cargo yo (borrador)", "Abierta al público desde la página" },
            SelectedIndex = 0,
        };

        // Un renglón por categoría: se tilda, se le da el formato y el tamaño.
        var categories = new List<(CheckBox on, ComboBox format, NumberBox max)>();
        var rows = new StackPanel { Spacing = 6 };
        // The array order sets both the order of the rows on screen and the order of categories in
        // the request.
        string[] presets = ["Todo Competidor", "Damas", "Varones", "Sub-13", "Sub-15", "Sub-18", "Senior", "Novicios"];
        foreach (var preset in presets)
        {
            var on = new CheckBox { Content = preset, MinWidth = 170 };
            var format = new ComboBox();
            format.Items.Add("Grupos y llave");
            format.Items.Add("Solo llave");
            format.Items.Add("Solo grupos");
            format.SelectedIndex = 0;
            format.IsEnabled = false;
            var max = new NumberBox
            {
                Value = preset is "Todo Competidor" or "Varones" ? 32 : 16,
                Minimum = 2,
                Maximum = 128,
                SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Inline,
                IsEnabled = false,
                Width = 110,
            };
            var plan = Ui.Text("", true, 12);

            // Local function that captures this iteration's controls, so each row refreshes only
            // itself. The checkbox drives whether the combo and size box are enabled, and the plan
            // text is cleared while the row is unchecked.
            void Refresh()
            {
                max.IsEnabled = format.IsEnabled = on.IsChecked == true;
                // Vemos la receta que se aplicará antes de dar "crear".
                var d = Draft(preset, format.SelectedIndex, (int)max.Value);
                plan.Text = on.IsChecked == true ? d.PlanSentence : "";
            }
            on.Checked += (_, _) => Refresh();
            on.Unchecked += (_, _) => Refresh();
            format.SelectionChanged += (_, _) => Refresh();
            max.ValueChanged += (_, _) => Refresh();

            categories.Add((on, format, max));
            rows.Children.Add(Ui.Stack(2, Ui.Row(8, on, format, max), plan));
        }

        var error = Ui.ErrorBar();
        var dialog = new ContentDialog
        {
            XamlRoot = root,
            Title = "Nuevo torneo",
            Content = new ScrollViewer
            {
                MaxHeight = 560,
                Content = Ui.Stack(12,
                    Ui.Text("1 · El evento", size: 16),
                    name, date, venue, city,
                    Ui.Text("2 · Categorías", size: 16),
                    rows,
                    Ui.Text("3 · Inscripciones", size: 16),
                    open,
                    error),
            },
            PrimaryButtonText = "Crear torneo",
            CloseButtonText = "Cancelar",
            DefaultButton = ContentDialogButton.Primary,
        };

        dialog.PrimaryButtonClick += async (d, args) =>
        {
            // The deferral holds the dialog open while this async handler runs, so every exit path
            // must call Complete.
            var deferral = args.GetDeferral();
            var picked = categories.Where(c => c.on.IsChecked == true).ToList();
            // Trimming means surrounding spaces don't count, so "  ab " fails and "abc" passes.
            if (name.Text.Trim().Length < 3)
            {
                Ui.Show(error, "Ponle un nombre al torneo (al menos 3 letras).");
                args.Cancel = true;
                deferral.Complete();
                return;
            }
            if (picked.Count == 0)
            {
                Ui.Show(error, "Agrega al menos una categoría.");
                args.Cancel = true;
                deferral.Complete();
                return;
            }
            // A size box left empty holds NaN, which would not cast to a player count.
            if (picked.Any(c => double.IsNaN(c.max.Value)))
            {
                Ui.Show(error, "Ponle un tamaño a cada categoría tildada.");
                args.Cancel = true;
                deferral.Complete();
                return;
            }

            // Index 1 is the public option: it sends Registration status and turns on
            // self-registration for every category; index 0 sends a Draft.
            var isOpen = open.SelectedIndex == 1;
            // With no date picked, today's date is used.
            var day = date.Date ?? DateTimeOffset.Now;
            try
            {
                var t = await model.Api.Tournaments.PostAsync(new TournamentInput
                {
                    Name = name.Text.Trim(),
                    // Una fecha sin hora.
                    Date = new Microsoft.Kiota.Abstractions.Date(day.Year, day.Month, day.Day),
                    VenueName = string.IsNullOrWhiteSpace(venue.Text) ? null : venue.Text.Trim(),
                    City = string.IsNullOrWhiteSpace(city.Text) ? null : city.Text.Trim(),
                    Status = isOpen ? TournamentInput_status.Registration : TournamentInput_status.Draft,
                    Categories = picked.Select(c => Input(Draft(
                        c.on.Content!.ToString()!,
                        c.format.SelectedIndex,
                        (int)c.max.Value), isOpen)).ToList(),
                });
                // Vuelve "abierto el torneo X" con el id ya creado.
                created = t?.Id;
            }
            catch (Exception ex)
            {
                Ui.Show(error, Ui.Code(ex) switch
                {
                    "OFFLINE" => "Crear un torneo necesita internet (se pide el permiso de la licencia). Conéctate y vuelve a intentar.",
                    "DEVICE_NOT_ACTIVATED" or "DEVICE_REVOKED" => "Este equipo no está activado. Actívalo con una key.",
                    "LICENSE_NOT_ACTIVE" => "La key de este equipo está suspendida.",
                    _ => Ui.Describe(ex),
                });
                // Cancelling the close lets the user correct the problem and retry; created stays
                // null.
                args.Cancel = true;
            }
            deferral.Complete();
        };

        // Resolves when the dialog closes; by then the primary-button handler has already set
        // created on success.
        await dialog.ShowAsync();
        return created;
    }

    /// <summary>
    /// Maps the combo index to a format, with 0 or any unknown index giving GroupsAndBracket. For
    /// example, Draft("Damas", 1, 16) gives 16 players, a group size of 4 and BracketOnly, while
    /// "Novicios" gets a group size of 3.
    /// </summary>
    private static CategoryDraft Draft(string name, int format, int max)
    {
        return new CategoryDraft(name, max, name == "Novicios" ? 3 : 4,
            format switch
            {
                1 => CategoryFormat.BracketOnly,
                2 => CategoryFormat.GroupsOnly,
                _ => CategoryFormat.GroupsAndBracket,
            },
            5, 5, 2);
    }

    /// <summary>
    /// For a single-phase format, the unused phase's best-of is filled with the used one:
    /// BracketOnly sends BestOfBracket in both fields, and GroupsOnly sends BestOfGroups in both.
    /// Third place is forced off when there is no bracket. Self-registration follows the public
    /// option, and approval is always required.
    /// </summary>
    private static CategoryInput Input(CategoryDraft d, bool open) => new()
    {
        Name = d.Name,
        MaxPlayers = d.MaxPlayers,
        GroupSize = d.GroupSize,
        Format = d.Format switch
        {
            CategoryFormat.BracketOnly => CategoryInput_format.BRACKET_ONLY,
            CategoryFormat.GroupsOnly => CategoryInput_format.GROUPS_ONLY,
            _ => CategoryInput_format.GROUPS_AND_BRACKET,
        },
        BestOfGroups = d.Format == CategoryFormat.BracketOnly ? d.BestOfBracket : d.BestOfGroups,
        BestOfBracket = d.Format == CategoryFormat.GroupsOnly ? d.BestOfGroups : d.BestOfBracket,
        QualifiersPerGroup = d.QualifiersPerGroup,
        ThirdPlace = d.Format != CategoryFormat.GroupsOnly && d.ThirdPlace,
        SelfRegistration = open,
        RequiresApproval = true,
    };
}
