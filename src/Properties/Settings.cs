using System.Configuration;

namespace LORLEZA.ControleDeAcesso.Properties
{
    /// <summary>
    /// The application's user settings (App.config); ParametrosGlobais reads and writes them by name.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());
    }
}
