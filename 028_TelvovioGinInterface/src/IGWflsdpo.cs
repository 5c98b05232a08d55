using Telvovio.General;
//using Telvovio.General.TypAkce; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.Gin.Interface.DataSety;
//using Telvovio.Gin.Interface.MVP.Podpisovat; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.Ids2.Interface.AkceRzr; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.Support.Sign;
using System.Collections.Generic;
using Telvovio.Security.Service;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Unlike the other services, this interface inherits neither IGAppLogic nor IGObject.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GWflsdpo")]
    public interface IGWflsdpo
    {
        /// <summary>
        /// Ruzi se podpisua Ginis75AdoAdapter.IgnoreAdvancedParameters. Aktivace tohoto parametru zajiti vypouszteni elektronickych otisku pri podepisovani uzivatelem.
        /// </summary>
        bool IgnoreAdvancedParameters { get; set; }

        /// <summary>
        /// Both flags are settable and change how later calls on the same instance behave.
        /// </summary>
        bool OnlyTrustedAuthorities { get; set; }
        bool DisableRemoteSign { get; set; }
        /// <summary>
        /// Nepouzivat.
        /// </summary>
        /// <remarks>
        /// V praxi je pouzivano v ARES dokumentech a v prilohach pri vytvareni vazby na vystup asociovaneho dokumentu. Parametr ixsRef
        /// je ixbVse pouzite u zdrojoveho dokumentu
        /// <code>select ixsDpo from wfldkou where ixbRef = @ixsRef and ktg_stav = 1 order by iln</code> 
        /// 
        /// </remarks>
        GString Get602Id(GString ixsRef);
        /// <summary>
        /// Returns certificate identifiers for the given signing reason key ixsDpo.
        /// </summary>
        string[] GetAvailableCertificates(GString ixsDpo);
        /// <summary>
        /// Parametr WflPodpisovatDuvodPodpisuPro601 pouzivat zastaralo a je nahrazeno parametrem WflPodpisovatDuvodPodpisuPro601_2
        /// Parametr WflPodpisovatDuvodPodpisuPro601_2 (ShowCommentForAdditionalElComment) umoznuje podepisovat dokumenty ve stavu doreguji, 
        /// ale pri ruznych vlastnostech duvodu podpis (hodnceni 602.5, souhlaseni 602.6, ..) podepisoval duvod podpisu 601.1
        /// Pokud je parametr WflPodpisovatDuvodPodpisuPro601_2 zapnuty podepisuje tyto duvody podpisu spravne
        /// </summary>
        string GetSignReasonReplaced(string duvPod);

        /// <summary>
        /// The category is passed as GInt16; KategorieDuvoduPodpisu holds values of this kind.
        /// </summary>
        Interface.DataSety.GWflsdpoDataSet.SeznamDataTable GetIxsDpo(GInt16 typKategorie);
        /// <summary>
        /// Returns the detail row that GetVisualSignText takes as its first argument.
        /// </summary>
        GWflvcerDataSet.DuvodPodpisuRow GetDetailDpo(GString ixsDpo);
        /// <summary>
        /// Old overload without signingReason; callers should use the one below.
        /// </summary>
        [System.Obsolete("pouzijte pretizeni se signingReason")]
        GVisualSgnText GetVisualSignText(GWflvcerDataSet.DuvodPodpisuRow dpoDetail,
            System.DateTime signTime, GGinCertificateInfo certInfo = null, GRemoteSignInfo remoteSignInfo = null);
        /// <summary>
        /// certInfo and remoteSignInfo are optional and default to null.
        /// </summary>
        GVisualSgnText GetVisualSignText(GWflvcerDataSet.DuvodPodpisuRow dpoDetail,
            System.DateTime signTime, string signingReason, GGinCertificateInfo certInfo = null, GRemoteSignInfo remoteSignInfo = null);

        /// <summary>
        /// Returns the certificates that can sign and reports remote signing options and denied
        /// certificates through out parameters, which are always assigned.
        /// </summary>
        List<GGinCertificateInfo> GetCertificatesToSign(
            List<GCertificate[]> certificateChains,
            GWflsdpoDto signingReason,
            out List<GRemoteSignInfo> remoteSigns,
            out List<GDeniedCertificateInfo> deniedCertificates);

    }
}
