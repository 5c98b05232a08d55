using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky pro KontrolniHlaseniDPH.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GDBKontrolniHlaseniDPH")]
	public interface IGKontrolniHlaseniDPH : IGObject
	{
		/// <summary>
		/// isNewRecord decides whether the header is inserted or an existing one is updated; the
		/// items are saved together with the header.
		/// </summary>
		void Save(GEkospdeDataSet.SeznamRow hlavicka, GEkodkplDataSet.SeznamDataTable polozky, bool isNewRecord);
		/// <summary>
		/// A record is identified by the pair of ixp and row number, the same key the other methods
		/// use.
		/// </summary>
		void Delete(GString ixp, GInt32 radekPDE);
		/// <summary>
		/// Copies a record under a new key and type; this overload takes no update date.
		/// </summary>
		void CopyFromSourceRecord(
			GString ixpSource,
			GInt32 radekPDESource,
			GString ixpDest,
			GInt32 radekPDEDest,
			GInt16 ktgTypDest,
			GString ixsTypDest,
			GString ixpDenDest
		);
        /// <summary>
        /// Same copy as the overload above, but the given update date is also passed for the target
        /// record.
        /// </summary>
        void CopyFromSourceRecord(
            GString ixpSource,
            GInt32 radekPDESource,
            GString ixpDest,
            GInt32 radekPDEDest,
            GInt16 ktgTypDest,
            GString ixsTypDest,
            GString ixpDenDest,
            GDate datumUpd
        );
        /// <summary>
        /// Unlike CopyFromSourceRecord, the copy is taken from the active version of the source
        /// case.
        /// </summary>
        void CopyFromActiveRecord(
            GString ixpSource,
            GInt32 radekPDESource,
            GString ixpDest,
            GInt32 radekPDEDest,
            GInt16 ktgTypDest,
            GString ixsTypDest,
            GString ixpDenDest,
            GDate datumUpd
        );
		GEkodkplDataSet.SeznamDataTable GetSeznamRadku(GString ixp, GInt32 radek);
		GEkospdeDataSet.SeznamRow GetHead(GString ixp, GInt32 radek);
		/// <summary>
		/// True when a later version of the same case than the given record exists.
		/// </summary>
		bool IsExistsNewerRecord(GString ixp, GInt32 radekPde);
		GEkospdeDataSet.SeznamDataTable Seznam(GString ixpFa, GInt32 radekPdeFa);
		bool IsNavrhExists(GString ixpDok, GInt32 radekPdeDok, GString ixpDokVyn, GInt32 radekPdeVyn);

		/// <summary>
		/// Funkce najde aktivní verzi za daný idPrirad a poslední verzi. idPripadu se vyhleda pomoci Find active version
		/// </summary>
		void FindActiveAndLastVersion(GString ixpFa, GInt32 radekPdeFa, out GEkospdeDataSet.SeznamRow active, out GEkospdeDataSet.SeznamRow last);
		/// <summary>
		/// idPripadu is the row that identifies the case whose versions are searched.
		/// </summary>
		GEkospdeDataSet.SeznamRow FindActiveVersion(GString ixp, GInt32 radekPde, GEkospdeDataSet.SeznamRow idPripadu);
		/// <summary>
		/// Vraci zaznam s aktivni verzi daneho idPripadu. Pokud zadny zaznam nematch, vraci posledni verzi za dany idPripadu. 
		/// </summary>
		/// <param name="onlyActive">Ne vraci posledni verzi pokud neexistuje aktivní.</param>
		GEkospdeDataSet.SeznamRow FindActiveOrLastVersion(GString ixp, GInt32 radekPde, GEkospdeDataSet.SeznamRow idPripadu, bool onlyActive);
	}

}
