using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The ixp field is the key and is indexed, and the other fields belong to the WFLSIXP
    /// fragment.
    /// </summary>
    public interface IGWflsixpDto : IGDto
    {
        // pole: IXP, typ_GString(20), Identifikátor dokumentu IXP pro potřeby zobrazení dokumentu uYivatelsky
        [GKeyAttribute()]
        [GIxsAttribute(true, 0)]
        GString ixp { get; set; }

        // pole: LIC, typ_GString(4), Licence dokumentu_GString(4)
        [GLengthAttribute(4)]
        [GFragmentAttribute("WFLSIXP")]
        GString lic { get; set; }

        // pole: ROK, typ_GInt16, Rok vytvoYeni licence
        [GFragmentAttribute("WFLSIXP")]
        GInt16 rok { get; set; }

        // pole: STATUS_PIS, typ_GWflspis, Status vyYizovaci pisemnosti
        [GFragmentAttribute("WFLSIXP")]
        GWflcumpEnum status_pis { get; set; }

        // pole: TYP_DUV_DEL, typ_GWflspiz, Typ duvodu delby trvani vyrazeni dokumentu ze spisu
        [GFragmentAttribute("WFLSIXP")]
        GWflctddEnum typ_duv_del { get; set; }

        // pole: DAT_DEL, typ_GDateTime, Datum skutecneho vyrazeni dokumentu ze spisu
        [GFragmentAttribute("WFLSIXP")]
        GDateTime dat_del { get; set; }
    }
    /// <summary>
    /// This contract has no GInternalService attribute, so it is reached only through the activated
    /// server type.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsixp")]
    public interface IGWflsixp : IGAppLogic
    {
        /// <summary>
        /// Callers can check with this before the other lookups that take an ixp.
        /// </summary>
        bool ExistIxp(GString ixp);
        GString GeneratePid();
        GInt16 GetStatusPisemnosti(GString ixp);
        ColIXP PuvodIxp(GString ixp);
        /// <summary>
        /// Tells whether the identifier is held by a reservation instead of a finished document.
        /// </summary>
        bool JeIxpRezervovanINTem(GString ixp);

        /// <summary>
        /// Returns a GInt16, while the DTO field typ_duv_del is a GWflctddEnum.
        /// </summary>
        GInt16 GetTypDuvDel(GString _ixp);
    }
}
