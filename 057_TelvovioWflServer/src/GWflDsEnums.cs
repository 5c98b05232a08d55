namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Codes of the data-box (ISDS) calls of GWflDs that no file declares. The login kinds are the
    /// typ_aut values of ginsmbx (0 name and password, 10 certificate, 20 portal/certificate,
    /// 30 certificate and password; GDsCommon.GetUrlParamName and GWflDs.SaveInfoDorucDZ test the same numbers).
    /// </summary>
    public static class Enums
    {
        public enum TypLoginDb
        {
            Heslo = 0,
            Certifikat = 10,
            Portal = 20,
            CertHeslo = 30
        }
    }

    /// <summary>The same typ_aut values under the names of the ini settings.</summary>
    public static class GIniEnums
    {
        public enum TypeOfAuthentication
        {
            PasswordOnly = 0,
            CertificateOnly = 10,
            PwdCertOptionalAndChoice = 20,
            PwdAndCertRequired = 30
        }
    }

    /// <summary>
    /// Kind of the stored ISDS session cookie (GGintcoo.NactiCookieIsds): 1 the information service,
    /// 2 the operations service, 3 the data-box access service, as GWflDs.cs reads them.
    /// </summary>
    public enum IsdsCookieTypUluzby
    {
        Download = 1,
        Odesilani = 2,
        Access = 3
    }

    /// <summary>ISDS message state written for a message that ISDS no longer holds (deleted, 9).</summary>
    public enum TypStavDatZpravy
    {
        Odesilani = 9
    }

    /// <summary>Delivery state stored for a message that no longer exists (3, as GWflDs.DSStahniPodepsanouZpravu stores it).</summary>
    public enum TypDispece
    {
        NecitelnaOrgUnit = 3
    }

    /// <summary>Delivery method of a consignment: 6 delivery to a subordinate body (chosen from its name).</summary>
    public enum TZasilkaDorucovani
    {
        DorucMetodaPodrizenymSubjektu_06 = 6
    }
}
