namespace Telvovio.Wfl.Interface
{
    using System;
    using Telvovio.General;

    /// <summary>
    /// Logika stránky 'Seznam zpráv'.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfllmai")]
    public interface IGWfllmai
    {
        /// <summary>
        /// Načte detail odeslané zprávy.
        /// </summary>
        DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow NactiDetailOdeslaniEMailu(GSxs sxs);

        /// <summary>
        /// Načte detail odeslané zprávy.
        /// </summary>
        DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow NactiDetailOdeslaniEMailu(GString lic, GInt32 porCislo);

        /// <summary>
        /// Zaeviduje odesílání dokumentu jako email.
        /// </summary>
        void NoveOdeslaniMailuNeboDZ(ref GString licMail, ref GInt32 porCisloMail, GString ixp, GString lic, GInt32 porCislo,
            GString adrFrom, GString adrTo, GString adrCopy, GString adrHCopy, GString subject, GString body, GInt16 typMailu, GInt16 vysledek,
            GString ixb, GString ip, MailSignCryptEnum signCrypt, GString ixsCer, GInt16 priSezPriloh, GInt16 priHistorie, GInt16 priUzivPozn, GInt16 priElObraz, GInt16 priElPriloh,
            GString sabOdes, GInt16 prizMailDz, GString idDz, GString ixbDzOrig, GString ixbDzIsds, GString idVnitrAdr, GInt16 prizVyzvedDz, GString idDzDoruc, GString ixbElDoruc, GString utvar, GString zakonDz,
            GString paragrafDz, GString odstavecDz, GInt16 zakonRok, GInt16 zakonCislo, GString paragraf, GString odstavec, GString pismeno, GString idDsOdes, GInt16 prizZakFikce, GInt16 prizDovlRukou, GString kRukam, GString naseCj, GString naseSpZn,
            GString vaseCj, GString vaseSpZn, GInt16 priz_zasilky, GInt16 delete, params GPrilohaMailu[] prilohy);

        /// <summary>
        /// Zaeviduje odesílání zákaznického čísla formou HP.
        /// </summary>
        void NoveOdeslaniHP(ref GString licMail, ref GInt32 porCisloMail, GString ixp,
            GString lic, GInt32 porCislo, GInt16 vysledek, GString ip, GInt16 priElObraz, GInt16 priElPriloh,
            GInt16 prizMailDZ, GString idDz, GString idZakHP, GString IxsHPZ, GInt16 TypTisku, GInt16 TypKonverze, GInt16 TypArchivace, GInt16 TypVyhDor, GInt16 priz_zasilky, GInt16 delete, params GPrilohaMailu[] prilohy);
    
        /// <summary>
        /// Žádá o seznam příloh v předpisu odešlého e-mailu.
        /// </summary>
        Telvovio.Wfl.Interface.SeznamPrilohEMailuDataSet SeznamPrilohEMailu(GString licMail, GInt32 porCisloMail, params Telvovio.General.GFilter<FilPrilohyEMailu>[] filters);

        /// <summary>
        /// Vrací seznam příloh v předpisu odesílaného e-mailu.
        /// </summary>
        GString VratSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail, Boolean newTransaction);

        /// <summary>
        /// Uloží výsledek odeslání e-mailu.
        /// </summary>
        void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek);

        /// <summary>
        /// This overload additionally records the thumbprint of the certificate used for the
        /// message.
        /// </summary>
        void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString otiskCert);

        /// <summary>
        /// Uloží výsledek odeslání e-mailu.
        /// </summary>
        void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom);

        /// <summary>
        /// Uloží výsledek odeslání e-mailu.
        /// </summary>
        void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom, GString MailSubject, GString MailBody, GString MailBcc);

        /// <summary>
        /// Doplňuje informace o odeslaném DZ, které se až teď dozvědělo, o odesílání v pozadí nemusí platit.
        /// </summary>
        void UlozeniDodatecnychInformaciPredpisuDZ(GString licMail, GInt32 porCisloMail, GString idDz, GString ixbDzIsds, GInt16 stavOm);

        /// <summary>
        /// Přidá přílohu do předpisu emailové zprávy.
        /// </summary>
        void PridejPrilohuDoPredpisu(GString licMail, GInt32 porCisloMail, GString ixb, GString nazev, GString ixsUlo, GInt16 sSign, GInt16 sCrypt);

        /// <summary>
        /// Upravuje Ixs příslušející přílohu emailové zprávy.
        /// </summary>
        void UpravIxsUloPrilohyVPredpisu(GString licMail, GInt32 porCisloMail, GInt32 priCislo, GString ixsUlo, GString nazev, Boolean newTransaction = false);

        /// <summary>
        /// Upravuje seznam příloh v předpisu e-mailu.
        /// </summary>
        void UpravSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail, GString seznamPriloh);

        /// <summary>
        /// Looks up an ixs certificate value from a thumbprint. The name points to the largest
        /// match being returned. newTransaction chooses whether the lookup runs in its own
        /// transaction or joins the caller's.
        /// </summary>
        String GetMaxIxsCerDleOtisku(GString otiskCert, Boolean newTransaction);

        /// <summary>
        /// This overload also stores the template, the sender IP address and the data box id on top
        /// of the shorter form.
        /// </summary>
        void UlozeniDodatecnychInformaciPredpisuDZ(GString licMail, GInt32 porCisloMail, GString idDz,
            GString ixbDzIsds, GInt16 stavOm, GString sablona, GString ipAdresa, GString idDs);

        /// <summary>
        /// Vrací seznam příloh v seznamu odesílaných příloh.
        /// </summary>
        String GetSeznamPrilohPDF(GString Ixp, ref GString NameFile, ref GString PathFile);
 
        /// <summary>
        /// Vrací obsah historie odeslaného mail v seznamu odesílaných příloh.
        /// </summary>
        String GetHistoriePDF(GString Ixp, ref GString NameFile, ref GString PathFile);

        /// <summary>
        /// Vrací obsah uživatelských poznámek odeslaného mail v seznamu odesílaných příloh.
        /// </summary>
        String GetUzivPoznPDF(GString Ixp, ref GString NameFile, ref GString PathFile);

        /// <summary>
        /// ixsCer is always assigned, because it is an out parameter. Read it only after checking
        /// the returned bool, since its meaning on false is not given by this contract.
        /// </summary>
        bool SendEmailDNP(out GString ixsCer);

        /// <summary>
        /// Same as the overload without arguments, except that the certificate is chosen explicitly
        /// by its thumbprint.
        /// </summary>
        bool SendEmailDNP(GString certThumb, out GString ixsCer);

        /// <summary>
        /// Odešle e-mail pomocí klaenta GEmailSend (používá se v GRM a v serverové logice).
        /// </summary>
        /// <param name="subject">Předmět zpráv.</param>
        /// <param name="body">Tělo zprávy.</param>
        /// <param name="from">Odesílatel zprávy.</param>
        /// <param name="to">Adresát zprávy.</param>
        /// <param name="cc">Adresáti jako kopie (CC).</param>
        /// <param name="bcc">Skrytí adresáti (BCC).</param>
        /// <param name="attachements">Seznam souborů k připojení ke zprávě.</param>
        bool SendEmailGMS(string subject, string body, System.Net.Mail.MailAddress from, System.Net.Mail.MailAddress[] to, System.Net.Mail.MailAddress[] cc, System.Net.Mail.MailAddress[] bcc, string[] attachements, string certOtisk);

        /// <summary>
        /// Odešle e-mail pomocí klientů GEmailSend nebo GEmailSignCrypt v závislosti na hodnotě příznaku signCrypt (používá se v RichControlech).
        /// </summary>
        /// <remarks>
        /// Pokud je signCrypt=NONE oběť se odeslání pomocí klienta GEmailSend, jinak se používá klient GEmailSignCrypt.
        /// Pokud je před zavoláním této metody nastaven příznak hideUserInterface v klientu GEmailSendData, klient tím
        /// pádem neuvidí dialog s případnou chybou při šifrování, podpisu, atd.
        /// </remarks>
        /// <param name="subject">Předmět zpráv.</param>
        /// <param name="body">Tělo zprávy.</param>
        /// <param name="from">Odesílatel zprávy.</param>
        /// <param name="to">Adresát zprávy.</param>
        /// <param name="cc">Adresáti jako kopie (CC).</param>
        /// <param name="bcc">Skrytí adresáti (BCC).</param>
        /// <param name="attachements">Seznam souborů k připojení ke zprávě.</param>
        /// <param name="signCrypt">P říznak použitý pro ZEP, šifrování, nebo podepsání.</param>
        /// <param name="certOtisk">Otisk certifikátu používaného pro podpis nebo šifraci.</param>
        void SendEmail(string subject, string body, System.Net.Mail.MailAddress from, System.Net.Mail.MailAddress[] to, System.Net.Mail.MailAddress[] cc, System.Net.Mail.MailAddress[] bcc, string[] attachements, string certOtisk);
        /// <summary>
        /// bezDialogu suppresses any error dialog shown to the user. The overload without it keeps
        /// the default dialog behaviour.
        /// </summary>
        void SendEmail(string subject, string body, System.Net.Mail.MailAddress from, System.Net.Mail.MailAddress[] to, System.Net.Mail.MailAddress[] cc, System.Net.Mail.MailAddress[] bcc, string[] attachements, string certOtisk, bool bezDialogu);

        /// <summary>
        /// Načte hodnoty parametru DZ_ODES potřebné pro odeslání emailu.
        /// </summary>
        /// <param name="logPorCislo">Přihlášený pracovník.</param>
        /// <returns></returns>
        System.Data.DataTable ReadDnpEmailParams(GInt32 logPorCislo);

        /// <summary>
        /// Records whether the message identified by sxs was sent. odeslano set to false records
        /// that it was not sent.
        /// </summary>
        void SetVysledekOdeslani(GSxs sxs, bool odeslano);

        /// <summary>
        /// Zaeviduje odesílání zprávy vedené ve výpravné.
        /// </summary>
        void NoveOdeslanieDesk(ref GString licMail, ref GInt32 porCisloMail, GString ixp,
            GString lic, GInt32 porCislo, GString adrFrom, GString adrTo, GString subject, GString body, GInt16 typMailu, GInt16 vysledek, GString ip, GInt16 priSezPriloh, GInt16 priHistorie, GInt16 priUzivPozn, GInt16 priElObraz, GInt16 priElPriloh,
            GString sabOdes, GString idDz, GString ixbDzOrig, GString idDzDoruc, GString idDsOdes, GInt16 prizDovlRukou, GString naseCj, GString vaseCj,
            GString correlation_id, GString business_id, GString reference_id, GString message_type, GString ixs_fsk, Telvovio.ControlsLogic.Interface.GWflccskEnum id_csk,
            GInt16 priz_zasilky, GInt16 delete, params GPrilohaMailu[] prilohy);

    }

}
