using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Rozhraní údajů o souboru pro odeslání.
    /// </summary>
    public interface IGSouborOdeslaniDto
    {
        /// <summary>
        /// The four properties name the file, its storage, its conversion type and its print type
        /// for sending.
        /// </summary>
        GString ixb { get; set; }

        GString ixs_ulo { get; set; }

        /// <summary>
        /// typ_konverze and typ_tisku are enums, so only the defined values can be set.
        /// </summary>
        GWflctkoEnum typ_konverze { get; set; }

        GWflcttiEnum typ_tisku { get; set; }
    }
}
