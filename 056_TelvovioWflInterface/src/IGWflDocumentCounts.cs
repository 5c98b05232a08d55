/*
 * Declares counting queries that return their results only through GInt32 out parameters, plus
 * void operations that insert documents into the block identified by ixsBlp. Almost every member
 * takes the same two flags, zaFunkci and ohlAgenda, so a count and its matching block insert can
 * be called with the same scope switches. Unlike most contracts here, this interface does not
 * extend IGAppLogic.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflDocumentCounts")]
    public interface IGWflDocumentCounts 
	{
		void GetKeZprCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oPisKeZpr, out GInt32 oSpisKeZpr);
		void GetKeZprDistribuceCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oPisKeZprRe, out GInt32 oSpisKeZprRe);
		void GetTermCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oSpisPredTerm, out GInt32 oSpisPoTerm, out GInt32 oPisPoTerm);
		void GetTermCounts2(bool zaFunkci, bool ohlAgenda, out GInt32 oPisPredTerm);
		void GetKPreCounts(bool zaFunkci, bool ohlAgenda, out GInt32 oDokKPredani, out GInt32 oDokKPrevzeti);
		/// <summary>
		/// Returns nine out values in one call. Their names overlap those of
		/// GetKeZprDistribuceCounts, GetTermCounts and GetKPreCounts, but there is no counterpart
		/// to oPisPredTerm from GetTermCounts2. GetKeZprCounts names its values without the Vl
		/// suffix.
		/// </summary>
		void GetDocumentsCount(bool zaFunkci, bool ohlAgenda, out GInt32 oPisKeZprVl, out GInt32 oPisKeZprRe, out GInt32 oSpisKeZprVl, out GInt32 oSpisKeZprRe, out GInt32 oSpisPredTerm, out GInt32 oSpisPoTerm, out GInt32 oPisPoTerm, out GInt32 oDokKPredani, out GInt32 oDokKPrevzeti);
		/// <summary>
		/// GetZasilkyUserCount and GetEpkDocumentsCount take only zaFunkci and have no ohlAgenda
		/// flag.
		/// </summary>
		void GetZasilkyUserCount(bool zaFunkci, out GInt32 oVraceneZasilky, out GInt32 oChybneZasilkyIsds);
		void GetDocumentsUserCount(bool zaFunkci, bool ohlAgenda, out GInt32 oUserA, out GInt32 oUserB);
		void GetDocumentsImportanceCount(bool zaFunkci, bool ohlAgenda, out GInt32 oHighImportance, out GInt32 oMiddleImportance, out GInt32 oLowImportance, out GInt32 oPurpleImportance, out GInt32 oYellowImportance);
		void GetEpkDocumentsCount(bool zaFunkci, out GInt32 dokKVyrizeni, out GInt32 dokVracene, out GInt32 dokVyrizene);
		/// <summary>
		/// infoCount and infoWarningText are ref rather than out. The caller must assign them
		/// before the call, and the implementation can read their current values as well as replace
		/// them.
		/// </summary>
		void UzivatelskeUpozorneni(string db_param, string replace_text, string replace_hodnota, ref GInt32 infoCount, ref GString infoWarningText);
		/// <summary>
		/// Each block insert returns void and receives the target block as ixsBlp, so any result
		/// shows up only in that block.
		/// </summary>
		void VlozNevyrizeneDokumentyKeZpracovaniDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		void VlozNevyrizeneSpisyKeZpracovaniDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		void VlozNevyrizeneSpisyPredTerminemDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		void VlozNevyrizeneSpisyPoTerminuDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		/// <summary>
		/// vsechnyVyrizeneZadostiRak is optional and defaults to false, so calls that pass only the
		/// first three arguments still compile.
		/// </summary>
		void VlozNeuzavreneDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool vsechnyVyrizeneZadostiRak = false);
		void VlozNevyrizenePisemnostiPoTerminuDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		void VlozNevyrizenePisemnostiPredTerminemDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		/// <summary>
		/// This member selects through a free-form uzo string instead of a dedicated method per
		/// case.
		/// </summary>
		void VlozDoBlokuDleUzo(GString ixsBlp, bool zaFunkci, bool ohlAgenda, string uzo);
		void VlozDokumentyKPredaniDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		void VlozDokumentyKPrevzetiDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda);
		void VlozUzivDokumentySpisyDoBloku(GString ixsBlp, bool zaFunkci, bool ohlAgenda, bool uzivA);
	}
}
