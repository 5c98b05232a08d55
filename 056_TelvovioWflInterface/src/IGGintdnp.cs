using System.Linq;
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Security.Cryptography;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
// using Telvovio.Ginis.DbModel.GinisDs.IntdnpTableAdapters;
// using Telvovio.Ginis.DbModel.GinisDs;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The server type is bound by the attribute string. Keep it in step with the implementing
    /// class.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GGintdnp")]
    public interface IGGintdnp : IGAppLogic
    {
        /// <summary>
        /// Vymaže záznamy v tabulce INTDNP
        /// </summary>
        void OdstranZaznamy();
        /// <summary>
        /// Uloží do tabulky INTDNP údaje o zprávě
        /// </summary>
        void Uloz(GString messageid, GString from, GString to, GString subject, GDateTime postmark, GString body, GInt16 attNumber, GInt16 unread, GInt32 flags, GInt16 m_vyber, GString err_txt, GInt32 size, GString from_adr, GString to_adr);


    }
}
