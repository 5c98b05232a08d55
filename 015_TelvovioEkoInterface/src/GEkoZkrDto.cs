/*
 * Holds four database shortcut strings read from configuration. FromConfiguration fills each
 * property by calling GetDatabaseShortcut with the lowercase form of that property's name. It
 * returns the same instance, so the call can be chained right after construction.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

#nullable enable
namespace Telvovio.Eko.Interface
{
    public class GEkoZkrDto : IGDto
    {

        [GTypeScript(AllowNull =false)]
        public string? Nks { get; set; }

        [GTypeScript(AllowNull = false)]
        public string? Ucs { get; set; }

        [GTypeScript(AllowNull = false)]
        public string? Uus { get; set; }


        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public string? Ico { get; set; }

        public GEkoZkrDto FromConfiguration(IGConfiguration cfg)
        {
            Nks = cfg.GetDatabaseShortcut("nks");
            Ucs = cfg.GetDatabaseShortcut("ucs");
            Uus = cfg.GetDatabaseShortcut("uus");
            Ico = cfg.GetDatabaseShortcut("ico");
            return this;
        }
    }
}
