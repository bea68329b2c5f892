/*
 * Exposes the application-scoped baglanti string, read by name through the base indexer on one
 * shared, synchronized Settings instance.
 */
using System.Configuration;

namespace melraNex.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        public string baglanti => (string)this[nameof(baglanti)];
    }
}
