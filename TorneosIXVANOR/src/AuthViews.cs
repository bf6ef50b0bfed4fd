/*
 * Login screen built in code. AuthView lays out a fixed-width, centred card with a title,
 * subtitle, form, shared error bar and action row, and LoginView fills it with email and password
 * fields. The login action runs from the button or from Enter in the password box. It disables the
 * button while AppModel.LoginAsync runs, then maps known error codes from Ui.Code to Spanish
 * messages, falling back to Ui.Describe for any other error.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace TorneosIXVANOR;

public abstract class AuthView : UserControl
{
    /// <summary>
    /// Each view has one error bar, which Build places between the form and the actions. Subclasses
    /// set its message through Ui.Show.
    /// </summary>
    protected readonly InfoBar Error = Ui.ErrorBar();

    protected void Build(string title, string subtitle, UIElement form, UIElement actions)
    {
        var card = Ui.Card(Ui.Stack(16, Ui.Text("Torneos IXVANOR", muted: true), Ui.Title(title), Ui.Text(subtitle, muted: true), form, Error, actions));
        card.Width = 460;
        card.HorizontalAlignment = HorizontalAlignment.Center;
        card.VerticalAlignment = VerticalAlignment.Center;
        Content = card;
    }
}

public sealed class LoginView : AuthView
{
    public LoginView(AppModel model)
    {
        var email = new TextBox { Header = "Email", PlaceholderText = "tu@correo.cl" };
        var password = new PasswordBox { Header = "Contraseña" };
        // The button is declared before the lambda so that login can read and toggle the button
        // Ui.Primary creates from it.
        Button enter = null!;
        Action login = async () =>
        {
            // A login still pending, or obviously incomplete input, is ignored without showing an
            // error, whether it comes from the button or the Enter key.
            if (!enter.IsEnabled || !email.Text.Contains('@') || password.Password.Length == 0) return;
            enter.IsEnabled = false;
            Ui.Show(Error, null);
            // The email is trimmed, but the password is sent exactly as typed.
            try { await model.LoginAsync(email.Text.Trim(), password.Password); }
            catch (Exception ex)
            {
                Ui.Show(Error, Ui.Code(ex) switch
                {
                    "INVALID_CREDENTIALS" => "El email o la contraseña no coinciden.",
                    "ROLE_NOT_ALLOWED" => "Esta cuenta no puede operar torneos. Pídele a un admin que te dé acceso.",
                    "RATE_LIMITED" => "Demasiados intentos. Espera un minuto y vuelve a probar.",
                    "APP_TOO_OLD" => "Esta versión de la app ya no se acepta. Actualízala para seguir.",
                    _ => Ui.Describe(ex),
                });
            }
            finally { enter.IsEnabled = true; }
        };
        // The button is assigned only here, after login is defined. Login reads it only when
        // invoked, which can happen only after this line.
        enter = Ui.Primary("Entrar", login);
        // Only the password box listens for Enter, so pressing Enter in the email box does
        // nothing.
        password.KeyDown += (_, e) => { if (e.Key == Windows.System.VirtualKey.Enter) login(); };

        // The hyperlink opens its NavigateUri in the browser rather than inside the app.
        Build("Entra con tu cuenta", "La misma de portal.example. Solo la primera vez necesitas internet: después la app funciona sin conexión.",
            Ui.Stack(12, email, password), Ui.Row(12, new HyperlinkButton { Content = "¿Olvidaste la contraseña?", NavigateUri = new Uri("https://portal.example/login") }, enter));
    }
}
