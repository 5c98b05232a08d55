/*
 * Declares IGWflDs, bound by ActivatedObject to Telvovio.Wfl.Server.GWflDs. It covers downloading
 * and querying messages keyed by zpravaId or iddz, dispatch through DSVyprav and ESATVyprav,
 * mailbox locks and passwords, and ParujDZZas with its candidate list. Many members return several
 * results through out and ref parameters. The void StahniAUlozInfoDoruc overload passes running
 * counters and error strings by ref, so a caller can carry their values across repeated calls.
 */
using System.Collections;
using System.Data;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Support.DataMessage;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflDs")]
    public interface IGWflDs : IGAppLogic
    {
        MemoryStream DSStahniPodepsanouOdeslanouZpravu(string zpravaId, bool jeGex);
        bool DSNastaveniNaVyzvednuto(string zpravaId, bool jeGex);
        bool DSVratStavDatoveZpravy(string zpravaId, GString mailbox, out tDelivery info);
        GDorucenieSATDataSet.SeznamDataTable ESATStahniInfoOdesZasilek();
        GDorucenkyDatovychZpravDataSet.SeznamDataTable DSStahniObalkyOdeslanychZprav(int prizDebug, string aIxsSu, string dmStatusFilter, System.DateTime datOd, System.DateTime datDo);
        GDorucenkyDatovychZpravDataSet.SeznamDataTable ISDSStahniDorucenky(int prizDebug, string aIxsSu, bool jeGex, out string outparam1, out GDateTime outOdData);
        /// <summary>
        /// DSVyprav has two overloads. One returns a string, and the other returns a bool with
        /// returnCode and hlaska as out values. ESATVyprav exists only in the bool form.
        /// </summary>
        string DSVyprav(string ixp, string lic, int porCislo, bool jeGex);
        bool DSVyprav(string ixp, string lic, int porCislo, bool jeGex, out string returnCode, out string hlaska);
        bool ESATVyprav(string ixp, string lic, int porCislo, out string returnCode, out string hlaska);
        /// <summary>
        /// LockMailBox, UnLockMailBox and both IsMailboxUnlocked overloads all key on a mailbox
        /// together with a GinckriEnum lock type.
        /// </summary>
        void LockMailBox(GString mailbox, GinckriEnum typZamku);
        void UnLockMailBox(GString mailbox, GinckriEnum typZamku);
        /// <summary>
        /// ExistPodrizeneDS, ExistDS and ExistHlavniDS share the same (ixsSu, typMbx) signature and
        /// differ only in name.
        /// </summary>
        bool ExistPodrizeneDS(GString ixsSu, GInt16 typMbx);
        bool ExistDS(GString ixsSu, GInt16 typMbx);
        bool ExistHlavniDS(GString ixsSu, GInt16 typMbx);
        GString GetVnitrAdresacePodleSu(GString ixsSu, GString ixsFun, out GString idVnitrAdrNazev);
        /// <summary>
        /// sDor is ref, so it must hold a value before the call, and the implementation can read or
        /// overwrite it.
        /// </summary>
        bool ParujDZZas(GString ixp, GString lic, GInt32 porCislo, GDateTime aDatumZmeny, GString iddz, GString lic_mail, GInt32 por_cislo_mail, GDateTime aDateDodani, GString Mailbox, bool je_Gex, GInt16 aStavDZ, GDateTime aDTstavDZ, GDateTime aDTdorucDZ, ref GInt16 sDor);
        DataTable SeznamZasilekProParovani(GString a_id_dz, GString a_mailbox, GString a_id_ds_to, GDateTime a_date_dodani);
        /// <summary>
        /// This void overload reports through five out values and ten ref values. The ref values
        /// are seven int counters, two error strings and isdsCookieParam. The bool overload below
        /// has neither jeGex nor any of these parameters.
        /// </summary>
        void StahniAUlozInfoDoruc(int prizDebug, GString aIdDZ, GString aMailbox, bool jeGex, GInt16 aStavDZ, GDateTime aDTstavDZ, GDateTime aDTdorucDZ, GDateTime aDTdodaniDZ, out GString l_oIxp, out GString l_oLic, out GInt32 l_oPorCislo, out GInt16 l_oSDor, out int l_iVysl, ref int l_iPocetDorucenych, ref int l_iPocetDorucenychOK, ref int l_iPocetZasilek, ref int l_iPocetStatus4, ref int l_iPocetStatus4OK, ref int l_iPocetOdes, ref int l_iPocetOdesOK, ref string l_sChyba, ref string l_sTextError, ref string isdsCookieParam);
        bool StahniAUlozInfoDoruc(int prizDebug, GString aIdDZ, GString aMailbox, GInt16 aStavDZ, GDateTime aDTstavDZ, GDateTime aDTdorucDZ, GDateTime aDTdodaniDZ);
        /// <summary>
        /// GetUidl and GetMessageId return their results through ref, so uidl or messageId and
        /// mailbox must be assigned before calling.
        /// </summary>
        void GetUidl(GString ixbEpod, ref GString uidl, ref GString mailbox);
        void GetMessageId(GString ixbEpod, ref GString messageId, ref GString mailbox);
        bool IsMailboxUnlocked(GString mailbox, GinckriEnum typZamku);
        /// <summary>
        /// This overload also passes a GGinsmbxLockedMailboxInfo by ref, which lets the
        /// implementation replace the caller's instance.
        /// </summary>
        bool IsMailboxUnlocked(GString mailbox, GinckriEnum typZamku, ref GGinsmbxLockedMailboxInfo info);
        /// <summary>
        /// ArrayList is non-generic, so its elements come back as object and must be cast. jeMain
        /// is passed by ref alongside it.
        /// </summary>
        ArrayList LoadTabGinsmbx(TypMailboxu typ, GString ixsSu, bool iPodrizene, ref bool jeMain);
        GString GetIdDZZasilky(GSxs sxs);
        /// <summary>
        /// Besides the GString result, six values are passed by ref, and each must be assigned
        /// before the call.
        /// </summary>
        GString GetIXBDZDoruc(GString iddz, 
            ref GString lic_mail, 
            ref GInt32 por_cislo_mail, 
            ref GString ixp, 
            ref GString idDzDoruc, 
            ref GInt16 PrizElDoruc, 
            ref GInt16 priz_mail_dz);

        GString GetIXBZFODoruc(GString iddz, out GString aIxp);
        bool GetDZInfo(GString IdDZ, out GDatovaZpravaBaseInfoDto infoDZ);
        bool SetMailboxPassword(GString mailbox, GString jmeno, GString heslo);
        /// <summary>
        /// The overloads differ only in pouzeDBGinis, and the three-argument form leaves that
        /// choice to the implementation.
        /// </summary>
        bool SetMailboxPassword(GString mailbox, GString jmeno, GString heslo, bool pouzeDBGinis);
        bool GetMailboxPasswordInfo(GString mailbox, out GDateTime datumExpirace, out bool IsDatumExpSpecif);
        GInt32 TestFunMailbox(GInt16 rezim, out GString out_text);
        bool ProbehloStahovaniDorucenekDZ(int _pocetDni);
        GDateTime GetTimeOfLastDownload(GString _mailbox, TypStahovaniZprav _typStahovani);
    }
}
