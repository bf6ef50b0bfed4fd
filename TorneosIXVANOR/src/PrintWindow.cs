/*
 * Lets the user pick a category, a document kind and, for round sheets, a round. It fetches the
 * matching HTML render from the print API, shows it in a WebView2, and the button opens that
 * control's print dialog. Load is the single fetch path, triggered by every selector change and by
 * the first activation. On success the error bar is cleared. On failure the error is shown and the
 * WebView keeps the previous page.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;
using TorneosCore.Api.Models;

namespace TorneosIXVANOR;

/// <summary>
/// Imprime el documento con el render HTML que entrega la API y el diálogo de
/// impresión del WebView. Si la red falla, igual queda imprimible lo último
/// descargado.
/// </summary>
public sealed class PrintWindow : Window
{
    public PrintWindow(AppModel model, List<Category> categories)
    {
        Title = "Imprimir · Torneos IXVANOR";
        AppWindow.Resize(new Windows.Graphics.SizeInt32(980, 820));

        // Items are the names in the same order as categories, so SelectedIndex indexes categories
        // directly. An empty list gives -1, which makes Load return immediately.
        var category = new ComboBox
        {
            ItemsSource = categories.Select(c => c.Name).ToList(),
            SelectedIndex = categories.Count > 0 ? 0 : -1,
            MinWidth = 220,
        };
        var kind = new ComboBox
        {
            ItemsSource = new[] { "Planilla de ronda", "Grupos", "Llave" },
            SelectedIndex = 0,
        };
        var round = new NumberBox { Value = 1, Minimum = 1, Maximum = 20,
            SpinButtonPlacementMode = NumberBoxSpinButtonPlacementMode.Inline, Header = "Ronda" };
        var web = new WebView2();
        var error = Ui.ErrorBar();

        async Task Load()
        {
            if (category.SelectedIndex < 0) return;
            // The order must match the kind items: index 0 is "round-sheet", 1 is "groups", 2 is
            // "bracket".
            string[] segments = ["round-sheet", "groups", "bracket"];
            try
            {
                using var stream = await model.Api.Print[segments[kind.SelectedIndex]].GetAsync(q =>
                {
                    q.QueryParameters.CategoryId = categories[category.SelectedIndex].Id;
                    // Only round sheets send a round. For example, kind 0 with round 3 sends
                    // Round=3, while groups and brackets send none.
                    if (kind.SelectedIndex == 0) q.QueryParameters.Round = (int)round.Value;
                });
                var html = await new StreamReader(stream!).ReadToEndAsync();
                // The core must exist before NavigateToString, and the print button also depends
                // on it.
                await web.EnsureCoreWebView2Async();
                web.NavigateToString(html);
                Ui.Show(error, null);
            }
            catch (Exception ex) { Ui.Show(error, Ui.Describe(ex)); }
        }

        category.SelectionChanged += async (_, _) => await Load();
        kind.SelectionChanged += async (_, _) =>
        {
            round.Visibility = kind.SelectedIndex == 0 ? Visibility.Visible : Visibility.Collapsed;
            await Load();
        };
        round.ValueChanged += async (_, _) => await Load();

        // Until a load has initialized the core, CoreWebView2 is null and the click does nothing.
        var printButton = Ui.Primary("Imprimir…", () => web.CoreWebView2?.ShowPrintUI(CoreWebView2PrintDialogKind.Browser));

        Grid.SetRow(error, 1);
        Grid.SetRow(web, 2);
        Content = new Grid
        {
            Padding = new Thickness(16),
            RowSpacing = 12,
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
            },
            Children =
            {
                Ui.Row(12, category, kind, round, printButton),
                error,
                web,
            },
        };
        Activated += async (_, _) =>
        {
            // Activated fires on every activation, but this check reloads only while the core is
            // still uninitialized, so a first load that failed before initialization is retried.
            if (web.Source is null && web.CoreWebView2 is null) await Load();
        };
    }
}
