/*
 * Attaches uploaded files and electronic signatures or timestamps to a case record identified by
 * ixp, and answers questions about whether an attachment has been published. For a file, the flow
 * checks the arguments, then may run GDocEngine to pull form fields into properties of ixp. It
 * then stores the file through GWflEle, adds a thumbnail, links the stored document to ixp/porCis,
 * and may write a history entry. The signature and timestamp methods store the item through
 * GWflEle and then register it with NovaPrilohaProPodpis. Each write method opens its context with
 * ReinitServerContext and, when its transaction flag is set, commits or rolls back and releases
 * the connection with CondDbDisconnect. The query methods read vas.wfllpub. The class fields
 * m_AkceMAS and m_oZverejnenePrilohy carry state between calls.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
//using Telvovio.General.CommandCore.Interfaces; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Module; // namespace declared by no part
//using Telvovio.Gin.Schema.Common; // namespace declared by no part
//using Telvovio.Support.Database.Interface; // namespace declared by no part
using Telvovio.Support.DocumentEngine;
using Telvovio.Wfl.Interface;
using System;
using System.Data;
using System.IO;

namespace Telvovio.Wfl.Server
{
	using System;
	using System.Data;
	using System.IO;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;
	//using Telvovio.General.Module; // namespace declared by no part
	//using Telvovio.General.Util; // namespace declared by no part
	using Telvovio.Gin.Interface;
	//using Telvovio.Gin.Interface.BrowsingBehaviour; // namespace declared by no part
	using Telvovio.Support.DataMessage;
	using Telvovio.Wfl.Interface;
	//using Telvovio.Tools.DopisOnline.ExternalRepository; // namespace declared by no part
	//using Telvovio.Support.DataMessage.Load; // namespace declared by no part
	//using Telvovio.General.Util.Tracing; // namespace declared by no part
	using Telvovio.Diagnostics;

	public partial class GWflspri : GWflCommon, ELDENIAServerGenerator482, IGWflspri
	{
		/// <summary>
		/// Stores the file as an electronic document of ixp and links it as an attachment at
		/// position porCis. Returns the hvEDok key produced by VlozEDokument. The form-extraction
		/// block runs before the try, so its exceptions escape without being wrapped or rolled
		/// back.
		/// </summary>
		public GString VlozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString titulek, GString popis, string cestaKSouboru, Stream soubor, int prizRo, bool logovatHist, GInt16 ktgTypPri, bool endTransaction)
		{
			// Each group of arguments has its own error code, so the caller can tell whether the
			// identifiers, the texts/path or the stream were missing. titulek and popis must be
			// non-null, but they may be empty.
			if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull)
			{
				throw new GArgumentNullException(GConst.E21900224_WfllpvChybnyParametr);
			}

			if (titulek == null || popis == null || cestaKSouboru == null || cestaKSouboru == string.Empty)
			{
				throw new GArgumentNullException(GConst.E21900225_WfllpvChybnyParametr2);
			}

			if (soubor == null)
			{
				throw new GArgumentNullException(GConst.E21900226_WfllpvNullStream);
			}

			// Only the final path segment is kept, e.g. "C:\in\smlouva.pdf" becomes "smlouva.pdf".
			// That name is passed to the document engine, the storage call, the attachment link
			// and the history text.
			string nazevSouboru = Path.GetFileName(cestaKSouboru);

			// One GWflEle instance serves both the form-field buffer and the later insertion, and
			// it takes over this object's KonverzeDoPdfResult.
			GWflEle eleService = new GWflEle();
			eleService.KonverzeDoPdfResult = KonverzeDoPdfResult;
			// Form extraction runs only when the database parameter gin_ele_zprform equals
			// VyplnAVyhodnotDoPole. A missing parameter reads as 0.
			if (Configuration.GetDatabaseParameter("gin_ele_zprform", 0) == (int)GEleZpracovaniFormulare.VyplnAVyhodnotDoPole)
			{
				string documentType = String.Empty;
				string result = String.Empty;
				GDocEngine docEngine = new GDocEngine();
				// CheckDocument may fill documentType through ref. Any status other than
				// DocTypeKnown skips straight to storing the file.
				GDocEngine.EDocumentStatus vysledek = docEngine.CheckDocument(Database, soubor, nazevSouboru, ref documentType, ref result);
				if (vysledek == GDocEngine.EDocumentStatus.DocTypeKnown)
				{
					// Opens the server context for the processing and buffer writes.
					// CondDbDisconnect at the end of this block closes it again.
					ReinitServerContext();

					DataSet ds = docEngine.ProcessDocument(Database, soubor, nazevSouboru, ref documentType);
					// Clears the field buffer first, so values left from an earlier document
					// cannot be copied to ixp.
					eleService.GintvlaVymaz(true);
					// ProcessDocument can rewrite documentType through ref. When it ends up empty,
					// nothing is copied to the properties, although the buffer has already been
					// cleared.
					if (documentType.ToString() != "")
					{
						foreach (DataTable dataTab in ds.Tables)
						{
							foreach (DataColumn dataCol in dataTab.Columns)
							{
								// Rows are the innermost loop, so for each column only the first
								// row's value is buffered: a later row, or a same-named column in
								// a later table, fails the existence check. Example: column
								// "Jmeno" with rows "A" and "B" buffers only "A".
								foreach (DataRow dataRow in dataTab.Rows)
								{
									string name = dataCol.ColumnName;
									string data = dataRow[name].ToString();
									if (!eleService.GintvlaExistuje(true, new GString(name, 50)))
									{
										eleService.GintvlaPridej(true, new GString(name, 50), new GString(data, 254));
									}
								}
							}
						}

						// Moves the buffered name/value pairs into the properties of ixp under the
						// detected document type.
						eleService.GintvlaKopirujDoVlastnosti(ixp, new GString(documentType, 12), true);
					}

					CondDbDisconnect();
				}
			}

			try
			{
				// Reopens the context, because the extraction branch may have just disconnected.
				ReinitServerContext();
				GString huEDok;
				// VlozEDokument stores the file as plneZverejnena. It returns hvEDok and outputs
				// huEDok; that pair identifies the document for the thumbnail, the MAS marking and
				// the history entry.
				GString hvEDok = eleService.VlozEDokument(ixp, titulek, popis, TypElpEpxEnum.plneZverejnena, prizRo, false, nazevSouboru, soubor, GString.Null, false, false, out huEDok);

				//vložení miniatury
				GWflsmin Miniatury = new GWflsmin();
				// In this method the thumbnail is created on every successful store.
				// VlozitElektronickouPrilohu makes it optional.
				Miniatury.VytvoritAVlozitMiniaturu(hvEDok, huEDok, soubor, cestaKSouboru, false);

				// The same stream is wrapped for the link call, and the wrapper is disposed once
				// the link is set.
				using (GMemoryFileStreamer streamWrapper = new GMemoryFileStreamer(soubor))
				{
					// A C# null and a GInt16 whose IsNull is set are both passed on as
					// GInt16.Null.
					if (ktgTypPri != null && !ktgTypPri.IsNull)
					{
						NastavVazbuPrilohyNaElektronickyDokument(ixp, porCis, hvEDok, nazevSouboru, streamWrapper, ktgTypPri, false);
					}
					else
					{
						NastavVazbuPrilohyNaElektronickyDokument(ixp, porCis, hvEDok, nazevSouboru, streamWrapper, GInt16.Null, false);
					}
				}

				// m_AkceMAS is set outside this file. It is cleared here and again in finally, so
				// it marks at most one insertion, even when that insertion fails.
				if (m_AkceMAS)
				{
					eleService.OznacZeJeDokumentVlozenMASem(hvEDok, huEDok, false);
					m_AkceMAS = false;
				}

				//zalogovat zaslaní elektronické přílohy
				if (logovatHist)
				{
					GWflhpis historie = new GWflhpis();
					historie.PridejZmenuDoHistorie(ixp, new GInt16(334), new GInt16(1250), new GString((string)GString.Left(nazevSouboru, 50)), huEDok, false);
				}

				// Commits only when this call owns the transaction. Otherwise the caller must
				// commit and keep its own connection.
				if (endTransaction)

					Database.Commit();

				return hvEDok;
			}
			catch (GNonFatalException)
			{
				// GNonFatalException is rethrown unchanged after the rollback. Rollback is skipped
				// when the connection has already been dropped.
				if (endTransaction)
					if (Database.Connected)
						Rollback();

				throw;
			}
			catch (Exception ex)
			{
				if (endTransaction)
					if (Database.Connected)
						Rollback();

				// Any other failure is wrapped in GWflServerException, with the original exception
				// kept as the inner exception.
				throw new GWflServerException(GConst.E29300052_VlozeniElektronickePrilohyNeuspesne, GConst.E29350070_ZpracovaniElektronickehoPodani, ex);
			}
			finally
			{
				m_AkceMAS = false;

				// Releases the connection only when this call opened the transaction.
				if (endTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Follows the same steps as VlozeniElektronickePrilohy, with these differences: one error
		/// code covers all arguments; storage goes through VlozElektronickyDokument; the thumbnail
		/// depends on vkladatMiniaturu; history is written every time; and m_AkceMAS is neither
		/// read nor cleared.
		/// </summary>
		public GString VlozitElektronickouPrilohu(GString ixp, GInt32 porCis, GString titulek, GString popis, string cestaKSouboru, Stream soubor, int prizRo, bool logovatHist, bool vkladatMiniaturu, GInt16 ktgTypPri, bool endTransaction)
		{
			// Rejects a null or empty ixp, a null or Null porCis, null texts, a null or empty
			// path, and a null stream, all with the same error code.
			if (ixp == null || ixp.IsNullOrEmpty || porCis == null || porCis.IsNull || titulek == null || popis == null || cestaKSouboru == null || cestaKSouboru == string.Empty || soubor == null)
			{
				throw new GArgumentNullException(GConst.E29500403_WflsPriSpatnyParametr);
			}

			string nazevSouboru = Path.GetFileName(cestaKSouboru);

			GWflEle eleService = new GWflEle();
			eleService.KonverzeDoPdfResult = KonverzeDoPdfResult;
			// The extraction branch matches the one in VlozeniElektronickePrilohy. A change to one
			// should be mirrored in the other.
			if (Configuration.GetDatabaseParameter("gin_ele_zprform", 0) == (int)GEleZpracovaniFormulare.VyplnAVyhodnotDoPole)
			{
				string documentType = String.Empty;
				string result = String.Empty;
				GDocEngine docEngine = new GDocEngine();
				GDocEngine.EDocumentStatus vysledek = docEngine.CheckDocument(Database, soubor, nazevSouboru, ref documentType, ref result);
				if (vysledek == GDocEngine.EDocumentStatus.DocTypeKnown)
				{
					ReinitServerContext();

					DataSet ds = docEngine.ProcessDocument(Database, soubor, nazevSouboru, ref documentType);
					eleService.GintvlaVymaz(true);
					if (documentType.ToString() != "")
					{
						foreach (DataTable dataTab in ds.Tables)
						{
							foreach (DataColumn dataCol in dataTab.Columns)
							{
								foreach (DataRow dataRow in dataTab.Rows)
								{
									string name = dataCol.ColumnName;
									string data = dataRow[name].ToString();
									if (!eleService.GintvlaExistuje(true, new GString(name, 50)))
									{
										eleService.GintvlaPridej(true, new GString(name, 50), new GString(data, 254));
									}
								}
							}
						}

						eleService.GintvlaKopirujDoVlastnosti(ixp, new GString(documentType, 12), true);
					}

					CondDbDisconnect();
				}
			}
			try
			{
				ReinitServerContext();
				GString huEDok;
				// Unlike VlozEDokument above, this call passes an empty GString and GString.Null
				// in separate argument positions. It fills huEDok in the same way.
				GString hvEDok = eleService.VlozElektronickyDokument(ixp, titulek, popis, TypElpEpxEnum.plneZverejnena, prizRo, false, nazevSouboru, soubor, (GString)"", false, GString.Null, false, out huEDok);

				// When vkladatMiniaturu is false, no thumbnail is made for the stored document.
				if (vkladatMiniaturu)
				{
					GWflsmin Miniatury = new GWflsmin();
					Miniatury.VytvoritAVlozitMiniaturu(hvEDok, huEDok, soubor, cestaKSouboru, false);
				}
				using (GMemoryFileStreamer streamWrapper = new GMemoryFileStreamer(soubor))
				{

					// A missing attachment category is normalised to GInt16.Null before linking,
					// as in the method above.
					if (ktgTypPri != null && !ktgTypPri.IsNull)
					{
						NastavVazbuPrilohyNaElektronickyDokument(ixp, porCis, hvEDok, nazevSouboru, streamWrapper, ktgTypPri, false);
					}
					else
					{
						NastavVazbuPrilohyNaElektronickyDokument(ixp, porCis, hvEDok, nazevSouboru, streamWrapper, GInt16.Null, false);
					}
				}

				//Při přidání přílohy do řízení zalogovat historii
				GWflhpis historie = new GWflhpis();
				// This method has no logovatHist flag, so every successful insertion adds the
				// history entry.
				historie.PridejZmenuDoHistorie(ixp, new GInt16(334), new GInt16(1250), new GString((string)GString.Left(nazevSouboru, 50)), huEDok, false);

				// Without endTransaction, the caller must commit the document, link and history
				// together.
				if (endTransaction)

					Database.Commit();

				return hvEDok;
			}
			catch (GNonFatalException)
			{
				// Rollback runs only when this call owns the transaction and the connection is
				// still open.
				if (endTransaction)
					if (Database.Connected)
						Rollback();

				throw;
			}
			catch (Exception ex)
			{
				if (endTransaction)
					if (Database.Connected)
						Rollback();

				throw new GWflServerException(GConst.E29500404_WflsPriChybaPriVlozeniDokumentu, GConst.E29350070_ZpracovaniElektronickehoPodani, ex);
			}
			finally
			{
				// Unlike the method above, finally here does not touch m_AkceMAS.
				if (endTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Adds an electronic signature by calling the variant that takes its own transaction. That
		/// variant rolls back on failure without checking newTransaction.
		/// </summary>
		public GString VlozeniElPodpisuKPriloze(GString ixp, GString ixb, string elDokumentFileName, Stream elDokument, string elPodpisFileName, Stream elPodpis, out GInt16 stavVerif, out GString ixsCer
		  , GPrizSgnGin prizSgnGin)
		{
			return VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(ixp, ixb, ElpCasRazitkoEnum.Podpis, elDokumentFileName, elDokument, elPodpisFileName, elPodpis, out stavVerif, out ixsCer, prizSgnGin, true);
		}

		/// <summary>
		/// Adds a timestamp through the same variant as the signature method, with newTransaction
		/// set to true.
		/// </summary>
		public GString VlozeniCasovehoRazitkaKPriloze(GString ixp, GString ixb, string elDokumentFileName, Stream elDokument, string casoveRazitkoFileName, Stream casoveRazitko, out GInt16 stavVerif, out GString ixsCer
		  , GPrizSgnGin prizSgnGin)
		{
			return VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(ixp, ixb, ElpCasRazitkoEnum.CasoveRazitko, elDokumentFileName, elDokument, casoveRazitkoFileName, casoveRazitko, out stavVerif, out ixsCer
			  , prizSgnGin, true);
		}

		/// <summary>
		/// Stores a signature or timestamp for attachment ixb of ixp, then registers it as a new
		/// attachment. stavVerif and ixsCer are filled by GWflEle.
		/// </summary>
		public GString VlozitElektronickyPodpisNeboCasoveRazitkoKPriloze(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, Stream elDokument, string podpisCiRazitkoFileName, Stream podpisCiRazitko, out GInt16 stavVerif, out GString ixsCer
		  , GPrizSgnGin prizSgnGin, bool newTransaction)
		{
			// Each missing argument gets its own error code and the parameter name, so the message
			// identifies exactly which argument failed.
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E29500406_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru, "ixp");
			}

			if (ixb == null || ixb.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E29500407_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru, "ixb");
			}

			if (elDokumentFileName == null || elDokumentFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E29500408_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru, "elDokumentFileName");
			}

			if (elDokument == null)
			{
				throw new GArgumentNullException(GConst.E29500410_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru, "elDokument");
			}

			if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E29500409_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru, "podpisCiRazitkoFileName");
			}

			if (podpisCiRazitko == null)
			{
				throw new GArgumentNullException(GConst.E29500411_VlozeniPodpisNeboCasovehoRazitkaKPrilozeNeuspesne_ChybaParametru, "podpisCiRazitko");
			}

			GString ixsPod = new GString(GConst.A012);
			try
			{
				// A new transaction always reopens the context. Without one, the context is
				// reopened only if the connection has dropped, and in that case finally does not
				// close it again.
				if (newTransaction)
					ReinitServerContext();

				if (!Database.Connected)
					ReinitServerContext();

				GWflEle eleService = new GWflEle();
				// GWflEle stores the item and verifies it, reporting stavVerif and ixsCer. It
				// returns the key of the stored item, which becomes the method's result.
				ixsPod = eleService.VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp, ixb, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName, podpisCiRazitko, out stavVerif, out ixsCer, prizSgnGin, false);

				// Registration happens after storage and inside the same transaction, so a single
				// commit or rollback covers both steps.
				NovaPrilohaProPodpis(ixp, ixsPod, podpisCiRazitkoFileName, typDokumentu);

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException)
			{
				// Rollback is limited to transactions this call opened, which leaves a caller's
				// transaction intact.
				if (newTransaction)
					if (Database.Connected)
						Rollback();

				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					if (Database.Connected)
						Rollback();

				throw new GWflServerException(GConst.E29500405_VlozeniPodpisuCiCasovehoRazitkaKPrilozeNeuspesne, GConst.E23420006_DokumentAnotace, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			return ixsPod;
		}

		/// <summary>
		/// Matches VlozitElektronickyPodpisNeboCasoveRazitkoKPriloze except for its error codes and
		/// its catch blocks. Here both catch blocks roll back whatever newTransaction is, and
		/// without checking Database.Connected.
		/// </summary>
		public GString VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, Stream elDokument, string podpisCiRazitkoFileName, Stream podpisCiRazitko, out GInt16 stavVerif, out GString ixsCer
		  , GPrizSgnGin prizSgnGin, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E23401883_NullException_Spatny_parametr, "ixp");
			}

			if (ixb == null || ixb.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E23401884_NullException_Spatny_parametr, "ixb");
			}

			if (elDokumentFileName == null || elDokumentFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E23401463_NullException_Spatny_parametr, "elDokumentFileName");
			}

			if (elDokument == null)
			{
				throw new GArgumentNullException(GConst.E23401885_NullException_Spatny_parametr, "elDokument");
			}

			if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E23401886_NullException_Spatny_parametr, "podpisCiRazitkoFileName");
			}

			if (podpisCiRazitko == null)
			{
				throw new GArgumentNullException(GConst.E23401887_NullException_Spatny_parametr, "podpisCiRazitko");
			}

			GString ixsPod = new GString(GConst.A012);
			try
			{
				// Opens a fresh context for its own transaction, or reopens one when the caller's
				// connection has dropped.
				if (newTransaction)
					ReinitServerContext();

				if (!Database.Connected)
					ReinitServerContext();

				GWflEle eleService = new GWflEle();
				ixsPod = eleService.VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp, ixb, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName, podpisCiRazitko, out stavVerif, out ixsCer, prizSgnGin, false);

				NovaPrilohaProPodpis(ixp, ixsPod, podpisCiRazitkoFileName, typDokumentu);

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException)
			{
				// Rolls back even when the transaction belongs to the caller.
				Database.Rollback();

				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();

				throw new GWflServerException(GConst.E23400526_PridaniPodpisuCiCasovehoRazitkaKPrilozeNeuspesne, GConst.E23420006_DokumentAnotace, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			return ixsPod;
		}

		/// <summary>
		/// Overload for a signature or timestamp whose verification data arrives from the caller.
		/// It takes prizVerif, stavVerif, ixsCer and prizSystem as inputs, with no document stream
		/// or document file name.
		/// </summary>
		public GString VlozeniElektronickehoPodpisuCiCasovehoRazitkaKPriloze(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string podpisCiRazitkoFileName, Stream podpisCiRazitko, GInt16 prizVerif, GInt16 stavVerif
		  , GString ixsCer, GInt16 prizSystem, GPrizSgnGin prizSgnGin, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E23401461_NullException_Spatny_parametr, "ixp");
			}

			if (ixb == null || ixb.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E23401462_NullException_Spatny_parametr, "ixb");
			}

			if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E23401465_NullException_Spatny_parametr, "podpisCiRazitkoFileName");
			}

			if (podpisCiRazitko == null)
			{
				throw new GArgumentNullException(GConst.E23401466_NullException_Spatny_parametr, "podpisCiRazitko");
			}

			if (prizVerif == null || prizVerif.IsNull)
			{
				throw new GArgumentNullException(GConst.E23401876_NullException_Spatny_parametr, "prizVerif");
			}

			if (stavVerif == null || stavVerif.IsNull)
			{
				throw new GArgumentNullException(GConst.E23401877_NullException_Spatny_parametr, "stavVerif");
			}

			if (prizSystem == null || prizSystem.IsNull)
			{
				throw new GArgumentNullException(GConst.E23402318_VlozENeboCasRazKPodPodl, "prizSystem");
			}

			// ixsCer is only checked against a C# null, so a GString with IsNull set passes this
			// check.
			if (ixsCer == null)
			{
				throw new GArgumentNullException(GConst.E23401878_NullException_Spatny_parametr, "ixsCer");
			}

			GString ixsPod = new GString(GConst.A012);
			try
			{
				if (newTransaction)
					ReinitServerContext();

				if (!Database.Connected)
					ReinitServerContext();

				GWflEle eleService = new GWflEle();
				// The GWflEle overload receives the caller's verification values directly and
				// returns the stored item's key.
				ixsPod = eleService.VlozElektronickyPodpisNeboCasoveRazitkoKDokumentu(ixp, ixb, typDokumentu, podpisCiRazitkoFileName, podpisCiRazitko, prizVerif, stavVerif, ixsCer, prizSystem, prizSgnGin, false);

				NovaPrilohaProPodpis(ixp, ixsPod, podpisCiRazitkoFileName, typDokumentu);

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException)
			{
				// The non-fatal path rolls back without checking the connection. The general path
				// below checks Database.Connected first.
				Database.Rollback();

				throw;
			}
			catch (Exception ex)
			{
				if (Database.Connected)
					Database.Rollback();

				throw new GWflServerException(GConst.E23401882_PridaniPodpisuCiCasovehoRazitkaKPrilozeNeuspesne_AleElPodpis, GConst.E23420006_DokumentAnotace, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			return ixsPod;
		}

		/// <summary>
		/// Convenience overload that runs VlozElPodpisCiCasRazKPrilozePod in its own transaction.
		/// </summary>
		public GString VlozElPodpisCiCasRazKPrilozePod(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, Stream elDokument, string podpisCiRazitkoFileName, Stream podpisCiRazitko, GString ixsCer, GInt16 prizVerif
		  , GInt16 stavVerif, GInt16 huSajn, GInt16 prizSystem, GPrizSgnGin prizSgnGin)
		{
			return VlozElPodpisCiCasRazKPrilozePod(ixp, ixb, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName, podpisCiRazitko, ixsCer, prizVerif, stavVerif, huSajn, prizSystem, prizSgnGin, true);
		}

		/// <summary>
		/// Stores a signature or timestamp with caller-supplied verification data and huSajn, then
		/// registers it through NovaPrilohaProPodpis. Every identifier and flag must be non-null;
		/// ixsCer only needs to be a non-null object.
		/// </summary>
		public GString VlozElPodpisCiCasRazKPrilozePod(GString ixp, GString ixb, ElpCasRazitkoEnum typDokumentu, string elDokumentFileName, Stream elDokument, string podpisCiRazitkoFileName, Stream podpisCiRazitko, GString ixsCer, GInt16 prizVerif
		  , GInt16 stavVerif, GInt16 huSajn, GInt16 prizSystem, GPrizSgnGin prizSgnGin, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E29300068_VlozElPodpisCiCasRazKPrilozePod, "ixp");
			}

			if (ixb == null || ixb.IsNullOrEmpty)
			{
				throw new GArgumentNullException(GConst.E29300069_VlozElPodpisCiCasRazKPrilozePod, "ixb");
			}

			if (elDokumentFileName == null || elDokumentFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E29300070_VlozElPodpisCiCasRazKPrilozePod, "elDokumentFileName");
			}

			if (elDokument == null)
			{
				throw new GArgumentNullException(GConst.E29300071_VlozElPodpisCiCasRazKPrilozePod, "elDokument");
			}

			if (podpisCiRazitkoFileName == null || podpisCiRazitkoFileName == string.Empty)
			{
				throw new GArgumentNullException(GConst.E29300072_VlozElPodpisCiCasRazKPrilozePod, "podpisCiRazitkoFileName");
			}

			if (podpisCiRazitko == null)
			{
				throw new GArgumentNullException(GConst.E29300073_VlozElPodpisCiCasRazKPrilozePod, "podpisCiRazitko");
			}

			if (ixsCer == null)
			{
				throw new GArgumentNullException(GConst.E29300074_VlozElPodpisCiCasRazKPrilozePod, "ixsCer");
			}

			if (prizVerif == null || prizVerif.IsNull)
			{
				throw new GArgumentNullException(GConst.E29300075_VlozElPodpisCiCasRazKPrilozePod, "prizVerif");
			}

			if (stavVerif == null || stavVerif.IsNull)
			{
				throw new GArgumentNullException(GConst.E29300076_VlozElPodpisCiCasRazKPrilozePod, "stavVerif");
			}

			if (huSajn == null || huSajn.IsNull)
			{
				throw new GArgumentNullException(GConst.E29300080_VlozElPodpisCiCasRazKPrilozePod, "huSajn");
			}

			if (prizSystem == null || prizSystem.IsNull)
			{
				throw new GArgumentNullException(GConst.E29300081_VlozElPodpisCiCasRazKPrilozePod, "prizSystem");
			}

			GString ixsPod = new GString(GConst.A012);
			try
			{
				if (newTransaction)
					ReinitServerContext();

				if (!Database.Connected)
					ReinitServerContext();

				GWflEle eleService = new GWflEle();
				// Besides the caller's values, this call passes GString.Null and two zero GInt16
				// values to GWflEle in fixed positions.
				ixsPod = eleService.VlozElPodpisCiCasoveRazitkoKDokumentuPod(ixp, ixb, typDokumentu, elDokumentFileName, elDokument, podpisCiRazitkoFileName, podpisCiRazitko, ixsCer, prizVerif, stavVerif, GString.Null, new GInt16(0), new GInt16(0), huSajn, prizSystem, prizSgnGin, false);

				NovaPrilohaProPodpis(ixp, ixsPod, podpisCiRazitkoFileName, typDokumentu);

				if (newTransaction)
					Database.Commit();
			}
			catch (GNonFatalException)
			{
				// Both catch blocks roll back whatever newTransaction is, and without checking the
				// connection.
				Database.Rollback();

				throw;
			}
			catch (Exception ex)
			{
				Database.Rollback();

				throw new GWflServerException(GConst.E29300082_VlozeniSamostDotbPodpisuMTDNeuspesne_AleElPodpis, GConst.E23420006_DokumentAnotace, ex, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}

			return ixsPod;
		}

		public bool JePrilohaZverejnena(GString ixb)
		{
			// Runs the check in its own transaction.
			return JePrilohaZverejnena(ixb, true);
		}

		/// <summary>
		/// Zjistí, jestli daná příloha je zveřejněna v pilotním bufferu a zároveň, je-li zveřejněna, zda je posledním zveřejněným
		/// výtiskem přílohy zveřejněna, nebo zda je zveřejněna nějaká novější verze příloha.
		/// </summary>
		/// <param name="ixb">IX bloku</param>
		/// <returns>true - neexistuje novější verze přílohy</returns>
		public bool JeZverejnenaPosledniVerzePrilohy(GString ixb)
		{
			// Runs the latest-version check in its own transaction.
			return JeZverejnenaPosledniVerzePrilohy(ixb, true);
		}

		/// <summary>
		/// Zjistí, jestli daná příloha je zveřejněna v pilotním bufferu a zároveň, je-li zveřejněna, zda je posledním zveřejněným
		/// výtiskem přílohy zveřejněna, nebo zda je zveřejněna nějaká novější verze příloha.
		/// </summary>
		/// <param name="ixb">IX bloku</param>
		/// <param name="newTransaction">true - spouští se nová transakce - Connect apod.</param>
		/// <returns>true - neexistuje novější verze přílohy</returns>
		public bool JeZverejnenaPosledniVerzePrilohy(GString ixb, bool newTransaction)
		{
			// Only a C# null is rejected. A Null or empty ixb still reaches the query.
			if (ixb == null)
			{
				throw new GArgumentNullException(GConst.E29500018_JePrilohaZverejnena);
			}

			if (newTransaction)
				ReinitServerContext();

			// True only when vas.wfllpub has a row with this ixb and the ixs_ulo currently
			// reported for the document. Example: if the published row still carries an older
			// ixs_ulo, no row matches and the result is false.
			string vSqlImediate = "SELECT  ixb  FROM vas.wfllpub  WHERE ixb = ? AND ixs_ulo = ?";

			GString nalIxb = (GString)"";
			try
			{
				// GInt32.Null is passed as the second argument to the ixs_ulo lookup.
				GString ixsulo = new GWflEle().GetIxsUloEDokumentu(ixb, GInt32.Null);

				// SelectImmediate reports whether any row was found. nalIxb only receives the
				// matched ixb and is not read afterwards.
				if (Database.SQL.SelectImmediate(vSqlImediate, new IGDbType[] { ixb, ixsulo }, new IGDbType[] { nalIxb }))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception exc)
			{
				throw new GWflServerException(GConst.E29500019_JePrilohaZverejnena_GdSqlExc, GConst.E29550013_JePrilohaZverejnena_UzSqlExc, exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public ZverejnenePrilohy NacistHistoriiZverejneni(GString ixb)
		{
			// Loads the history in its own transaction.
			return NacistHistoriiZverejneni(ixb, true);
		}

		/// <summary>
		/// Načte historii zveřejnění dokumentu s daným ixb
		/// </summary>
		/// <param name="ixb">IX bloku</param>
		/// <param name="newTransaction">true - spouští se nová transakce - Connect apod.</param>
		public ZverejnenePrilohy NacistHistoriiZverejneni(GString ixb, bool newTransaction)
		{
			if (ixb == null)
			{
				throw new GArgumentNullException(GConst.E29500016_NacistHistoriiZverejneni);
			}

			if (newTransaction)
				ReinitServerContext();

			// Inner joins to wflsulz and ginszmp drop publication rows that have no matching
			// ixs_ulz or zmenu_prov. nazev_sloz comes from a per-row subquery, and rows are sorted
			// newest first.
			string sql = "SELECT wfllpub.ixb ixb,  wfllpub.ixs_ulz ixs_ulz,  wfllpub.aktivita aktivita,  wfllpub.dat_zmena dat_zmena,  wfllpub.zmenu_prov zmenu_prov,  wfllpub.ktg_dms ktg_dms,  wfllpub.ixs_ulo ixs_ulo,  wfllpub.soubor soubor,  wfllpub.titulek titulek,  wfllpub.popis popis,  ginszmp.nazev_rf nazev_rf,  wflsulz.nazev nazev_ulz,  (SELECT wfldulz.nazev FROM vas.wfldulz wfldulz WHERE wfldulz.ixs_ulz = wfllpub.ixs_ulz AND wfldulz.ktg_dms = wfllpub.ktg_dms) nazev_sloz FROM vas.wfllpub wfllpub, vas.wflsulz wflsulz, vas.ginszmp ginszmp  WHERE wfllpub.ixb = ?  AND wfllpub.zmenu_prov = ginszmp.ixs_zmp  AND wfllpub.ixs_ulz = wflsulz.ixs_ulz  ORDER BY dat_zmena DESC";

			try
			{
				// Fills the GWfllpub table of the class field m_oZverejnenePrilohy and returns
				// that field, so each call returns the same object.
				FillDataTable(m_oZverejnenePrilohy.GWfllpub, sql, ixb);

				return m_oZverejnenePrilohy;
			}
			catch (Exception exc)
			{
				throw new GWflServerException(GConst.E29500017_NacistHistoriiZverejneni_GdSqlExc, GConst.E29550013_JePrilohaZverejnena_UzSqlExc, exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public GDateTime PosledniDatumZverejneni(GString ixb)
		{
			// Reads the date in its own transaction.
			return PosledniDatumZverejneni(ixb, true);
		}

		/// <summary>
		/// Přečte datum posledního zveřejněné dokumentu s daným ixb
		/// </summary>
		/// <param name="ixb">IX bloku</param>
		/// <param name="newTransaction">true - spouští se nová transakce - Connect apod.</param>
		public GDateTime PosledniDatumZverejneni(GString ixb, bool newTransaction)
		{
			if (ixb == null)
			{
				throw new GArgumentNullException(GConst.E29500020_PosledniDatumZverejneni);
			}

			if (newTransaction)
				ReinitServerContext();

			// Sorting by dat_zmena descending makes the first row, which SelectImmediate reads,
			// the most recent publication.
			string vSqlImediate = "SELECT  dat_zmena  FROM vas.wfllpub  WHERE ixb = ?  ORDER BY dat_zmena DESC";

			GDateTime DatZme = new GDateTime();
			try
			{
				// The found/not-found result is ignored. When no row exists, the method returns
				// the GDateTime created above, unfilled.
				Database.SQL.SelectImmediate(vSqlImediate, new IGDbType[] { ixb }, new IGDbType[] { DatZme });

				return DatZme;
			}
			catch (Exception exc)
			{
				throw new GWflServerException(GConst.E29500021_PosledniDatumZverejneni_GdSqlExc, GConst.E29550013_JePrilohaZverejnena_UzSqlExc, exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public bool JePrilohaZverejnena(GString ixb, bool newTransaction)
		{
			if (ixb == null)
			{
				throw new GArgumentNullException(GConst.E29500026_JePrilohaZverejnena);
			}

			if (newTransaction)
				ReinitServerContext();

			// Unlike JeZverejnenaPosledniVerzePrilohy, any publication row for ixb counts,
			// whatever its ixs_ulo.
			string vSqlImediate = "SELECT  ixb  FROM vas.wfllpub  WHERE ixb = ?";

			GString nalIxb = (GString)"";

			try
			{
				if (Database.SQL.SelectImmediate(vSqlImediate, new IGDbType[] { ixb }, new IGDbType[] { nalIxb }))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception exc)
			{
				throw new GWflServerException(GConst.E29500027_JePrilohaZverejnena_GdSqlExc, GConst.E29550013_JePrilohaZverejnena_UzSqlExc, exc);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Uloží znovu již existujíci přílohu řízení a zaloguje to v historii
		/// </summary>
		/// <param name="ixp">Ix řízení.</param>
		/// <param name="porCis">Pořadové číslo.</param>
		/// <param name="ixb">Jedinečný identifikátor přílohy.</param>
		/// <param name="fileName">Název souboru vč. koncovky, který se bude ukládat</param>
		/// <param name="soubor">Obsah souboru, který se bude ukládat</param>
		/// <returns>Popř. ixb v bufferem</returns>
		public GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor, bool logovatHist)
		{
			// Overload with no file type and an empty history note. Whether history is written is
			// left to logovatHist.
			return ZnovuulozeniElektronickePrilohy(ixp, porCis, ixb, fileName, soubor, GString.Null, new GString(""), logovatHist);
		}

		/// <summary>
		/// Uloží znovu již existujíci přílohu řízení a zaloguje to v historii
		/// </summary>
		/// <param name="ixp">Ix řízení.</param>
		/// <param name="porCis">Pořadové číslo.</param>
		/// <param name="ixb">Jedinečný identifikátor přílohy.</param>
		/// <param name="fileName">Název souboru vč. koncovky, který se bude ukládat</param>
		/// <param name="soubor">Obsah souboru, který se bude ukládat</param>
		/// <returns>Popř. ixb v bufferem</returns>
		public GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor)
		{
			// Overload with no file type, an empty note and no history entry.
			return ZnovuulozeniElektronickePrilohy(ixp, porCis, ixb, fileName, soubor, GString.Null, new GString(""), false);
		}

		/// <summary>
		/// Uloží znovu již existujíci přílohu řízení a zaloguje to v historii
		/// </summary>
		/// <param name="ixp">Ix řízení.</param>
		/// <param name="porCis">Pořadové číslo.</param>
		/// <param name="ixb">Jedinečný identifikátor přílohy.</param>
		/// <param name="fileName">Název souboru vč. koncovky, který se bude ukládat</param>
		/// <param name="soubor">Obsah souboru, který se bude ukládat</param>
		/// <param name="kovTypSoub">Typ souboru</param>
		/// <returns>Popř. ixb v bufferem</returns>
		public GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor, GString kovTypSoub)
		{
			// Overload that passes a file type, with an empty note and no history entry.
			return ZnovuulozeniElektronickePrilohy(ixp, porCis, ixb, fileName, soubor, kovTypSoub, new GString(""), false);
		}

		/// <summary>
		/// Uloží znovu již existujíci přílohu řízení a zaloguje to v historii
		/// </summary>
		/// <param name="ixp">Ix řízení.</param>
		/// <param name="porCis">Pořadové číslo.</param>
		/// <param name="ixb">Jedinečný identifikátor přílohy.</param>
		/// <param name="fileName">Název souboru vč. koncovky, který se bude ukládat</param>
		/// <param name="soubor">Obsah souboru, který se bude ukládat</param>
		/// <param name="kovTypSoub">Typ souboru</param>
		/// <returns>Popř. ixb v bufferem</returns>
		public GString ZnovuulozeniElektronickePrilohy(GString ixp, GInt32 porCis, GString ixb, string fileName, Stream soubor, GString kovTypSoub, GString poznHist, bool logovatHist)
		{
			// Passes true as the final argument to the nine-parameter overload, which does the
			// re-saving.
			return ZnovuulozeniElektronickePrilohy(ixp, porCis, ixb, fileName, soubor, kovTypSoub, poznHist, logovatHist, true);
		}
	}
}
