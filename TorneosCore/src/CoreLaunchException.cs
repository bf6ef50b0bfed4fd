namespace TorneosCore;

/// Fallo de arranque del proceso `torneos-core` hijo.
public sealed class CoreLaunchException : Exception
{
    public CoreLaunchException(string message) : base(message) { }
}
