using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using TorneosCore;
using TorneosCore.Api.Models;

namespace TorneosIXVANOR;

/// Small helpers so the views stay readable: the WinUI composition that would
/// otherwise take ten lines per button, plus the Chilean date/time formatting.
public static class Ui
{
    /// Formatting always in Chilean Spanish, whatever language the PC is set to.
    public static readonly CultureInfo Chile = new("es-CL");

    /// Chile's time zone, resolved once at startup.
    public static readonly TimeZoneInfo ChileTz = FindChile();

    private static TimeZoneInfo FindChile()
    {
        // The IANA id is tried first; if this Windows install does not resolve it, the Windows id
        // for the same zone is used. Any other failure, or a miss on both, throws while the static
        // fields initialise.
        try { return TimeZoneInfo.FindSystemTimeZoneById("America/Santiago"); }
        catch (TimeZoneNotFoundException) { return TimeZoneInfo.FindSystemTimeZoneById("Pacific SA Standard Time"); }
    }

    /// <summary>
    /// Throws if the key is missing from the app resources or the resource is not a brush.
    /// </summary>
    public static Brush Brush(string key) => (Brush)Application.Current.Resources[key];

    public static TextBlock Title(string text, double size = 28) => new()
    {
        Text = text,
        FontSize = size,
        FontWeight = FontWeights.Bold,
        TextWrapping = TextWrapping.WrapWholeWords,
    };

    public static TextBlock Text(string text, bool muted = false, double size = 14) => new()
    {
        Text = text,
        FontSize = size,
        TextWrapping = TextWrapping.WrapWholeWords,
        Foreground = muted ? (Brush)Application.Current.Resources["TextFillColorSecondaryBrush"]
                           : (Brush)Application.Current.Resources["TextFillColorPrimaryBrush"],
    };

    public static Button Primary(string text, Action onClick)
    {
        Button b = new()
        {
            Content = text,
            Style = (Style)Application.Current.Resources["AccentButtonStyle"],
        };
        // The handler ignores sender and args; the action runs on every click.
        b.Click += (_, _) => onClick();
        return b;
    }

    public static Button Plain(string text, Action onClick)
    {
        Button b = new() { Content = text };
        b.Click += (_, _) => onClick();
        return b;
    }

    /// Standard elevated card around some content.
    public static Border Card(UIElement child, double padding = 16) => new()
    {
        Child = child,
        Padding = new Thickness(padding),
        CornerRadius = new CornerRadius(8),
        Background = (Brush)Application.Current.Resources["CardBackgroundFillColorDefaultBrush"],
        BorderBrush = (Brush)Application.Current.Resources["CardStrokeColorDefaultBrush"],
        BorderThickness = new Thickness(1),
    };

    /// An error banner, closed until a message is shown on it.
    public static InfoBar ErrorBar() => new()
    {
        Severity = InfoBarSeverity.Error,
        IsClosable = true,
        IsOpen = false,
    };

    public static void Show(this InfoBar bar, string message)
    {
        // A null message closes the banner and leaves its text empty, so the same call both shows
        // and clears an error.
        bar.Message = message ?? "";
        bar.IsOpen = message != null;
    }

    /// <summary>
    /// Spacing comes before the children, so a caller must pass it explicitly to list any children.
    /// </summary>
    public static StackPanel Stack(double spacing = 12, params UIElement[] children)
    {
        StackPanel panel = new() { Spacing = spacing };
        foreach (UIElement child in children) panel.Children.Add(child);
        return panel;
    }

    public static StackPanel Row(double spacing = 8, params UIElement[] children)
    {
        StackPanel panel = new() { Orientation = Microsoft.UI.Xaml.Controls.Orientation.Horizontal, Spacing = spacing };
        foreach (UIElement child in children) panel.Children.Add(child);
        return panel;
    }

    /// Turns a failure into what to show. The wire codes that need no more are
    /// worded here, in one place.
    public static string Describe(Exception e)
    {
        (string code, string message)? f = CoreFailure.From(e);
        // Only the offline code gets its own wording; any other failure shows the server's
        // message, or the exception's own message when it was not a wire failure.
        return f?.code switch
        {
            "OFFLINE" => "Sin conexión. Revisa el internet e inténtalo de nuevo.",
            _ => f?.message ?? e.Message,
        };
    }

    /// The wire code of a failure, null if it was not one.
    public static string Code(Exception e) => CoreFailure.From(e)?.Code;

    // ----- formatting ---------------------------------------------------------

    public static string Date(Microsoft.Kiota.Abstractions.Date? d)
        => d is { } x ? new DateTime(x.Year, x.Month, x.Day).ToString("d 'de' MMMM yyyy", Chile) : "";

    /// <summary>
    /// The instant is converted to Chile's zone before formatting, so a 13:00 UTC start reads as
    /// 10:00 or 09:00 depending on Chile's offset that day, not on the PC's zone.
    /// </summary>
    public static string Time(DateTimeOffset? t)
        => t is { } x ? TimeZoneInfo.ConvertTime(x, ChileTz).ToString("HH:mm", Chile) : "";

    /// <summary>
    /// Unknown states pass through unchanged so a new server state still shows something; null
    /// becomes empty.
    /// </summary>
    public static string Status(string s) => s switch
    {
        "draft" => "Borrador",
        "registration" => "Inscripciones abiertas",
        "in_progress" => "En juego",
        "finished" => "Finalizado",
        "archived" => "Archivado",
        _ => s ?? "",
    };

    /// The player's name, or the slot's placeholder label for a BYE or a TBD.
    public static string PlayerName(Slot s) => s?.Player?.Name ?? s?.SourceLabel ?? "Por definir";

    // ----- dialogs ------------------------------------------------------------

    /// Shows a dialog and returns which button was chosen.
    public static async Task<ContentDialogResult> Dialog(
        XamlRoot root, string title, UIElement content, string primary, string close = "Cancelar")
    {
        ContentDialog dialog = new()
        {
            XamlRoot = root,
            Title = title,
            Content = content,
            PrimaryButtonText = primary,
            CloseButtonText = close,
            DefaultButton = ContentDialogButton.Primary,
        };
        return await dialog.ShowAsync();
    }
}
