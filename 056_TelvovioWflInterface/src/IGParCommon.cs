using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// The attribute names the server class that is activated for this contract, so renaming that
	/// class without updating the string breaks activation.
	/// </summary>
	[ActivatedObject("Telvovio.Wfl.Server.GParCommon")]
	public interface IGParCommon : IGAppLogic
	{
		/// <summary>
		/// Parses CSV content into rows; entries that cannot be turned into rows are returned in
		/// the failed dictionary rather than aborting the whole call.
		/// </summary>
		SeznamDokumentuPar.SeznamParDataTable CreateDataTableFromIxsUloList(string csvContent, GParCsvValuesType valueType, out Dictionary<string, string> failed);

		/// <summary>
		/// Variant of the unverified versions list with its own selection, kept separate from the
		/// plain list further down.
		/// </summary>
		SeznamDokumentuPar.SeznamParDataTable SeznamParNeovereneVerzeDokumentuMAS(GParFilter parFilters);
   
        #region Filters

        SeznamDokumentuPar.SeznamParDataTable SeznamPar(GParFilter filters);

        /// <summary>
        /// The list is bounded by dateTo; expIndex chooses which expiration the rows are checked
        /// against.
        /// </summary>
        SeznamDokumentuPar.SeznamParExpDataTable SeznamParExpiraceDokumentu(GParFilter filters, GDateTime dateTo, GInt16 expIndex);

        /// <summary>
        /// Timestamp expirations are bounded by the same kind of dateTo as the document expiration
        /// list.
        /// </summary>
        SeznamDokumentuPar.SeznamParExpTsDataTable SeznamExpiraceTs(GParFilter parFilters, GDateTime dateTo);

        SeznamDokumentuPar.SeznamParDataTable SeznamParNeovereneVerzeDokumentu(GParFilter parFilters);

        /// <summary>
        /// Seznam vsech konverzi co maji ve sloupci wflhkon.typKon hodnotu 3 nebo 4
        /// </summary>
        ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuDataTable SeznamKonverziPodleWflhkon(GParFilter parFilters);


        /// <summary>
        /// Seznam uloziste, ktere maji nyni neprazdnou vlastnost s nazvem spravce podle parametru extensions nebo vsechny pokud je extensions prazdne
        /// </summary>
        /// <param name="extensions">Array povolených přípon, pokud je null vrátí všechny s neprázdným spravce</param>
        /// <returns></returns>
        SeznamDokumentuPar.SeznamParDataTable SeznamNevypoctenychPoctuStran(string[] extensions, GParFilter parFilters);

        /// <summary>
        /// Seznam navazanych podpisu, vybrany podle filtru z parametru parFilters
        /// </summary>
        /// <param name="ixb">Pokud je null, vybira se vse podle ostatnich zadanych filtru</param>
        /// <param name="ixs_ulo">Pokud je null, vybira se vse podle ostatnich zadanych filtru</param>
        /// <returns></returns>
        SeznamDokumentuPar.CertifikatyDataTable SeznamCertifikatu(GString ixb, GString ixs_ulo);

        /// <summary>
        /// Seznam datovych zprav elektronickych podani ale pouze zaznamy, ktere jsou zadanych v parFilters 
        /// </summary>
        /// <returns></returns>
        ParSeznamElPodani.ParElPodaniDataTable SeznamElPodaniPar(GParFilter parFilters);

        /// <summary>
        /// Lists rows whose certificate reference is still undetermined; OpravIxsNeurceno is the
        /// call that replaces it.
        /// </summary>
        SeznamDokumentuPar.IxsCerNeurcenoDataTable SeznamIxsCerNeurceno(GParFilter parFilters);
	

        /// <summary>
        /// Lists signed documents that carry no timestamp.
        /// </summary>
        SeznamDokumentuPar.PodepsaneBezTSDataTable SeznamPodepsanBezTS(GParFilter parFilters);

        /// <summary>
        /// Files chosen for the file type check, handled one by one with KontrolaTypuSouboru.
        /// </summary>
        SeznamDokumentuPar.KontrolaTypuDataTable SeznamSouboruProKontroluTypu(GParFilter parFilters);

        /// <summary>
        /// Files chosen for the format check, handled one by one with KontrolaFormatuSouboru.
        /// </summary>
        SeznamDokumentuPar.KontrolaTypuDataTable SeznamSouboruProKontroluFormatu(GParFilter parFilters);

        #endregion

        #region ValidaceArchivnichFormatu
        /// <summary>
        /// Vraci záznamy k ověření validity archivních formátů
        /// </summary>
        /// <param name="parFilters">Parametry filtrujícího markeru</param>
        /// <returns>
        /// Vraci záznamy k ověření validity archivních formátů
        /// </returns>
        ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuDataTable SeznamProKontroluArchFormatu(GParFilter parFilters, string[] typSoub);
        /// <summary>
        /// Overload that selects by an explicit list of ixs_ulo keys instead of a filter.
        /// </summary>
        ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuDataTable SeznamProKontroluArchFormatu(List<GString> ixsuloList);
        /// <summary>
        /// Lists conversions that are not yet marked; NastaveniNeoznaceneKonverze sets the mark.
        /// </summary>
        ParValidaceArchivnichFormatu.ValidaceArchvinichFormatuDataTable SeznamNeoznacenychKonverzi(GParFilter parFilters);
        #endregion

        #region ValidaceTextoveVrstvyPDF

        /// <summary>
        /// Vraci záznamy PDF dokumentů pro validaci textové vrstvy 
        /// </summary>
        /// <param name="parFilters">Parametry filtrujícího markeru</param>
        /// <returns>
        /// Vraci záznamy PDF dokumentů pro validaci textové vrstvy 
        /// </returns>
        ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfDataTable SeznamProKontroluTxtVrstvyPdf(GParFilter parFilters);

        /// <summary>
        /// Vraci záznamy PDF dokumentu zverejnenych smluv pro validaci textové vrstvy 
        /// </summary>
        /// <param name="parFilters">Parametry filtrujícího markeru</param>
        /// <returns>
        /// Vraci záznamy PDF dokumentu zverejnenych smluv pro validaci textové vrstvy 
        /// </returns>
        ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfDataTable SeznamProKontroluTxtVrstvyPdfZverejnenychSmluv(GParFilter parFilters);
        #endregion

        #region LTV

        /// <summary>
        /// vcetnePriloh decides whether attachments are included among the requests.
        /// </summary>
        SeznamDokumentuPar.ZadostiRAKDataTable SeznamZadostiRAK(bool vcetnePriloh, GParFilter parFilters);

        /// <summary>
        /// Rows that wait for LTV completion, each handled by KompletaceLTV.
        /// </summary>
        DsKompletaceLTV.KompletaceLTVDataTable SeznamKompletaceLTV(GParFilter parFilters);
        #endregion



        #region Metody volane z RAppMngr
        /// <summary>
        /// Replaces the certificate reference ixsCerOld with ixsCerNew for the given document,
        /// storage and submission; typSgn gives the signature type.
        /// </summary>
        void OpravIxsNeurceno(GString ixb, GString ixsUlo, GString ixbElp, GString ixsCerOld, GString ixsCerNew, GInt16 typSgn);

        /// <summary>
        /// Spusti kontrolu typu souboru pro vsechny pouzite soubory vybrane pomocí GParFilter
        /// </summary>
        void KontrolaTypuSouboru(GString ixb, GString ixs_ulo, GInt32 verze, out string typsoub);

        /// <summary>
        /// Provede kontrolu pronom formatu pro pouzity soubory vybrane pomocí GParFilter
        /// </summary>
        GInt16 KontrolaFormatuSouboru(GString ixb, GInt32 verze, GInt16 currentPronom, bool saveIfDiff, out short status);

        /// <summary>
        /// ixb dokumentu, ktery je zverejneny pro vyhledany ixs_ulo
        /// </summary>
        /// <param name="ixs_ulo"></param>
        /// <returns>null kdyz se v db nenachazi</returns>
        GString GetIxbOrigZverejneho(GString ixs_ulo);

        /// <summary>
        /// Vyvola validaci archivniho formatu. Pokud probihne bez chyb, muze pouzit ALC a zapise info o archivnim formatu pro dany dokument.
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <param name="pdfVersion"></param>
        /// <param name="pdfType"></param>
        /// <param name="errDyna"             >Pokud se validuje na CZESTu, string popisujici chyby kvuli kterym bylo toto rozhodnuti provedeno</param>
        /// <param name="errALC"              >Pokud se validuje na CZESTu, string popisujici chyby kvuli kterym bylo toto rozhodnuti provedeno</param>
        /// <param name="errPdfTools"         >String popisujici chyby kvuli kterym validace neproběhla</param>
        /// <param name="errVeraPdf"          >String popisujici chyby kvuli kterym validace neproběhla</param>
        /// <returns></returns>
        bool ValidaceArchivnihoFormatuPDF(GString ixb,
            GInt32 verze,
            out string pdfVersion,
            out string pdfType,
            out string errDyna,
            out string errALC,
            out string errPdfTools,
            out string errVeraPdf);

        /// <summary>
        /// Vyvola validaci archivniho formatu. Pokud probihne bez chyb, muze pouzit ALC a zapise info o archivnim formatu pro dany dokument.
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <param name="pdfVersion"></param>
        /// <param name="pdfType"></param>
        /// <param name="errDyna"             >Pokud se validuje na CZESTu, string popisujici chyby kvuli kterym bylo toto rozhodnuti provedeno</param>
        /// <param name="errALC"              >Pokud se validuje na CZESTu, string popisujici chyby kvuli kterym bylo toto rozhodnuti provedeno</param>
        /// <param name="errPdfTools"         >String popisujici chyby kvuli kterym validace neproběhla</param>
        /// <param name="errVeraPdf"          >String popisujici chyby kvuli kterym validace neproběhla</param>
        /// <returns></returns>
        bool ValidaceArchivnihoFormatuPDF(List<Telvovio.ToPDF.Support.PdfValidationPlugin> plugins, GString ixb,
           GInt32 verze,
           out string pdfVersion,
           out string pdfType,
           out string errDyna,
           out string errALC,
           out string errPdfTools,
           out string errVeraPdf);

		/// <summary>
		/// charCount is passed in as input; the text layer found is returned through txtLayer.
		/// </summary>
		bool ValidaceTextoveVrstvyPDF(GString ixb, GInt32 verze, out string txtLayer, int charCount);


		/// <summary>
		/// Checks whether the ALC configuration is usable before validation relies on it.
		/// </summary>
		bool CheckALCConfiguration();

		/// <summary>
		/// Checks whether the DKS configuration is usable.
		/// </summary>
		bool CheckDKSConfiguration();
		/// <summary>
		/// Zpracuje jeden požadavek na pro kompletaci LTV
		/// </summary>
		/// <param name="ixb">Požadavek na kompletaci</param>
		/// <param name="verze">Verze dokumentu</param>
		/// <param name="errMsg">Textová hláška v případě chyby</param>
		/// <returns></returns>
		bool KompletaceLTV(GString ixb, GInt32 verze, out string errMsg);

		/// <summary>
		/// Datasource obsahující skratky a popis skartacnich znaku
		/// </summary>
		/// <returns></returns>
		DataTable SkartacniZnaky();

		/// <summary>
		/// Counterpart of the unverified versions list for versions whose verification is
		/// incorrect; SmazNespravnaOvereni removes them.
		/// </summary>
		SeznamDokumentuPar.SeznamParDataTable SeznamParNespravneOvereneVerzeDokumentu(GParFilter parFilters);

		/// <summary>
		/// Deletes the incorrect verifications for one storage key.
		/// </summary>
		void SmazNespravnaOvereni(GString ixsUlo);

		/// <summary>
		/// konverzeGinis is stored as the mark for a conversion that is not yet marked.
		/// </summary>
		void NastaveniNeoznaceneKonverze(GString ixsUlo, bool konverzeGinis);

		/// <summary>
		/// Lists anonymised documents chosen by the filter.
		/// </summary>
		SeznamDokumentuPar.SeznamParDataTable SeznamAnonymizovanych(GParFilter parFilters);
		#endregion
	}
}
