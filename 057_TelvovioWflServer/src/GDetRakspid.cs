/*
 * Handles authorized-conversion requests stored in vas.rakspid and changes the data format of
 * workflow e-documents to PDF. Each operation has an explicit interface member that passes
 * newTransaction = true. It also has a public overload that, when that flag is set, reinitialises
 * the server context, commits or rolls back and disconnects, while private Trans_ methods do the
 * work. A format change copies the source e-document to a temp file, converts it, hashes and
 * verifies it, adds the verification clause and may sign it. UlozeniSouboruZmenyFormatuDokumentu
 * then stores new versions and the request row. Instance fields carry inserted-file, convert-as
 * and certificate settings between these steps and persist across calls.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Interface;
using Telvovio.DocConv.Common;
using Telvovio.ToPDF.Support;


namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Callers inside the server reuse the public overloads with newTransaction = false, so steps
	/// such as loading a request or writing it through PorizeniAutKonverze run in the caller's open
	/// transaction; only the explicit interface members own the transaction boundary.
	/// </summary>
	public class GDetRakspid : GWflCommon, IGDetRakspid
	{
        /// <summary>
        /// Pro zjištění, zda opravdu byl vložen nějaký PDF soubor v aktuální transakci - proměnná není pak vyplněna, protože se neprovádí žádná konverze
        /// </summary>
        private byte[] m_oVlozenyPdfSoubor;
        /// <summary>
        /// Set to true by phase 1 when a file GUID is passed, or from
        /// GRakOperationConfig.JeVlozenKonvertovanySoubor. While true, the conversion step writes
        /// m_oVlozenyPdfSoubor as the result instead of converting, any input extension is
        /// accepted, and phase 1 returns no wflhkonDto. Only the config path can set it back to
        /// false.
        /// </summary>
        private bool m_bJeVlozenPdfSoubor;

        /// <summary>
        /// Receives the last code reported through TSPClient_OnTSPError; each report overwrites the
        /// previous one.
        /// </summary>
        private SbbTspError? m_TspError;

        /// <summary>
        /// Oddělovač v proxy adrese.
        /// </summary>
        public const char PROXY_URL_DELIMITER = ':';


		#region IGDetRakspid Members
		/// <summary>
		/// Explicit interface member: it always passes newTransaction = true, so a remote call gets
		/// its own server context that is disconnected afterwards.
		/// </summary>
		[GTransactionException(25300006, 25350004, typeof(GException))]
		GDetailAutKonverze IGDetRakspid.DetailAutKonverze(GString ixpRak)
		{
			return this.DetailAutKonverze(ixpRak,true);
		}
		/// <summary>
		/// Read-only operation, so unlike the write operations it never calls Commit or Rollback.
		/// Internal callers pass false and share the caller's context, for example when the
		/// format-change paths load a request.
		/// </summary>
		[GTransactionException(25300006, 25350004, typeof(GException))]
		public GDetailAutKonverze DetailAutKonverze(GString ixpRak,bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				return Trans_DetailAutKonverze(ixpRak);
			}
			catch(GException)
			{
				// Exceptions that already carry G codes are rethrown unchanged so their own codes
				// survive; only other exceptions are wrapped with the codes named in the
				// attribute.
				throw;
			}
			catch(Exception e)
			{
				throw new GException(25300006, 25350004, e);
			}
			finally
			{
				// Disconnect only when this call opened the context; with false the caller still
				// owns the connection.
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
		/// <summary>
		/// Interface form of writing a request row; it owns the transaction and commits on success.
		/// </summary>
		[GTransactionException(25300008, 25350006, typeof(GException))]
		void IGDetRakspid.PorizeniAutKonverze(ref GDetailAutKonverze detailAutKonverze, bool zakladatVstup, GString ixpVstup, bool zakladatVystup)
		 
		{
			this.PorizeniAutKonverze(ref detailAutKonverze, zakladatVstup, ixpVstup, zakladatVystup, true);
		}

		[GTransactionException(25300008, 25350006, typeof(GException))]
		public void PorizeniAutKonverze(ref GDetailAutKonverze detailAutKonverze, bool zakladatVstup, GString ixpVstup, bool zakladatVystup, bool newTransaction = false)
		 
		{
			// Pattern shared by every write operation here: reinit, do the Trans_Commit_ work,
			// commit; on any exception roll back first, then rethrow a GException or wrap anything
			// else. With newTransaction false nothing is committed or rolled back, so
			// UlozeniSouboruZmenyFormatuDokumentu can call this inside its own transaction.
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				Trans_Commit_PorizeniAutKonverze(ref detailAutKonverze, zakladatVstup, ixpVstup, zakladatVystup);
				// Commit runs only after the work returned without exception; a throw skips it and
				// reaches the rollback in the catch blocks.
				if (newTransaction)
					this.Commit();
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300008, 25350006, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Interface form of deactivating a request; it opens and commits its own transaction.
		/// </summary>
		[GTransactionException(25300027, 25350019, typeof(GException))]
		void IGDetRakspid.OdstraneniAutKonverze(GString ixpRak, GDateTime datZmena)
		 
		{
			this.OdstraneniAutKonverze(ixpRak, datZmena, true);
		}

		[GTransactionException(25300027, 25350019, typeof(GException))]
		public void OdstraneniAutKonverze(GString ixpRak, GDateTime datZmena, bool newTransaction = false)
		 
		{
			// Same commit and rollback pattern as PorizeniAutKonverze; the work is a single keyed
			// update of the request row.
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				Trans_Commit_OdstraneniAutKonverze(ixpRak, datZmena);
				if (newTransaction)
					this.Commit();
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300027, 25350019, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Interface form of recording a processing error against a request.
		/// </summary>
		[GTransactionException(25300052, 25350043, typeof(GException))]
		void IGDetRakspid.ZapisChyby(GString ixpRak, GString chyba)
		 
		{
			this.ZapisChyby(ixpRak, chyba, true);
		}

		[GTransactionException(25300052, 25350043, typeof(GException))]
		public void ZapisChyby(GString ixpRak, GString chyba, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// On databases outside the version range checked in Trans_Commit_ZapisChyby the
				// work does nothing, yet the commit still runs.
				Trans_Commit_ZapisChyby(ixpRak, chyba);
				if (newTransaction)
					this.Commit();
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300052, 25350043, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Interface form of looking up the sender of a document's last handover.
		/// </summary>
		[GTransactionException(25300011, 25350007, typeof(GException))]
		void IGDetRakspid.KomuPredatDokument(GString ixp, out GString ixsSu, out GString ixsFun, out GString ixsRef)
		 
		{
			this.KomuPredatDokument(ixp, out ixsSu, out ixsFun, out ixsRef, true);
		}

		[GTransactionException(25300011, 25350007, typeof(GException))]
		public void KomuPredatDokument(GString ixp, out GString ixsSu, out GString ixsFun, out GString ixsRef, bool newTransaction = false)
		 
		{
			// Read-only: there is no commit or rollback, only the disconnect in finally when this
			// call opened the context.
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				Trans_KomuPredatDokument(ixp, out ixsSu, out ixsFun, out ixsRef);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception e)
			{
				throw new GException(25300011, 25350007, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Interface form of storing a delivery receipt as a new version of an existing e-document.
		/// </summary>
		[GTransactionException(25300026, 25350018, typeof(GException))]
		void IGDetRakspid.UlozDorucenku(ref GDetailAutKonverze detailAutKonverze, GString ixb_dor, string dorucenkaFileFullName)
		 
		{
			this.UlozDorucenku(ref detailAutKonverze,ixb_dor,dorucenkaFileFullName, true);
		}

		[GTransactionException(25300026, 25350018, typeof(GException))]
		public void UlozDorucenku(ref GDetailAutKonverze detailAutKonverze, GString ixb_dor, string dorucenkaFileFullName, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// detailAutKonverze is passed by ref, so the IxbVystup set inside is visible to
				// the caller once the commit succeeds.
				Trans_Commit_UlozDorucenku(ref detailAutKonverze,ixb_dor,dorucenkaFileFullName);
				if (newTransaction)
					this.Commit();
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300026, 25350018, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}


		#region ZmenaDatovehoFormatu

		/// <summary>
		/// Interface form of a format change for one document image or attachment without a
		/// request.
		/// </summary>
		[GTransactionException(25300056, 25350045, typeof(GException))]
		bool IGDetRakspid.ZmenaDatovehoFormatu(GString ixp, GString ixb, out string chyba, GString ixs_ulo)
		 
		{
			return this.ZmenaDatovehoFormatu(ixp, ixb, out chyba, ixs_ulo, true);
		}
        
		[GTransactionException(25300056, 25350045, typeof(GException))]
        public bool ZmenaDatovehoFormatu(GString ixp, GString ixb, out string chyba, GString ixs_ulo = null, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// ixs_ulo may be null; the Trans_Commit_ method then takes the active version of
				// ixb as input.
				bool vysl = Trans_Commit_ZmenaDatovehoFormatu(ixp, ixb, out chyba, ixs_ulo);
				if (newTransaction)
					this.Commit();
				return vysl;
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300056, 25350045, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Změna datového formátu dokumentu - fáze 1
		/// </summary>
		/// <param name="ixp">Unikátní PID dokumentu</param>
		/// <param name="ixb">Unikátní PID obrazu dokumentu</param>
		/// <param name="ixpRak">Unikátní PID žádanky. Lze použít i v případě nevyplnění dosavadních přídavných parametrů ixb a ixs_ulo - systém je pak doplní na základě prescanu konkrétních žádat.</param>
		/// <param name="vlozenySouborGUID">Obsahuje GUID souboru, který byl vložen pomocí FileService.VlozSoubor</param>
		/// <param name="nazevVystupnihoSouboru">Název výstupního souboru</param>
		/// <param name="vystupniSoubor">Obsah výstupního souboru</param>
		/// <param name="dolozkaSoubor">Obsah ověřovací doložky změny datového formátu</param>
		/// <param name="wflhkonDto">DTO objekt</param>
		/// <param name="chyba">Popis chyby při provádění změny datového formátu v případě, že není provedena</param>
		/// <param name="ixs_ulo">Unikátní PID obrazu dokumentu ke konkrétní verzi obrazu. Může obsahovat buď hodnotu Null nebo uložené ixs_ulo ke konkrétní verzi obrazu admpidu (toto ixs_ulo získáte například metodou GWflEle.GetPosledniVerzeEDokumentu).</param>
		/// <returns>True v případě, že se změna datového formátu podařila</returns>
		[GTransactionException(25300067, 25350048, typeof(GException))]
		bool IGDetRakspid.ZmenaDatovehoFormatuFaze1(GString ixp, GString ixb, GString ixpRak, GString vlozenySouborGUID, out string nazevVystupnihoSouboru, out string vystupniSoubor, out string dolozkaSoubor, out GWflhkonDto wflhkonDto, out string chyba, GString ixs_ulo)
		 
		{
			// Interface form of phase 1, which converts and hands the results back to the caller;
			// it owns its transaction.
			return this.ZmenaDatovehoFormatuFaze1(ixp, ixb, ixpRak, vlozenySouborGUID, out nazevVystupnihoSouboru, out vystupniSoubor, out dolozkaSoubor, out wflhkonDto, out chyba, ixs_ulo, true);
		}

		/// <summary>
		/// Změna datového formátu dokumentu - fáze 1
		/// </summary>
		/// <param name="ixp">Unikátní PID dokumentu</param>
		/// <param name="ixb">Unikátní PID obrazu dokumentu</param>
		/// <param name="ixpRak">Unikátní PID žádanky. Lze použít i v případě nevyplnění dosavadních přídavných parametrů ixb a ixs_ulo - systém je pak doplní na základě prescanu konkrétních žádat.</param>
		/// <param name="vlozenySouborGUID">Obsahuje GUID souboru, který byl vložen pomocí FileService.VlozSoubor</param>
		/// <param name="nazevVystupnihoSouboru">Název výstupního souboru</param>
		/// <param name="vystupniSoubor">Obsah výstupního souboru</param>
		/// <param name="dolozkaSoubor">Obsah ověřovací doložky změny datového formátu</param>
		/// <param name="wflhkonDto">DTO objekt</param>
		/// <param name="chyba">Popis chyby při provádění změny datového formátu v případě, že není provedena</param>
		/// <param name="ixs_ulo">Unikátní PID obrazu dokumentu ke konkrétní verzi obrazu. Může obsahovat buď hodnotu Null nebo uložené ixs_ulo ke konkrétní verzi obrazu admpidu (toto ixs_ulo získáte například metodou GWflEle.GetPosledniVerzeEDokumentu).</param>
		/// <returns>True v případě, že se změna datového formátu podařila</returns>
		[GTransactionException(25300067, 25350048, typeof(GException))]
        public bool ZmenaDatovehoFormatuFaze1(GString ixp, GString ixb, GString ixpRak, GString vlozenySouborGUID, out string nazevVystupnihoSouboru, out string vystupniSoubor, out string dolozkaSoubor, out GWflhkonDto wflhkonDto, out string chyba, GString ixs_ulo = null, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// Returns the converted file and any separate clause as base64 text plus the
				// history DTO; phase 2 receives these back in order to store them.
				bool vysl = Trans_Commit_ZmenaDatovehoFormatuFaze1(ixp, ixb, ixpRak, vlozenySouborGUID,out  nazevVystupnihoSouboru, out vystupniSoubor, out dolozkaSoubor, out wflhkonDto, out chyba, ixs_ulo);
				if (newTransaction)
					this.Commit();
				return vysl;
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300067, 25350048, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Změna datového formátu dokumentu - fáze 2
		/// </summary>
		/// <param name="ixp">Unikátní PID dokumentu</param>
		/// <param name="ixb">Unikátní PID obrazu dokumentu</param>
		/// <param name="ixpRak">Unikátní PID žádanky. Lze použít i v případě nevyplnění dosavadních přídavných parametrů ixb a ixs_ulo - systém je pak doplní na základě prescanu konkrétních žádat.</param>
		/// <param name="fileName">Název konvertovaného souboru</param>
		/// <param name="fileContent">Obsah konvertovaného souboru.</param>
		/// <param name="dolozkaJakoPriloha">Pokud je True, výsledek konverze je uložen jako originál a doložka jako PDFko.</param>
		/// <param name="nazevSouboruDolozky">Název souboru doložky.</param>
		/// <param name="fileDolozkaContent">Obsah doložky.</param>
		/// <param name="wflhkonDto">DTO objekt.</param>
		/// <param name="chyba">Popis chyby při provádění změny datového formátu v případě, že není provedena.</param>
		/// <returns>True v případě, že se změna datového formátu podařila</returns>
		[GTransactionException(25300068, 25350049, typeof(GException))]
		bool IGDetRakspid.ZmenaDatovehoFormatuFaze2(GString ixp, GString ixb, GString ixpRak, string fileName, string fileContent, bool dolozkaJakoPriloha, string nazevSouborudolozky, string fileDolozkaContent, GWflhkonDto wflhkonDto, GString thumbPrint, out string chyba)
		 
		{
			// Interface form of phase 2, which stores the content produced by phase 1.
			return this.ZmenaDatovehoFormatuFaze2(ixp, ixb, ixpRak, fileName, fileContent, dolozkaJakoPriloha, nazevSouborudolozky, fileDolozkaContent, wflhkonDto, thumbPrint, out chyba, true);
		}

		/// <summary>
		/// Změna datového formátu dokumentu - fáze 2
		/// </summary>
		/// <param name="ixp">Unikátní PID dokumentu</param>
		/// <param name="ixb">Unikátní PID obrazu dokumentu</param>
		/// <param name="ixpRak">Unikátní PID žádanky. Lze použít i v případě nevyplnění dosavadních přídavných parametrů ixb a ixs_ulo - systém je pak doplní na základě prescanu konkrétních žádat.</param>
		/// <param name="fileName">Název konvertovaného souboru</param>
		/// <param name="fileContent">Obsah konvertovaného souboru.</param>
		/// <param name="dolozkaJakoPriloha">Pokud je True, výsledek konverze je uložen jako originál a doložka jako PDFko.</param>
		/// <param name="nazevSouboruDolozky">Název souboru doložky.</param>
		/// <param name="fileDolozkaContent">Obsah doložky.</param>
		/// <param name="wflhkonDto">DTO objekt.</param>
		/// <param name="chyba">Popis chyby při provádění změny datového formátu v případě, že není provedena.</param>
		/// <returns>True v případě, že se změna datového formátu podařila</returns>
		[GTransactionException(25300068, 25350049, typeof(GException))]
		public bool ZmenaDatovehoFormatuFaze2(GString ixp, GString ixb, GString ixpRak, string fileName, string fileContent, bool dolozkaJakoPriloha, string nazevSouborudolozky, string fileDolozkaContent, GWflhkonDto wflhkonDto, GString thumbPrint, out string chyba, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// The commit covers the new e-document versions, flags, history and request row
				// written inside the Trans_Commit_ method.
				bool vysl = Trans_Commit_ZmenaDatovehoFormatuFaze2(ixp, ixb, ixpRak, fileName, fileContent, dolozkaJakoPriloha, nazevSouborudolozky, fileDolozkaContent, wflhkonDto, thumbPrint, out chyba);
				if (newTransaction)
					this.Commit();
				return vysl;
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300068, 25350049, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		/// <summary>
		/// Interface form of a format change driven by an existing request identified by ixpRak.
		/// </summary>
		[GTransactionException(25300086, 25350026, typeof(GException))]
		bool IGDetRakspid.ZmenaDatovehoFormatu(GString ixpRak, out string chyba)
		 
		{
			return this.ZmenaDatovehoFormatu(ixpRak, out chyba, true);
		}

		[GTransactionException(25300086, 25350026, typeof(GException))]
		public bool ZmenaDatovehoFormatu(GString ixpRak, out string chyba, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// The Trans_Commit_ method wraps ixpRak in a default GRakOperationConfig and
				// continues through the config overload.
				bool vysl = Trans_Commit_ZmenaDatovehoFormatu(ixpRak, out chyba);
				if (newTransaction)
					this.Commit();
				return vysl;
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300086, 25350026, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
		/// <summary>
		/// Interface form taking a full GRakOperationConfig; the config is passed by ref.
		/// </summary>
		[GTransactionException(25300034, 25350026, typeof(GException))]
		bool IGDetRakspid.ZmenaDatovehoFormatu(ref GRakOperationConfig config, out string chyba)
		 
		{
			return this.ZmenaDatovehoFormatu(ref config, out chyba, true);
		}
		[GTransactionException(25300034, 25350026, typeof(GException))]
		public bool ZmenaDatovehoFormatu(ref GRakOperationConfig config, out string chyba, bool newTransaction = false)
		 
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				// The config fields are copied into instance fields before any conversion, because
				// the nested conversion and signing methods read those fields.
				bool vysl = Trans_Commit_ZmenaDatovehoFormatu(ref config, out chyba);
				if (newTransaction)
					this.Commit();
				return vysl;
			}
			catch(GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch(Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GException(25300034, 25350026, e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
		#endregion

		#region Public members

        /// <summary>
        /// Thumbprint of the signing certificate. It is set by VyhledejOtiskCertifikatu and
        /// VyhledejCertifikat, and by phase 2 from its thumbPrint argument.
        /// UlozeniSouboruZmenyFormatuDokumentu passes it to the signature and timestamp check of
        /// the stored output.
        /// </summary>
        public GString CertificateTPrint
        {
            get
            {
                return this.l_sCertificateTPrint;
            }
            set
            {
                this.l_sCertificateTPrint = value;
            }
        }
        #endregion


        #endregion

        #region Private variables

        /// <summary>
        /// Identifier of the e-document opened as conversion input; it is set in
        /// ZmenaDatovehoFormatu and passed to the signature check of the input copy.
        /// </summary>
        private GString m_oIxbVstup = new GString(12);

        /// <summary>
        /// When non-empty, the temp input file gets this extension so that it is converted as that
        /// type; it is set only from GRakOperationConfig.
        /// </summary>
        private GString m_sKonvertovatJako = GString.Null;

        /// <summary>
        /// Certificate thumbprint from GRakOperationConfig, used by VyhledejOtiskCertifikatu only
        /// when the application phase is GSSZUD01.
        /// </summary>
        private GString m_sHashCertifikatuPodpisuPeceti = GString.Null;

		/// <summary>
		/// Backing field of CertificateTPrint; it starts as an empty GString.
		/// </summary>
		private GString l_sCertificateTPrint = new GString();

		//Úprava kvůli přidané možnosti napojit jiný soubor jako vstup
		private GString m_sNazevVlozenehoKonvertovanehoSouboru = GString.Null;

        #endregion

        #region Constructors

		public GDetRakspid()
		{		
		}
		#endregion

		#region Database-level methods

		[GTransactionException(25300006, 25350004, typeof(GException))]
		private GDetailAutKonverze Trans_DetailAutKonverze(GString ixpRak)
		{
			// Starts from a new row of a fresh table, so the no-ID case has a row object to fill
			// with defaults.
			GDetailAutKonverze detailAutKonverze = new GDetailAutKonverze(new GDetailAutKonverzeDataSet.DetailAutKonverzeDataTable().NewDetailAutKonverzeRow());

			// A null or empty ixpRak means a new request: the defaults below are returned, and
			// apart from reading the server time nothing is read from the database.
			if(ixpRak != null && !ixpRak.IsNullOrEmpty)
			{
				string strSql = "SELECT rakspid.ixp_rak,rakspid.typ_ak,rakspid.por_cislo,rakspid.cis_kon,rakspid.dat_kon,rakspid.oznaceni_vstupu,rakspid.ixs_zmp_kon,rakspid.dat_sepsani,rakspid.c_popl,rakspid.cis_dok_popl,rakspid.ixp_dok_popl,rakspid.s_bez_popl,rakspid.duv_osv_popl,rakspid.s_shoda,rakspid.pocet_listu,rakspid.s_vodoznak,rakspid.s_relief_tisk,rakspid.s_emboss,rakspid.s_sucha_pecet,rakspid.s_relief_razba,rakspid.s_opt_var_prv,rakspid.s_jine,rakspid.popis_ochrany,rakspid.dat_dolozky,rakspid.s_el_sign,rakspid.cis_cert_sign,rakspid.s_el_zn,rakspid.cis_cert_zn,rakspid.vydavatel_cert,rakspid.dat_kv_raz,rakspid.cislo_raz,rakspid.vydavatel_raz,rakspid.ixs_fun_zad,rakspid.ixp_vstup,rakspid.ixb,rakspid.ixs_ulo,rakspid.nazev_pdf_dz,rakspid.s_npj_na_vstup,rakspid.s_priloha,rakspid.por_cislo_pri,rakspid.s_dorucenka,rakspid.poznamka,rakspid.aktivita,rakspid.dat_zmena,rakspid.zmenu_prov FROM vas.rakspid rakspid";
				// From database version 376.0 the row is read by ixp_rak alone. On older schemas
				// it is joined with vas.wflspid, so a request without a matching workflow document
				// row is not found there.
				if (this.ServerContext.TestMinDbVersion(376, 0))
					strSql += " WHERE rakspid.ixp_rak = ?";
				else
					strSql += ", vas.wflspid wflspid WHERE rakspid.ixp_rak = wflspid.ixp AND rakspid.ixp_rak = ?";

				GDetailAutKonverzeDataSet.DetailAutKonverzeDataTable dataTable = new GDetailAutKonverzeDataSet.DetailAutKonverzeDataTable();
				FillDataTable(dataTable, strSql, new IGDbType[]{ixpRak});
				// No matching row is an error, not an empty result.
				if(dataTable.Rows.Count == 0)
					throw new GException(25300007, 25350002);
				
				// The loaded row replaces the default row; only the first row is used.
				detailAutKonverze.DetailAutKonverze = dataTable[0];
				
			}
			else
			{
				// Defaults for a new request: no ID yet (Trans_Commit_PorizeniAutKonverze
				// generates one), type 0, the conversion time from the server and the current
				// user's ixs_zmp. The fee exemption is set with a fixed reason, pocet_listu is
				// one, and every s_ flag is zero except s_bez_popl = 1.
				detailAutKonverze.DetailAutKonverze.ixp_rak = "";
				detailAutKonverze.DetailAutKonverze.typ_ak = 0;
				detailAutKonverze.DetailAutKonverze.por_cislo = 0;
				detailAutKonverze.DetailAutKonverze.cis_kon = "";
				detailAutKonverze.DetailAutKonverze.dat_kon = GetServerDateTime();
				detailAutKonverze.DetailAutKonverze.oznaceni_vstupu = new GString("",255);
				detailAutKonverze.DetailAutKonverze.ixs_zmp_kon = this.SessionInfo.IxsZmp;
				detailAutKonverze.DetailAutKonverze.dat_sepsani = (GDate)GDateTime.Null;
				detailAutKonverze.DetailAutKonverze.c_popl = 0;
				detailAutKonverze.DetailAutKonverze.cis_dok_popl = GString.Null;
				detailAutKonverze.DetailAutKonverze.ixp_dok_popl = GString.Null;
				detailAutKonverze.DetailAutKonverze.s_bez_popl = 1;
				detailAutKonverze.DetailAutKonverze.duv_osv_popl = new GString("konverze z moci úřední");
				detailAutKonverze.DetailAutKonverze.s_shoda = 0;
				detailAutKonverze.DetailAutKonverze.pocet_listu = 1;
				detailAutKonverze.DetailAutKonverze.s_vodoznak = 0;
				detailAutKonverze.DetailAutKonverze.s_relief_tisk = 0;
				detailAutKonverze.DetailAutKonverze.s_emboss = 0;
				detailAutKonverze.DetailAutKonverze.s_sucha_pecet = 0;
				detailAutKonverze.DetailAutKonverze.s_relief_razba = 0;
				detailAutKonverze.DetailAutKonverze.s_opt_var_prv = 0;
				detailAutKonverze.DetailAutKonverze.s_jine = 0;
				detailAutKonverze.DetailAutKonverze.popis_ochrany = GString.Null;
				detailAutKonverze.DetailAutKonverze.dat_dolozky = (GDate)GDateTime.Null;
				detailAutKonverze.DetailAutKonverze.s_el_sign = 0;
				detailAutKonverze.DetailAutKonverze.cis_cert_sign = GString.Null;
				detailAutKonverze.DetailAutKonverze.s_el_zn = 0;
				detailAutKonverze.DetailAutKonverze.cis_cert_zn = GString.Null;
				detailAutKonverze.DetailAutKonverze.vydavatel_cert = GString.Null;
				detailAutKonverze.DetailAutKonverze.dat_kv_raz = GDateTime.Null;
				detailAutKonverze.DetailAutKonverze.cislo_raz = GString.Null;
				detailAutKonverze.DetailAutKonverze.vydavatel_raz = GString.Null;
				detailAutKonverze.DetailAutKonverze.ixs_fun_zad = GString.Null;
				detailAutKonverze.DetailAutKonverze.ixp_vstup = GString.Null;
				detailAutKonverze.DetailAutKonverze.ixb = GString.Null;
				detailAutKonverze.DetailAutKonverze.ixs_ulo = GString.Null;
				detailAutKonverze.DetailAutKonverze.nazev_pdf_dz = GString.Null;
				detailAutKonverze.DetailAutKonverze.s_npj_na_vstup = 0;
				detailAutKonverze.DetailAutKonverze.s_priloha = 0;
				detailAutKonverze.DetailAutKonverze.por_cislo_pri = 0;
				detailAutKonverze.DetailAutKonverze.s_dorucenka = 0;
				detailAutKonverze.DetailAutKonverze.poznamka = GString.Null;
			}
			
			return detailAutKonverze;
		}

		[GTransactionException(25300008, 25350006, typeof(GException))]
		private void Trans_Commit_PorizeniAutKonverze(ref GDetailAutKonverze detailAutKonverze, bool zakladatVstup, GString ixpVstup, bool zakladatVystup)
		 
		{
			// A request without an ID gets one from base.GenerateIxx here, so callers may pass a
			// default detail from DetailAutKonverze(GString.Null).
			if(detailAutKonverze.DetailAutKonverze.ixp_rak.IsNullOrEmpty)
				detailAutKonverze.DetailAutKonverze.ixp_rak = base.GenerateIxx("vas.rakrpid");

            // Input and output PIDs and the copy settings are prepared only when s_dorucenka is
            // null or not 1. A delivery-receipt request keeps whatever IxpVstup and IxpVystup it
            // already carries.
            if (detailAutKonverze.DetailAutKonverze.s_dorucenka.IsNull || detailAutKonverze.DetailAutKonverze.s_dorucenka.Value != 1)
            {
                if (zakladatVstup)
                {
                    // An empty ixpVstup produces a new workflow PID from GWflsixp; a non-empty one
                    // is used as given.
                    if (ixpVstup.IsNullOrEmpty)
                    {
                        /*Vstup bude již existovat v systému jako dokument WFL a tak založím pid jen například podepsanému souboru */
                        detailAutKonverze.IxpVstup = new GWflsixp().GeneratePid(false);
                    }
                    else
                        detailAutKonverze.IxpVstup = ixpVstup;
                }

                if (zakladatVystup)
                {
                    // A new output PID is made only when the output is not linked to the input and
                    // none was set yet.
                    if (!detailAutKonverze.NapojitVystupNaVstup && detailAutKonverze.IxpVystup.IsNullOrEmpty)
                        detailAutKonverze.IxpVystup = new GWflsixp().GeneratePid(false);

                    // Each copy flag is true only when its user setting is exactly the string
                    // True; any other value, including an empty one, gives false.
                    detailAutKonverze.CopyVec = UserSettings.GetUserSetting("000000N0C76C", "KopieVstupVystupVec") == "True";
                    detailAutKonverze.CopyDotceneSubjekty = UserSettings.GetUserSetting("000000N0C76C", "KopieVstupVystupDotcSubj") == "True";
                    detailAutKonverze.CopyOdeslani = UserSettings.GetUserSetting("000000N0C76C", "KopieVstupVystupOdeslani") == "True";
                    detailAutKonverze.CopyKlicovaSlova = UserSettings.GetUserSetting("000000N0C76C", "KopieVstupVystupKlicSlova") == "True";

                }
            }

			// dat_dolozky is always sent as null to the stored procedure, whatever the caller
			// filled in.
			detailAutKonverze.DetailAutKonverze.dat_dolozky = null;

			
			try
			{
				gspg_rakinspid_09 rakinspid_09 = new gspg_rakinspid_09(Database);
				// Arguments are positional and must match the procedure's parameter order.
				// Booleans go through BoolToGInt16, giving 1 or 0, and two fixed GInt16(0) values
				// fill the remaining slots.
				rakinspid_09.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), detailAutKonverze.DetailAutKonverze.ixp_rak, detailAutKonverze.DetailAutKonverze.typ_ak, detailAutKonverze.DetailAutKonverze.por_cislo, detailAutKonverze.DetailAutKonverze.cis_kon, detailAutKonverze.DetailAutKonverze.dat_kon, detailAutKonverze.DetailAutKonverze.ixs_zmp_kon, detailAutKonverze.DetailAutKonverze.oznaceni_vstupu, detailAutKonverze.DetailAutKonverze.dat_sepsani, detailAutKonverze.DetailAutKonverze.c_popl, detailAutKonverze.DetailAutKonverze.cis_dok_popl, detailAutKonverze.DetailAutKonverze.ixp_dok_popl, detailAutKonverze.DetailAutKonverze.s_bez_popl, detailAutKonverze.DetailAutKonverze.duv_osv_popl, detailAutKonverze.DetailAutKonverze.s_shoda, detailAutKonverze.DetailAutKonverze.pocet_listu, detailAutKonverze.DetailAutKonverze.s_vodoznak, detailAutKonverze.DetailAutKonverze.s_relief_tisk, detailAutKonverze.DetailAutKonverze.s_emboss, detailAutKonverze.DetailAutKonverze.s_sucha_pecet, detailAutKonverze.DetailAutKonverze.s_relief_razba, detailAutKonverze.DetailAutKonverze.s_opt_var_prv, detailAutKonverze.DetailAutKonverze.s_jine, detailAutKonverze.DetailAutKonverze.popis_ochrany, detailAutKonverze.DetailAutKonverze.dat_dolozky, detailAutKonverze.DetailAutKonverze.s_el_sign, detailAutKonverze.DetailAutKonverze.cis_cert_sign, detailAutKonverze.DetailAutKonverze.s_el_zn, detailAutKonverze.DetailAutKonverze.cis_cert_zn, detailAutKonverze.DetailAutKonverze.vydavatel_cert, detailAutKonverze.DetailAutKonverze.dat_kv_raz, detailAutKonverze.DetailAutKonverze.cislo_raz, detailAutKonverze.DetailAutKonverze.vydavatel_raz, detailAutKonverze.DetailAutKonverze.poznamka,  detailAutKonverze.IxpVstup, detailAutKonverze.IxpVystup, BoolToGInt16(detailAutKonverze.CopyVec), BoolToGInt16(detailAutKonverze.CopyDotceneSubjekty), BoolToGInt16(detailAutKonverze.CopyOdeslani), BoolToGInt16(detailAutKonverze.CopyKlicovaSlova), BoolToGInt16(detailAutKonverze.NapojitVystupNaVstup), BoolToGInt16(detailAutKonverze.SPriloha), new GInt16(0), detailAutKonverze.PorCisloPrilohy, detailAutKonverze.DetailAutKonverze.s_dorucenka, detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.IxpRakZadanky);
				rakinspid_09.Execute();
				// The procedure returns the order number, conversion number and change time. These
				// are written back into the same row object, so the caller sees them.
				detailAutKonverze.DetailAutKonverze.por_cislo = rakinspid_09.o_por_cislo;
				detailAutKonverze.DetailAutKonverze.cis_kon = rakinspid_09.o_cis_kon;
				detailAutKonverze.DetailAutKonverze.dat_zmena = rakinspid_09.o_dat_zmena;
			}
			catch(GFatalSplException e)
			{
				// Fatal procedure errors become GWflServerException; non-fatal ones become
				// GNonFatalException carrying the procedure's user error text.
				throw new GWflServerException(25300009, 25350006, e);
			}
			catch(GNonFatalSplException e)
			{
				throw new GNonFatalException(25300010, 23400000, e, new object[]{e.UserErrorText} );
			}
		}
		
		[GTransactionException(25300027, 25350019, typeof(GException))]
		private void Trans_Commit_OdstraneniAutKonverze(GString ixpRak, GDateTime datZmena)
		 
		{
			// GArgumentNullException names the offending parameter by reflection on this method,
			// so it reports the first parameter, ixpRak.
			if(ixpRak == null || ixpRak.IsNullOrEmpty)
				throw new GArgumentNullException(25301160, MethodBase.GetCurrentMethod().GetParameters()[0].Name );

			// The row is not deleted: it is updated by key with aktivita 900 plus the fields that
			// AddDZ adds.
			GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
			builder.AddKey("ixp_rak", ixpRak);
			builder.Add("aktivita", new GInt16(900));
			builder.AddDZ();
			builder.RunUpdate(Database, "vas.rakspid");
		}

		[GTransactionException(25300052, 25350043, typeof(GException))]
		private void Trans_Commit_ZapisChyby(GString ixpRak, GString chyba)
		 
		{
			if(ixpRak == null || ixpRak.IsNullOrEmpty)
				throw new GArgumentNullException(25300053, MethodBase.GetCurrentMethod().GetParameters()[0].Name );

			// On databases outside the version range accepted by TestMinDbVersion(376, 4, 14, 376,
			// 5, 8) the method does nothing and raises no error.
			if (ServerContext.TestMinDbVersion(376, 4, 14, 376, 5, 8))
			{
				// The text is cut to its first 254 characters; for example, a 300-character
				// message is stored as characters 0 to 253.
				if (!chyba.IsNullOrEmpty && chyba.Value.Length > 254)
				{
					chyba.Value = chyba.Value.Substring(0, 254);
				}
				// Each call adds one to pocet_chyb_pok and overwrites chyba_txt; rows whose typ_ak
				// is outside the listed values are not touched.
				string sql = "update vas.rakspid set pocet_chyb_pok=pocet_chyb_pok+1, chyba_txt=? where ixp_rak=? AND typ_ak IN (60,70,80,90,100)";
				Database.SQL.Execute(sql, new IGDbType[] { chyba, ixpRak });
			}
		}

		[GTransactionException(25300011, 25350007, typeof(GException))]
		public void Trans_KomuPredatDokument(GString ixp, out GString ixsSu,out GString ixsFun, out GString ixsRef)
		 
		{
			if(ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(25300012, MethodBase.GetCurrentMethod().GetParameters()[0].Name );

			// The outputs are created before any query, so a document with no handover history
			// returns them unfilled rather than null.
			GInt32 porCislo = new GInt32(0);
			ixsSu = new GString(12);
			ixsFun = new GString(12);
			ixsRef = new GString(12);
			String sqlMaxPC = @"SELECT MAX(por_cislo) FROM vas.wflhupi WHERE wflhupi.ixp=?";
			// Finds the highest por_cislo in vas.wflhupi for the document.
			Database.SQL.SelectImmediate(sqlMaxPC, new IGDbType[] { ixp }, new IGDbType[] { porCislo });
			// A null or non-positive maximum means there is no history, and the outputs stay as
			// created.
			if (!porCislo.IsNull && porCislo.Value>0)
			{
				// Reads the sender fields of that last row and the ixs_ref of its sender from
				// vas.ginszmp; for rows numbered 1, 2 and 3, only row 3 is read.
				String sqlKSU = @"SELECT wflhupi.ixs_su_od,wflhupi.ixs_fun_od,ginszmp.ixs_ref FROM vas.wflhupi wflhupi, vas.ginszmp ginszmp WHERE wflhupi.ixs_zmp_od=ginszmp.ixs_zmp AND wflhupi.ixp=? AND wflhupi.por_cislo=?";
                Database.SQL.SelectImmediate(sqlKSU, new IGDbType[] { ixp, porCislo }, new IGDbType[] { ixsSu, ixsFun, ixsRef });
            }
		}

        /// <summary>
        /// Handler with an empty body; attaching it has no effect on the work it is attached to.
        /// </summary>
        private void LogFileSigner(object sender, GLogCallbackEventArgs args)
        {
        }

        void TSPClient_OnTSPError(object Sender, int ResultCode)
        {
            //Pokud pri signovani vyskoci chyba, signer vyhodi ERR_RESULT_REJECTED (161), ale nam v tomhle pripade pomuze 
            //tato byznys pod-logika dozjistit si, o co doopravdy slo, a chybu lze pak uzivateli vratit designovanou cestou
            m_TspError = (SbbTspError)ResultCode;
        }

		[GTransactionException(25300026, 25350018, typeof(GException))]
		public void Trans_Commit_UlozDorucenku(ref GDetailAutKonverze detailAutKonverze, GString ixb_dor, string dorucenkaFileFullName)
		 
		{
			// The receipt is stored as a new version of ixb_dor without setting a link, and the
			// returned ixs_ulo is put into IxbVystup. NastavitPrizSystem then marks that version
			// with ExekucePoPodepsani.
			Log.Debug("[Trans_Commit_UlozDorucenku] Vlozim dorucenku do ELE jako novou verzi existujiciho IXB");
			  
			using (Stream stream = GIOSupport.FileToStream(dorucenkaFileFullName))
			{
				GString fileName = Path.GetFileName(dorucenkaFileFullName);
				GString titulek = Path.GetFileNameWithoutExtension(dorucenkaFileFullName);
				GInt32 verzeEDokumentu = GInt32.Null;
				GWflEle ws = CreateServer<GWflEle>();
				GString ixsUlo, ixsEleaxm;
				ixsUlo = ws.VlozNovouVerziEDokumentBezNastaveniVazby(ixb_dor, GString.Null, titulek, titulek, fileName, stream, GString.Null, out verzeEDokumentu, out ixsEleaxm, false);
				detailAutKonverze.IxbVystup = ixsUlo;
				ws.NastavitPrizSystem(Telvovio.Wfl.Interface.PrizSystem.ExekucePoPodepsani, ixsUlo, ixsEleaxm);
				Log.Debug("Nova verze dorucenky: {0}", verzeEDokumentu);
				stream.Close();
			}
		}

		/// <summary>
		/// Metoda pro převod TIFF, BMP (taktéž IMG, ICO do PDF)
		/// </summary>
		/// <param name="fileName">Cesta vstupního souboru</param>
		/// <returns>Výstup konverze - z TIFF, BMP do PDF</returns>
		public string ConvertTiffAJpgDoPdf(string fileName)
		{
			// The lower-case extension is used only in the log lines.
			string priponaInputSouboru = Path.GetExtension(fileName).ToLower();

			Log.Debug("Převod {0} do PDF souboru - START", priponaInputSouboru);
			string outputFile = "";

			// KonverzeDoPDF throws on a failed conversion, so on return the path it wrote through
			// the ref parameter is replaced by result.ResultFile.FilePath.
			GWflConversionResult result = this.KonverzeDoPDF(fileName, ref outputFile);

			if (result.Result == true)
			{
				outputFile = result.ResultFile.FilePath;
			}
			Log.Debug("Převod {0} do PDF souboru - END", priponaInputSouboru);
            return outputFile;
		}

		/// <summary>
		/// Metoda konverzi do do PDF pomocí Dynaconvert 
		/// </summary>
		/// <param name="vstupniSoubor">Název vstupního souboru</param>
		/// <param name="vystupniSoubor">Název výstupního souboru</param>
		/// <returns>Výstup konverze</returns>
		public GWflConversionResult KonverzeDoPDF(string vstupniSoubor, ref string vystupniSoubor)
		{
			Log.Debug("[KonverzeDoPDF] Konverze - START.");
			// outputDbPar starts as PDF only for the first log line. After a successful conversion
			// it holds the real result type in upper case without the dot: result.pdf gives PDF
			// and result.docx gives DOCX.
			string outputDbPar = "PDF";

			Log.Debug("[KonverzeDoPDF] Konverze do {0} - START.", outputDbPar);

			var rakDolozka = new GRakDolozka(); //kvuli validaci v ServerContext.DebugMode

			// This empty result is replaced by the value returned from Convert.
			GWflConversionResult result = new GWflConversionResult(new List<GWflConversionResultItem>());

			Log.Debug("Test existence výstupního souboru před konverzí: {0}", File.Exists(vstupniSoubor));

			Log.Debug("Volání konverze souboru - GFileConversion - START - {0}", vstupniSoubor);
			var gConv = new GFileConversion { ForceDynaConvertible = true };
			// The target type is always PDF; a false Result leads to the else branch at the end,
			// which throws GNonFatalException with ErrorText.
			result = gConv.Convert(vstupniSoubor, "PDF"); 
			Log.Debug("[KonverzeDoPDF] Volání konverze souboru - GFileConversion - END.");

			if (result.Result == true)
			{
				outputDbPar = Path.GetExtension(result.ResultFile.FileName).TrimStart('.').ToUpper();

				// The output goes next to the input, with the input's base name and the result's
				// extension: C:\t\a.docx converted to PDF gives C:\t\a.pdf. Any existing file at
				// that path is deleted first.
				vystupniSoubor = Path.GetDirectoryName(vstupniSoubor) + "\\" + Path.GetFileNameWithoutExtension(vstupniSoubor);
				vystupniSoubor = vystupniSoubor + "." + outputDbPar.ToLower();

				// pokud existuje soubor, pokusim se ho smazat
				Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(vystupniSoubor);

                string resultFileDisco = "";

				// The converter may return its result as a file path or as bytes. An existing file
				// is used directly; otherwise non-empty Content is written to a new temp .pdf.
				// Null or empty Content is only logged, which leaves resultFileDisco empty.
				if (File.Exists(result.ResultFile.FilePath)) //pokud je soubor v temp adresari jinak kde
                {
                   resultFileDisco = result.ResultFile.FilePath;
				   Log.Debug("Soubor - {0} byl vytvořen.", resultFileDisco);

					// In debug mode the raw result is validated and a copy is kept next to it for
					// inspection.
					if (this.ServerContext.DebugMode)
					{
						Log.Debug("[KonverzeDoPDF] Validace PDF ResultFile.FilePath po konverzi - začátek");
						rakDolozka.ValidacePDF(resultFileDisco);
						Log.Debug("[KonverzeDoPDF] Validace PDF ResultFile.FilePath po konverzi - konec");

						string resFileDebug = resultFileDisco + ".PO_KONVERZI_RESF_DEBUG_PDF.pdf";
						Log.Debug("Kopie výsledku ResultFile.FilePath po konverzi je uložena do souboru {0}", resFileDebug);
						File.Copy(resultFileDisco, resFileDebug, true);
					}
				}
				else
				{
					Log.Debug("Soubor - nebyl vytvořen.");
					if (result.ResultFile.Content == null)
					{
						Log.Debug("[KonverzeDoPDF] Obsah - ResultFile.Content nebyl vytvořen.");
						
					}
					else if(result.ResultFile.Content.Length == 0)
					{
						Log.Debug("[KonverzeDoPDF] Obsah - ResultFile.Content je prázdný.");
						
					}
					else
					{
						Log.Debug("[KonverzeDoPDF] Výsledek konverze je uložen do ResultFile.Content.");
                        Log.Debug("ResultFile.Content Length: {0}", result.ResultFile.Content.Length);
                        resultFileDisco = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), "pdf");
                        StreamToTempDirFile(Path.GetFileName(resultFileDisco), Path.GetDirectoryName(resultFileDisco), GIOSupport.BytesToStream(result.ResultFile.Content));
                        Log.Debug("Vytvoření souboru - {0}.", resultFileDisco);						
					}
				}
				
                // This one stream is written out in several branches below; StreamToTempDirFile
                // rewinds it each time, so every copy starts at byte 0.
                using (Stream fileResult = GIOSupport.FileToStream(resultFileDisco))
				{
					Log.Debug("StreamOutput Length: {0}", fileResult.Length);
					if (this.ServerContext.DebugMode)
					{
						string fileResultContentDebug = vystupniSoubor + ".PO_KONVERZI_DEBUG_" + outputDbPar + "." + outputDbPar.ToLower();
						StreamToTempDirFile(Path.GetFileName(fileResultContentDebug), Path.GetDirectoryName(fileResultContentDebug), fileResult);
						Log.Debug("DEBUG Kopie výsledku po konverzi na DKS (nebo jiných) je uložena do souboru {0}", fileResultContentDebug);
					}


					// PDF/A checking, normalization and resave happen only for PDF output, and
					// only if one of the licence certificates 1723/001 to 1723/009 exists.
					// Otherwise the raw result is written unchanged.
					if (outputDbPar == "PDF")
					{
						if (SharedLogic.LicencniCertifikatExists("1723", "001", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "002", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "003", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "004", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "005", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "006", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "007", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "008", false)
							|| SharedLogic.LicencniCertifikatExists("1723", "009", false))
						{
                            Log.Debug("[KonverzeDoPDF] Je k dispozici jedna z licencí 1723 001 až 009");

                            // One GDocConvLog, named after the output file, is shared by every
                            // validation, normalization and resave call below and forwards its
                            // entries to LogCallback.
                            GDocConvLog log = new GDocConvLog("RAK_normalize_" + Path.GetFileName(vystupniSoubor));
                            log.LogCallback += new Telvovio.DocConv.Common.GLogCallbackEventHandler(this.LogCallback);

							Log.Debug("[KonverzeDoPDF] Zjistím, zda je validní dle DYNA po konverzi");

							Log.Debug("[KonverzeDoPDF] Volání validace GPdfValidator.ValidatePDFA2Dyna - START");
							// A raw result that passes validation is written as is in the else
							// branch further down; only a failing one goes through normalization.
							var validace = GPdfValidator.ValidatePDFA2Dyna(fileResult, log);
							Log.Debug("[KonverzeDoPDF] Volání validace GPdfValidator.ValidatePDFA2Dyna - END");

							if (!validace.Result)
							{
							   Log.Debug("[KonverzeDoPDF] Není validní dle DYNA - volání normalizace");

							   // Database parameter gin_pdf_verpdf picks the PDF/A level: 0 gives
							   // PDFA_1b, 1 gives PDFA_2u and 2 gives PDFA_3u, and a missing value
							   // counts as 0. Any other value, such as 5, falls back to PDFA_2u.
							   int pdfver = this.Configuration.GetDatabaseParameter("gin_pdf_verpdf", 0);
							   PdfType pdftype;
							   switch (pdfver)
							   {
								   case 0: pdftype = PdfType.PDFA_1b; break;
								   case 1: pdftype = PdfType.PDFA_2u; break;
								   case 2: pdftype = PdfType.PDFA_3u; break;
								   default: pdftype = PdfType.PDFA_2u; break;
							   }
							   Log.Debug("[KonverzeDoPDF] Volání normalizace GPdfValidator.NormalizePdf - START");
							   // NormalizePdf reads a temp copy of the raw result and writes into
							   // vystupniSoubor; the copy is deleted right after, and no related
							   // files are passed.
							   string kopirovanyVystupniSoubor = GTempFiles.CreateTempFile();
							   StreamToTempDirFile(Path.GetFileName(kopirovanyVystupniSoubor), Path.GetDirectoryName(kopirovanyVystupniSoubor), fileResult);

							   List<GRelatedFile> relatedFiles = null;
							   var normalizace = GPdfValidator.NormalizePdf(kopirovanyVystupniSoubor, relatedFiles, vystupniSoubor, log, pdftype);
							   Log.Debug("[KonverzeDoPDF] Volání normalizace GPdfValidator.NormalizePdf - END");
							   Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(kopirovanyVystupniSoubor);

							   Log.Debug("Výsledek normalizace: {0}", normalizace.Result);
							   Log.Debug("Výsledek normalizace - text: {0}", normalizace.StringResult);

							   if (this.ServerContext.DebugMode)
							   {
								   string normPdfDebug = vystupniSoubor + ".PO_NORMALIZACI_DEBUG_PDF.pdf";
								   Log.Debug("DEBUG Kopie výsledku po normalizaci je uložena do souboru {0}", normPdfDebug);
								   File.Copy(vystupniSoubor, normPdfDebug, true);
							   }

							   // Becomes true when the normalized output is rejected, either
							   // because normalization failed or because its output still fails
							   // validation. The rejected file is deleted and the resave path
							   // runs.
							   bool deletedOutputFile = false;

							   if (normalizace.Result)
							   {
								   Log.Debug("[KonverzeDoPDF] Normalizace se podařila.");

								   // The normalized file is validated again before it is accepted.
								   using (Stream normResultStream = GIOSupport.FileToStream(vystupniSoubor))
								   {
									   Log.Debug("[KonverzeDoPDF] Zjistím, zda je validní dle DYNA po normalizaci");
									   Log.Debug("[KonverzeDoPDF] Volání validace GPdfValidator.ValidatePDFA2Dyna - START");
									   var validace2 = GPdfValidator.ValidatePDFA2Dyna(normResultStream, log);
									   Log.Debug("[KonverzeDoPDF] Volání validace GPdfValidator.ValidatePDFA2Dyna - END");

									   if (!validace2.Result)
									   {
										   Log.Debug("[KonverzeDoPDF] Není validní dle DYNA - bude požadováno přeskládání PDF");
										   IGWflCommon.TryDeleteFile(vystupniSoubor); //mazu pokusny soubor z normalizaci
										   deletedOutputFile = true;
									   }
									   else
									   {
										   Log.Debug("[KonverzeDoPDF] Je validní dle DYNA po normalizaci");
										   deletedOutputFile = false;
									   }
									   normResultStream.Close();
								   }
							   }
							   else
							   {
								   Log.Debug("[KonverzeDoPDF] Normalizace se nezdařila - bude požadováno přeskládání PDF.");
								   IGWflCommon.TryDeleteFile(vystupniSoubor); //mazu pokusny soubor z normalizaci
                                   deletedOutputFile = true;
							   }

							   if (deletedOutputFile)
							   {
							       Log.Debug("[KonverzeDoPDF] Je potřeba provést přeskládání.");

							       // Resave runs only when database parameter rak_rad_pdfrsv is
							       // exactly 1 (default 0); otherwise the raw result is written as
							       // the output.
							       if (this.Configuration.GetDatabaseParameter("rak_rad_pdfrsv", "0") == "1")
							       {
							           Log.Debug("[KonverzeDoPDF] Je povoleno přeskládání po neúspěšné normalizaci");
							           // The resave input sits beside the output with _preskladani
							           // before the extension, e.g. C:\t\a.pdf gives
							           // C:\t\a_preskladani.pdf; a leftover from an earlier run is
							           // deleted first.
							           string resaveGinPdfFile = Path.GetDirectoryName(vystupniSoubor) + "\\" + Path.GetFileNameWithoutExtension(vystupniSoubor) + "_preskladani" + Path.GetExtension(vystupniSoubor);

							           Log.Debug("[KonverzeDoPDF] Pokus o odstranění starého souboru.");
							           IGWflCommon.TryDeleteFile(resaveGinPdfFile);

							           // Any failure writing the resave input is reported as a
							           // GException with its own codes, without the original
							           // exception attached.
							           try
							           {
							               Log.Debug("[KonverzeDoPDF] Vytvoření vstupního souboru pro přeskládání z výsledku konverze.");
							               this.StreamToTempDirFile(Path.GetFileName(resaveGinPdfFile), Path.GetDirectoryName(resaveGinPdfFile), fileResult);
							           }
							           catch (Exception)
							           {
							               throw new GException(25300088, 25350057);
							           }

							           // The output path is cleared so that
							           // ResaveToPdfFromImagesAndText writes a fresh file there.
							           IGWflCommon.TryDeleteFile(vystupniSoubor);
							           Log.Debug("[KonverzeDoPDF] Volání přeskládání PDF GPdfValidator.ResaveToPdfFromImagesAndText - START");
							           var vysledekPreskladani = GPdfValidator.ResaveToPdfFromImagesAndText(resaveGinPdfFile,vystupniSoubor, pdftype, log);
							           Log.Debug("[KonverzeDoPDF] Volání přeskládání PDF GPdfValidator.ResaveToPdfFromImagesAndText - END");
							           
							           Log.Debug("Výsledek přeskládání: {0}", vysledekPreskladani.Result);
							           Log.Debug("Výsledek přeskládání - text: {0}", vysledekPreskladani.StringResult);

							           if (this.ServerContext.DebugMode)
							           {
							               string resaveDebug = vystupniSoubor + ".PO_PRESKLADANI_DEBUG_PDF.pdf";
							               Log.Debug("DEBUG Kopie výsledku po preskladani je uložena do souboru {0}", resaveDebug);
							               File.Copy(vystupniSoubor, resaveDebug, true);
							           }

							           if (vysledekPreskladani.Result)
							           {
							               Log.Debug("[KonverzeDoPDF] Přeskládání se podařilo.");

							               using (Stream resaveOutputStream = GIOSupport.FileToStream(vystupniSoubor))
							               {
							                   Log.Debug("[KonverzeDoPDF] Zjistím, zda je validní dle DYNA po přeskládání");
							                   Log.Debug("[KonverzeDoPDF] Volání validace GPdfValidator.ValidatePDFA2Dyna - START");
							                   var validace3 = GPdfValidator.ValidatePDFA2Dyna(resaveOutputStream, log);
							                   Log.Debug("[KonverzeDoPDF] Volání validace GPdfValidator.ValidatePDFA2Dyna - END");

							                   // A resaved file that still fails validation is
							                   // overwritten with the raw conversion result, as is
							                   // the output of a failed resave.
							                   if (!validace3.Result)
							                   {
							                       Log.Debug("[KonverzeDoPDF] Není validní dle DYNA i po přeskládání");
							                       Log.Debug("[KonverzeDoPDF] Výsledek konverze je proto uložen jako původní výsledek konverze z DKS.");
							                       this.StreamToTempDirFile(Path.GetFileName(vystupniSoubor),Path.GetDirectoryName(vystupniSoubor), fileResult);
							                   }
							                   else
							                   {
							                       Log.Debug("[KonverzeDoPDF] Je validní dle DYNA po přeskládání");
							                   }
							                   resaveOutputStream.Close();
							               }
							           }
							           else
							           {
							               Log.Debug("[KonverzeDoPDF] Přeskládání se nezdařilo.");
							               Log.Debug("[KonverzeDoPDF] Výsledek konverze je proto uložen jako původní výsledek konverze z DKS.");
										   this.StreamToTempDirFile(Path.GetFileName(vystupniSoubor), Path.GetDirectoryName(vystupniSoubor), fileResult);
							           }
							           // The resave input is removed whatever the resave result
							           // was.
							           IGWflCommon.TryDeleteFile(resaveGinPdfFile);
							       }
							       else
							       {
							           Log.Debug("[KonverzeDoPDF] Mělo by se provést přeskládání, ale není povoleno parametrem rak_rad_pdfrsv.");
							           Log.Debug("[KonverzeDoPDF] Výsledek konverze je proto uložen jako původní výsledek konverze z DKS.");
							           this.StreamToTempDirFile(Path.GetFileName(vystupniSoubor), Path.GetDirectoryName(vystupniSoubor), fileResult);
							       }
							   }
							   else
							   {
							       Log.Debug("[KonverzeDoPDF] Neprovádí se přeskládání - není nutné.");
							   }
							}
							else
							{
							   Log.Debug("[KonverzeDoPDF] Je validní dle DYNA");

							   Log.Debug("[KonverzeDoPDF] Výsledek konverze je uložen jako čistý výsledek konverze z DKS.");
							   this.StreamToTempDirFile(Path.GetFileName(vystupniSoubor), Path.GetDirectoryName(vystupniSoubor), fileResult);
							}
						}
						else
						{
						   Log.Debug("[KonverzeDoPDF] Není k dispozici jedna z licencí 1723 001 až 009 - proto neřeším validitu dle DYNA a dodatečnou normalizaci.");
						   this.StreamToTempDirFile(Path.GetFileName(vystupniSoubor), Path.GetDirectoryName(vystupniSoubor), fileResult);
						}
					}
					else //konverze neproběhla do PDF (ani jinak)
					{
						// A non-PDF result skips all PDF/A handling and is copied over the output
						// path.
						Log.Debug("[KonverzeDoPDF] Výstupní soubor je ve formátu " + outputDbPar + " uložen do " + vystupniSoubor);
                        File.Copy(resultFileDisco, vystupniSoubor, true);
					}
					fileResult.Close();
				}
                // The converter's result file is deleted here, so the caller must use
                // vystupniSoubor. If no branch managed to write that file, GNonFatalException is
                // thrown.
                IGWflCommon.TryDeleteFile(resultFileDisco);
			    if (!File.Exists(vystupniSoubor))
				{
					Log.Debug("Nepodařilo se uložit výsledek konverze do TMP souboru {0}", vystupniSoubor);
					throw new GNonFatalException(25300046, 25350038);
				}

				// Debug copy of the final output after any normalization or resave.
				if (this.ServerContext.DebugMode)
				{
				    string resultFileContentDebug2 = vystupniSoubor + ".PO_KONVERZI_NORM_PRESKL_DEBUG_PDF.pdf";
				    Log.Debug("DEBUG Kopie výsledku po konverzi a případné normalizaci a přeskládání je uložena do souboru {0}", resultFileContentDebug2);
					File.Copy(vystupniSoubor, resultFileContentDebug2, true);
				}
			}
			else
			{
				Log.Debug("Chyba konverze do {0} souboru: {1}", outputDbPar, result.ErrorText);
				throw new GNonFatalException(25300045, 29550225, new object[] { result.ErrorText });
			}

			Log.Debug("[KonverzeDoPDF] Konverze do {0} - END.", outputDbPar);
			// Returns the converter's result object; the file the caller should use is
			// vystupniSoubor.
			return result;
		}

		protected void StreamToTempDirFile(string fileName,string tempPath,Stream stream)
		{
			// Writes to tempPath plus a backslash plus fileName, creating or truncating the file,
			// and copies the whole stream from its start.
			using (FileStream outputFileStream = File.Create(tempPath + "\\" + fileName))
			{
				// Rewinding is needed because callers write the same stream several times; the
				// stream must be seekable and report its Length.
				stream.Seek(0, SeekOrigin.Begin);

				int bufferSize = 50000;
				Byte[] buffer = new Byte[bufferSize];

				int sourceLength = 0;

				// Copies in blocks of 50,000 bytes until Position reaches Length or a read returns
				// nothing; a 120,000-byte stream is copied as 50,000, 50,000 and 20,000 bytes.
				while (stream.Position < stream.Length)
				{
					// Load data into buffer
					Int32 bytesRead = stream.Read(buffer, 0, bufferSize);
					if (bytesRead <= 0)
						break;
					// Write them to output file
					outputFileStream.Write(buffer, 0, bytesRead);
					sourceLength += bytesRead;
				}
				outputFileStream.Close();
			}
		}


		/// <summary>
		/// Vrací výsledek konverze EML souboru a seznam GWflEleFile příloh ve složce TMP
		/// </summary>
		/// <param name="vstupniSoubor">Cesta k EML souboru</param>
		/// <param name="prilohy">Seznam příloh EML souboru ve složce TMP</param>
		/// <returns></returns>
		public GWflConversionResultItem KonverzeEmlDoPDF(string vstupniSoubor, out List<GWflEleFile> prilohy)
		{
			// Delegates to GWflEle. Database parameter rak_rad_emlmeta equal to 1 (the default)
			// asks it to escape metadata tags; any other value does not.
			GWflEle ws = new GWflEle();

            bool escapeMetadataTags = this.Configuration.GetDatabaseParameter("rak_rad_emlmeta", 1) == 1;
            return ws.KonverzeEmlDoPDF(vstupniSoubor, out prilohy, escapeMetadataTags);

		}

		private GString GetNazevElDocDleIxb(GString ixb, bool newTransaction)
		{
			// GString of length 254 that SelectImmediate fills with vas.wflsixb.soubor for the
			// given ixb.
			GString nazevSouboru = new GString(254);
			if (ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(25300055, "ixb");

			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				string sqlReadAlias = @"SELECT soubor  FROM vas.wflsixb WHERE ixb=?";
				this.Database.SQL.SelectImmediate(sqlReadAlias, new IGDbType[] { ixb }, new IGDbType[] { nazevSouboru });
				return nazevSouboru;
			}
			catch (GNonFatalException)
			{
				// GNonFatalException passes unchanged; every other exception, including other
				// GException types, is wrapped in GWflServerException with the ixb in its text.
				throw;
			}
			catch (Exception e)
			{
				throw new GWflServerException(25300054, 25350044, e, new string[] { ixb.BaseValueTrimmed });
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[GTransactionException(25300056, 25350045, typeof(GException))]
		private bool Trans_Commit_ZmenaDatovehoFormatu(GString ixp, GString ixb, out string chyba, GString ixs_ulo = null)
			
		{
			// chyba starts empty, so a run that does not fill it returns an empty message; the
			// argument checks below throw before any work.
			chyba = "";

			if(ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(25300059, "ixp" );
			if(ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(25300058, "ixb" );

            // The operation requires licence 1792/102 unless IsRalvatixMachine returns true.
            if (!SharedLogic.LicencniCertifikatExists("1792", "102", false) && !IGWflCommon.IsRalvatixMachine())
			{
				throw new GNonFatalException(25300148, 25350046); 
			}

			GPovolenaFaze gpf = new GPovolenaFaze();
			
			// Besides the licence, the function phase GSAZDF01 must be allowed, otherwise a
			// non-fatal error is raised.
			if (!gpf.TestPovoleneFazeProFunkci("GSAZDF01",false))  //Je povolena faze GSAZDF01 (Změna datových formátů ve Wf bez podání)
			{
				throw new GNonFatalException(25300071, 25350050); 
			}

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Změna datového formátu dokumentu WFL bez žádanky - začátek.");

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Načtení údajů o žádance.");
			// With a null ID, DetailAutKonverze returns a default detail with the current user and
			// server time; the fields below turn it into a format-change request for ixp and ixb.
			GDetailAutKonverze detailAutKonverze = this.DetailAutKonverze(GString.Null); //zde se nedela commit, do db se uz bude zapisovat v klientske metode

			GWflEle be = new GWflEle();
			detailAutKonverze.DetailAutKonverze.typ_ak = (Int16) TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu;
			detailAutKonverze.DetailAutKonverze.ixp_vstup = ixp;
            detailAutKonverze.DetailAutKonverze.ixb = ixb;
            // Without an explicit ixs_ulo, the active version of ixb is used as input.
            if (ixs_ulo == null || ixs_ulo.IsNullOrEmpty)
            {
			    detailAutKonverze.DetailAutKonverze.ixs_ulo = be.IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, false);
            }
            else
            {
                detailAutKonverze.DetailAutKonverze.ixs_ulo = ixs_ulo;
            }
			// nazev_pdf_dz receives the stored file name of ixb.
			detailAutKonverze.DetailAutKonverze.nazev_pdf_dz = GetNazevElDocDleIxb(ixb, false); 
			detailAutKonverze.DetailAutKonverze.s_priloha = 0;
			detailAutKonverze.DetailAutKonverze.por_cislo_pri = 0;
			detailAutKonverze.DetailAutKonverze.duv_osv_popl = new GString("z moci úřední");

			// When GetTypElpDleIxb returns 20, this becomes an attachment change: s_priloha is set
			// and the attachment's order number is looked up. Otherwise the document image is
			// changed.
			if (be.GetTypElpDleIxb(ixp, ixb) == (Int16)20)
			{
				detailAutKonverze.DetailAutKonverze.s_priloha = 1;
				detailAutKonverze.SPriloha = true;

				GWflspri ws = new GWflspri();
				GInt32 porCislo = ws.GetPorCisloPrilohy(ixp, ixb);
				detailAutKonverze.DetailAutKonverze.por_cislo_pri = porCislo;
				detailAutKonverze.PorCisloPrilohy = porCislo;

                Log.Debug("Příloha dokumentu {0} č. {1}, IXB: {2}", detailAutKonverze.DetailAutKonverze.ixp_vstup, porCislo, detailAutKonverze.DetailAutKonverze.ixb);
            }
            else
            {
                Log.Debug("Dokument {0}, IXB: {1}", detailAutKonverze.DetailAutKonverze.ixp_rak, detailAutKonverze.DetailAutKonverze.ixb);
			}

            string vystupniSoubor;

            // Converts with signing; the result is stored only on success, and the temp output
            // file is deleted in both cases.
            bool vysledek = this.ZmenaDatovehoFormatu(detailAutKonverze, true, out vystupniSoubor, out chyba);

            if (vysledek)
            {
                //provedi se zmena nezavisla na formatu hlavniho okna
                this.UlozeniSouboruZmenyFormatuDokumentu(ref detailAutKonverze, vystupniSoubor, null, out chyba);
            }

            IGWflCommon.TryDeleteFile(vystupniSoubor);
			
			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Změna datového formátu dokumentu WFL bez žádanky - konec.");
			return vysledek;
		}


		[GTransactionException(25300067, 25350048, typeof(GException))]
		private bool Trans_Commit_ZmenaDatovehoFormatuFaze1(GString ixp, GString ixb, GString ixpRak, GString vlozenySouborGUID, out string nazevVystupnihoSouboru, out string vystupniSoubor, out string dolozkaSoubor, out GWflhkonDto wflhkonDto, out string chyba, GString ixs_ulo = null)
		 
		{
            bool vysledek = false;
			vystupniSoubor = "";
			dolozkaSoubor = "";
			chyba = "";

			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(25300062, "ixp");
			if (ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(25300063, "ixb");

			// Phase GWARAK05 skips both the licence check and the GSAZDF01 phase check; every
			// other phase must pass them.
			if (ApplicationInfo.Faze != "GWARAK05")
			{
                if (!SharedLogic.LicencniCertifikatExists("1792", "102", false) && !IGWflCommon.IsRalvatixMachine())
                {
				    throw new GNonFatalException(25300074, 25350046); 
				}
				GPovolenaFaze gpf = new GPovolenaFaze();
				if (!gpf.TestPovoleneFazeProFunkci("GSAZDF01", false))  //Je povolena faze GSAZDF01 (Změna datových formátů ve Wf bez podání)
				{
				    throw new GNonFatalException(25300075, 25350050); 
				}
			}
			  

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze1] Změna datového formátu dokumentu WFL bez žádanky - začátek.");

			// A GUID means the caller supplies the converted file: its bytes are fetched from
			// GFileService and kept on the instance, and conversion is then bypassed.
			if (!vlozenySouborGUID.IsNullOrEmpty)
			{
				this.m_bJeVlozenPdfSoubor = true;
				this.m_oVlozenyPdfSoubor = GIOSupport.StreamToBytes(GFileService.GetFile(vlozenySouborGUID));
			}
			
			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze1] Načtení údajů o žádance.");

			// Default detail; it is replaced below when ixpRak is given.
			GDetailAutKonverze detailAutKonverze = this.DetailAutKonverze(GString.Null); //zde se nedela commit, do db se uz bude zapisovat v klientske metode
			GWflEle be = new GWflEle();

			// Without a request, the detail is built from ixp and ixb, and ixs_ulo defaults to the
			// active version. With a request, the stored request is loaded, and its own ixp_vstup
			// and ixs_ulo describe the input. The ixp and ixb arguments still drive the attachment
			// check below.
			if (ixpRak == null || ixpRak.IsNullOrEmpty)
			{
				detailAutKonverze.DetailAutKonverze.ixp_vstup = ixp;
				detailAutKonverze.DetailAutKonverze.ixb = ixb;
				if (ixs_ulo == null || ixs_ulo.IsNullOrEmpty)
				{
					detailAutKonverze.DetailAutKonverze.ixs_ulo = be.IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, false);
				}
				else
				{
					detailAutKonverze.DetailAutKonverze.ixs_ulo = ixs_ulo;
				}
				detailAutKonverze.DetailAutKonverze.nazev_pdf_dz = GetNazevElDocDleIxb(ixb, false);
				detailAutKonverze.DetailAutKonverze.s_priloha = 0;
				detailAutKonverze.DetailAutKonverze.por_cislo_pri = 0;
				detailAutKonverze.DetailAutKonverze.duv_osv_popl = new GString("z moci úřední");
			}
			else
			{
				detailAutKonverze = this.DetailAutKonverze(ixpRak, false);
				detailAutKonverze.IxsUloVstup = detailAutKonverze.DetailAutKonverze.ixs_ulo; //muze byt uplne kdykoliv treba i B
			}
			detailAutKonverze.DetailAutKonverze.typ_ak = (Int16) TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu;
			detailAutKonverze.IxpVstup = detailAutKonverze.DetailAutKonverze.ixp_vstup;

			if (be.GetTypElpDleIxb(ixp, ixb) == (Int16)20)
			{
				detailAutKonverze.DetailAutKonverze.s_priloha = 1;
				detailAutKonverze.SPriloha = true;

				GWflspri ws = new GWflspri();
				GInt32 porCislo = ws.GetPorCisloPrilohy(ixp,ixb);
				detailAutKonverze.DetailAutKonverze.por_cislo_pri = porCislo;
				detailAutKonverze.PorCisloPrilohy = porCislo;

				Log.Debug("Příloha dokumentu {0} č. {1}, IXB: {2}", detailAutKonverze.DetailAutKonverze.ixp_vstup,porCislo, detailAutKonverze.DetailAutKonverze.ixb);
			}
			else
			{
				Log.Debug("Dokument {0}, IXB: {1}", detailAutKonverze.DetailAutKonverze.ixp_rak, detailAutKonverze.DetailAutKonverze.ixb);
			}

			string cestaVystupnihoSouboru;
			// podepsat is false, so phase 1 does not sign; the output file is read back below and
			// returned to the caller.
			vysledek = this.ZmenaDatovehoFormatu(detailAutKonverze, false, out cestaVystupnihoSouboru, out chyba);

			// načtení vytvořených souborů
			using (Stream fs = GIOSupport.FileToStream(cestaVystupnihoSouboru))
			{
				// The whole converted file is returned as base64 text, and the temp file is
				// deleted once it has been read.
				vystupniSoubor = Convert.ToBase64String(GIOSupport.StreamToBytes(fs));

				string outputExtension = Path.GetExtension(cestaVystupnihoSouboru).TrimStart('.').ToLower();
				// For non-PDF output the name keeps the converted extension, and the clause is
				// prepared as a separate PDF attachment. With nazev_pdf_dz zprava.doc and xlsx
				// output the name is zprava.xlsx; PDF output simply gives zprava.pdf.
				if (outputExtension != "pdf")
				{
					nazevVystupnihoSouboru = Path.GetFileNameWithoutExtension(detailAutKonverze.DetailAutKonverze.nazev_pdf_dz) + "." + outputExtension;

					detailAutKonverze.NazevSouboruSamostatneDolozky = "Ověřovací doložka souboru " + Path.GetFileNameWithoutExtension(detailAutKonverze.DetailAutKonverze.nazev_pdf_dz) + ".pdf";
					detailAutKonverze.NazevPrilohySamostatneDolozky = "Ověřovací doložka změny datového formátu souboru " + nazevVystupnihoSouboru;
					detailAutKonverze.PriponaVystupnihoSouboru = "." + outputExtension;
					detailAutKonverze.DolozkaJakoPriloha = true;
				}
				else
				{
					nazevVystupnihoSouboru = Path.GetFileNameWithoutExtension(detailAutKonverze.DetailAutKonverze.nazev_pdf_dz) + ".pdf";
				}
				fs.Close();
				Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(cestaVystupnihoSouboru);
			}
			// The clause content is returned only when it is a separate attachment; otherwise
			// dolozkaSoubor stays empty.
			if (detailAutKonverze.DolozkaJakoPriloha)
			{
				dolozkaSoubor = Convert.ToBase64String(detailAutKonverze.DolozkaPDFFileBytes);
			}
			// pokud pouziti vlastniho PDFka, je definovano m_bJeVlozenPdfSoubor na true -> nevraci se tehdy wallDto
            if (this.m_bJeVlozenPdfSoubor)
			{
				wflhkonDto = null;
			}
			else
			{
				// Otherwise the history DTO is built from the conversion result item, so that
				// phase 2 can record it.
				wflhkonDto = new GWflhkon().NaplnitWflhkonDtoZWflConversionResultItem(detailAutKonverze.KonverzeDoPdfResult);
			}
			
			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze1] Změna datového formátu dokumentu WFL bez žádanky - konec.");
			return vysledek;
		}

		[GTransactionException(25300068, 25350049, typeof(GException))]
		private bool Trans_Commit_ZmenaDatovehoFormatuFaze2(GString ixp, GString ixb, GString ixpRak, string fileName, string fileContent, bool dolozkaJakoPriloha, string nazevSouborudolozky, string fileDolozkaContent, GWflhkonDto wflhkonDto, GString thumbPrint, out string chyba)
		 
		{
			// Starts true and never changes, so phase 2 returns true unless it throws; failures
			// surface as exceptions.
			bool vysledek = true;
			chyba = "";

			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(25300064, "ixp");
			if (ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(25300065, "ixb");

			// The caller's thumbprint replaces CertificateTPrint and is used later for the
			// signature check of the stored output.
			this.CertificateTPrint = thumbPrint;
			
			if (ApplicationInfo.Faze != "GWARAK05")
			{
                if (!SharedLogic.LicencniCertifikatExists("1792", "102", false) && !IGWflCommon.IsRalvatixMachine())
				{
				    throw new GNonFatalException(25300076, 25350046); 
				}
				GPovolenaFaze gpf = new GPovolenaFaze();
				if (!gpf.TestPovoleneFazeProFunkci("GSAZDF01", false))  //Je povolena faze GSAZDF01 (Změna datových formátů ve Wf bez podání)
				{
				    throw new GNonFatalException(25300077, 25350050); 
				}
			}
			  

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze2] Změna datového formátu dokumentu WFL bez žádanky fáze 2 - začátek.");

			GDetailAutKonverze detailAutKonverze = this.DetailAutKonverze(GString.Null); //zde se nedela commit, do db se uz bude zapisovat v klientske metode
			GWflEle be = new GWflEle();
            
			if (ixpRak == null || ixpRak.IsNullOrEmpty)
			{
				detailAutKonverze.DetailAutKonverze.ixp_vstup = ixp;
				detailAutKonverze.DetailAutKonverze.ixb = ixb;
				// Without a request, ixs_ulo comes from IxsUloEDokumentu with a null version, not
				// from an argument, and also becomes IxsUloVstup for the history record.
				detailAutKonverze.DetailAutKonverze.ixs_ulo = be.IxsUloEDokumentu(ixb,GInt32.Null, false);
				detailAutKonverze.DetailAutKonverze.nazev_pdf_dz = GetNazevElDocDleIxb(ixb, false);
				detailAutKonverze.DetailAutKonverze.s_priloha = 0;
				detailAutKonverze.DetailAutKonverze.por_cislo_pri = 0;
				detailAutKonverze.DetailAutKonverze.duv_osv_popl = new GString("z moci úřední");

				detailAutKonverze.IxpVstup = ixp;
				detailAutKonverze.IxsUloVstup = detailAutKonverze.DetailAutKonverze.ixs_ulo;
			}
			else
			{
				// With a request, the stored request is loaded and refreshed with the current
				// user, today's server date, and the workflow document name as the input label.
				detailAutKonverze = this.DetailAutKonverze(ixpRak, false);
				Log.Debug("[ZmenaDatovehoFormatu] Zjištění údajů o vstupním dokumentu.");
				ArrayList boundParameters = new ArrayList();
				GString nzv = new GString();
				GString spisznm = new GString();
				GInt16 sele = new GInt16(0);
				string sql = @"SELECT nazev, akt_znacka, s_ele FROM vas.wflspid WHERE ixp=?";
				boundParameters.Add(detailAutKonverze.DetailAutKonverze.ixp_vstup);
				Database.SQL.SelectImmediate(sql, (IGDbType[])boundParameters.ToArray(typeof(IGDbType)), new IGDbType[] { nzv, spisznm, sele });
				// ulozeni datumu a zmeny
				detailAutKonverze.DetailAutKonverze.ixs_zmp_kon = SessionInfo.IxsZmp;
				detailAutKonverze.DetailAutKonverze.dat_kon = (GDate)GetServerDateTime().Date;
				detailAutKonverze.DetailAutKonverze.oznaceni_vstupu = nzv;
				detailAutKonverze.IxsUloVstup = detailAutKonverze.DetailAutKonverze.ixs_ulo;
			}
			detailAutKonverze.DetailAutKonverze.typ_ak = (Int16)TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu;
			detailAutKonverze.IxpVstup = detailAutKonverze.DetailAutKonverze.ixp_vstup;

			// The clause decision made in phase 1 is taken as given. With a separate clause, its
			// file name, title, output extension and base64-decoded bytes are set for storing.
			detailAutKonverze.DolozkaJakoPriloha = dolozkaJakoPriloha;
			if (detailAutKonverze.DolozkaJakoPriloha)
			{
				detailAutKonverze.NazevSouboruSamostatneDolozky = nazevSouborudolozky;
				detailAutKonverze.NazevPrilohySamostatneDolozky = "Ověřovací doložka změny datového formátu souboru " + fileName;
				detailAutKonverze.PriponaVystupnihoSouboru = Path.GetExtension(fileName);
				detailAutKonverze.DolozkaPDFFileBytes = Convert.FromBase64String(fileDolozkaContent);
			}
			if (be.GetTypElpDleIxb(ixp, ixb) == (Int16)20)
			{
				detailAutKonverze.DetailAutKonverze.s_priloha = 1;
				detailAutKonverze.SPriloha = true;

				GWflspri ws = new GWflspri();
				GInt32 porCislo = ws.GetPorCisloPrilohy(ixp, ixb);
				detailAutKonverze.DetailAutKonverze.por_cislo_pri = porCislo;
				detailAutKonverze.PorCisloPrilohy = porCislo;

				Log.Debug("Příloha dokumentu {0} č. {1}, IXB: {2}", detailAutKonverze.DetailAutKonverze.ixp_vstup, porCislo, detailAutKonverze.DetailAutKonverze.ixb);
			}
			else
			{
				Log.Debug("Dokument {0}, IXB: {1}", detailAutKonverze.DetailAutKonverze.ixp_rak, detailAutKonverze.DetailAutKonverze.ixb);
			}
			//predpokladam, ze budu muset ukladat uz jen dekodovan file
			byte[] dekod = Convert.FromBase64String(fileContent);
			// The decoded file is written into the temp directory under just the file-name part of
			// fileName, e.g. C:\x\doc.pdf becomes doc.pdf in the temp directory.
			string vystupniSoubor = Path.Combine(GTempFiles.GetTempDirectory(), Path.GetFileName(fileName));
			GIOSupport.BytesToFile(dekod, vystupniSoubor);
			
			//provedi se zmena nezavisla na formatu hlavniho okna
			this.UlozeniSouboruZmenyFormatuDokumentu(ref detailAutKonverze, vystupniSoubor, wflhkonDto, out chyba);
			// The temp copy is removed after storing, by which point
			// UlozeniSouboruZmenyFormatuDokumentu has already read its bytes.
			IGWflCommon.TryDeleteFile(vystupniSoubor);

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatuFaze2] Změna datového formátu dokumentu WFL bez žádanky fáze 2 - konec.");
			return vysledek;
		}


		[GTransactionException(25300086, 25350026, typeof(GException))]
		private bool Trans_Commit_ZmenaDatovehoFormatu(GString ixpRak, out string chyba)
		 
		{
			chyba = "";

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Změna datového formátu ze žádanky (bez config) - začátek.");
			// A config built from ixpRak alone; the config overload is called with newTransaction
			// false, so this runs inside the caller's transaction.
			GRakOperationConfig config = new GRakOperationConfig(ixpRak);
			bool vysledek = this.ZmenaDatovehoFormatu(ref config, out chyba, false);
			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Změna datového formátu ze žádanky (bez config) - konec.");
			return vysledek;
		}


		[GTransactionException(25300034, 25350026, typeof(GException))]
		private bool Trans_Commit_ZmenaDatovehoFormatu(ref GRakOperationConfig config, out string chyba)
		 
		{
			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Změna datového formátu ze žádanky - začátek.");
			Log.Debug("Konfigurace: {0}", config.GetDebugString());
			GString ixpRak = config.IxpRak;
			// Config values are copied to instance fields before anything else, because the nested
			// conversion and signing methods read these fields rather than the config.
			this.m_sHashCertifikatuPodpisuPeceti = config.HashCertifikatuPodpisuPeceti;
			this.m_sKonvertovatJako = config.KonvertovatJako;
			this.m_oVlozenyPdfSoubor = config.VlozenyPdfSoubor; 
			this.m_bJeVlozenPdfSoubor = config.JeVlozenKonvertovanySoubor;
			this.m_sNazevVlozenehoKonvertovanehoSouboru = config.NazevVlozenehoKonvertovanehoSouboru;
			chyba = "";

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Načtení údajů o žádance.");
			GDetailAutKonverze detailAutKonverze = this.DetailAutKonverze(ixpRak, false);
			Log.Debug("Žádanka {0} č. {1}", detailAutKonverze.DetailAutKonverze.ixp_rak, detailAutKonverze.DetailAutKonverze.por_cislo);

			// Only requests with typ_ak 100 are accepted here; any other type raises GException.
			if (detailAutKonverze.DetailAutKonverze.typ_ak != (Int16)100)  //Změna datových formátů
			{
				throw new GException(25300030, 25350022);
			}

			string vystupniSoubor;

			// Converts with signing, stores on success and always deletes the temp output.
			bool vysledek = this.ZmenaDatovehoFormatu(detailAutKonverze, true, out vystupniSoubor, out chyba);

			if (vysledek)
			{
				//provedi se zmena nezavisla na formatu hlavniho okna
				this.UlozeniSouboruZmenyFormatuDokumentu(ref detailAutKonverze, vystupniSoubor, null, out chyba);
			}

			IGWflCommon.TryDeleteFile(vystupniSoubor);

			Log.Debug("[Trans_Commit_ZmenaDatovehoFormatu] Změna datového formátu ze žádanky - konec.");
			return vysledek;
		}

        /// <summary>
        /// Nahradí v textu řídicí znaky a jejich escape zápisy mezerou a výsledek ořízne.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private string RemoveEscapeCharacter(string input)
        {
            // Literal escape text, meaning a backslash followed by a letter, is replaced before
            // real control characters. The two-character pair comes first, so a CR LF pair yields
            // one space: literal text A\r\nB becomes A B.
            input = input.Replace("\\r\\n", " ");
            input = input.Replace("\\n", " ");
            input = input.Replace("\\r", " ");
            input = input.Replace("\\t", " ");
            input = input.Replace("\\b", " ");

            input = input.Replace("\r\n", " ");
            input = input.Replace("\n", " ");
            input = input.Replace("\r", " ");
            input = input.Replace("\t", " ");
            input = input.Replace("\b", " ");
            // Any remaining backslash becomes a space; a backslash followed by b was already
            // removed together with its letter above, so C:\bin becomes C: in.
            input = input.Replace("\\", " ");

            // Trim removes any spaces left at either end.
            return input.Trim();

        }


        /// <summary>
        /// Provadi zmenu datoveho formatu vstupniho dokumentu do vystupniSoubor dle parametru v detailAutKonverze
        /// Do detailAutKonverze ukladano informace o modifikaci
        /// </summary>
        /// <param name="detailAutKonverze">Promena, kde jsou ulozeny informace o digitalnim souboru a upcesne i jak se ma modifikovat</param>
        /// <param name="vystupniSoubor">Vystupni soubor</param>
        private bool ZmenaDatovehoFormatu(GDetailAutKonverze detailAutKonverze, bool podepsat, out string vystupniSoubor, out string chyba) 
			
		{
			// Returns false without throwing only when the document has no electronic image; the
			// other failure cases throw.
			bool vysledek = true;
			chyba = "";
			
			string outputExtension = "";
			GString skutecnyTypVstupu = new GString("");

			GWflEle be = new GWflEle();

			// Marks the detail as a format change by the current user at the current server time
			// and clears IxpVystup.
			detailAutKonverze.DetailAutKonverze.typ_ak = (Int16) TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu;
			detailAutKonverze.DetailAutKonverze.dat_kon = GetServerDateTime();
			detailAutKonverze.DetailAutKonverze.ixs_zmp_kon = SessionInfo.IxsZmp;
			detailAutKonverze.KonverziProvedl = (string)SessionInfo.NazevRf;
			detailAutKonverze.IxpVstup = detailAutKonverze.DetailAutKonverze.ixp_vstup;
			detailAutKonverze.IxpVystup = GString.Null;

			Log.Debug("[ZmenaDatovehoFormatu] Zjištění údajů o vstupním dokumentu.");

			ArrayList boundParameters = new ArrayList();
            // Reads the workflow document's name, case reference and s_ele; s_ele decides below
            // whether an image can exist.
            string sql = @"SELECT nazev, akt_znacka, s_ele FROM vas.wflspid WHERE ixp=?";
			boundParameters.Add(detailAutKonverze.DetailAutKonverze.ixp_vstup);
            GString nzv = new GString();
            GString spisznm = new GString();
            GInt16 sele = new GInt16(0);
            Database.SQL.SelectImmediate(sql, (IGDbType[])boundParameters.ToArray(typeof(IGDbType)), new IGDbType[]{nzv, spisznm, sele});
			// ulozeni datumu a zmeny
			Log.Debug("[ZmenaDatovehoFormatu] Nastavení označení vstupu.");
            if (!nzv.IsNullOrEmpty)
            {
                nzv = (GString)this.RemoveEscapeCharacter(nzv.Value);
            }
            // User setting VyplneniOznaceniVstupu selects the input label: NazevDokumentu gives
            // the cleaned name and CJDokumentu gives akt_znacka. Any other value, including none,
            // gives the cleaned name.
            string vyplneni_oznaceni_vstupu_settings_val = ServerContext.GetUserSettings().GetUserSetting("000000N0C76C", "VyplneniOznaceniVstupu"); 
            if (vyplneni_oznaceni_vstupu_settings_val == "NazevDokumentu")
            {
                detailAutKonverze.DetailAutKonverze.oznaceni_vstupu = nzv;
            }
            else
                if (vyplneni_oznaceni_vstupu_settings_val == "CJDokumentu")
                {
                    detailAutKonverze.DetailAutKonverze.oznaceni_vstupu = spisznm;
                }
                else
                {//pokud neni vyplneno, ponecham OriginalniStarou_variantu
                    detailAutKonverze.DetailAutKonverze.oznaceni_vstupu = nzv;
                }

			// nactu soubor
			Stream fileToChange = null;

			// Attachments are opened by their own ixb; the version comes from ixs_ulo when one is
			// given, otherwise GInt32.Null is passed.
			if (detailAutKonverze.DetailAutKonverze.s_priloha == 1)
			{
				Log.Debug("Změna datového formátu přílohy č.{0} dokumentu {1}", detailAutKonverze.DetailAutKonverze.por_cislo_pri, detailAutKonverze.DetailAutKonverze.ixp_vstup);
				Log.Debug("[ZmenaDatovehoFormatu] Otevření elektronické přílohy dokumentu.");

                detailAutKonverze.SPriloha = (detailAutKonverze.DetailAutKonverze.s_priloha == 1);
                detailAutKonverze.PorCisloPrilohy = detailAutKonverze.DetailAutKonverze.por_cislo_pri;

                GInt32 cisloVerze = GInt32.Null;

                Log.Debug("IxsUlo přílohy: {0}", detailAutKonverze.DetailAutKonverze.ixs_ulo);
                if (!detailAutKonverze.DetailAutKonverze.ixs_ulo.IsNullOrEmpty)
                {

                    Log.Debug("IxsUlo přílohy: {0}", detailAutKonverze.DetailAutKonverze.ixs_ulo);
                    cisloVerze = be.GetVerzeDleIxsUlo(detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.DetailAutKonverze.ixs_ulo);
                    Log.Debug("Verze dle IxsUlo: {0}", cisloVerze);

                }

                // OtevriEDokument returns the content stream and, through skutecnyTypVstupu, the
                // stored file name that later supplies the extension.
                fileToChange = be.OtevriEDokument(detailAutKonverze.DetailAutKonverze.ixb, cisloVerze, out skutecnyTypVstupu);
				detailAutKonverze.NazevVstupnihoSouboru = skutecnyTypVstupu;
                this.m_oIxbVstup = detailAutKonverze.DetailAutKonverze.ixb;

                // IxsUloVstup, used for history, is either the given ixs_ulo or the one looked up
                // for the opened version.
                if (detailAutKonverze.DetailAutKonverze.ixs_ulo.IsNullOrEmpty)
                {
                    detailAutKonverze.IxsUloVstup = be.IxsUloEDokumentu(detailAutKonverze.DetailAutKonverze.ixb, cisloVerze, false);
                }
                else
                {
                    detailAutKonverze.IxsUloVstup = detailAutKonverze.DetailAutKonverze.ixs_ulo;
                }
					
			}
			else
			{
				Log.Debug("Změna datového formátu el. obrazu dokumentu {0}", detailAutKonverze.DetailAutKonverze.ixp_vstup);
				if (sele.Value > 0) //celkem logicky kdyz neni ele tak nemuze byt ani obraz
				{
					Log.Debug("[ZmenaDatovehoFormatu] Otevření elektronického obrazu.");
					GWflElObraz wseo = new GWflElObraz();
                    GInt32 cisloVerze = GInt32.Null;

                    if (!detailAutKonverze.DetailAutKonverze.ixs_ulo.IsNullOrEmpty)
                    {

                        Log.Debug("IxsUlo obrazu: {0}", detailAutKonverze.DetailAutKonverze.ixs_ulo);
                        cisloVerze = be.GetVerzeDleIxsUlo(detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.DetailAutKonverze.ixs_ulo);
                        Log.Debug("Verze dle IxsUlo: {0}", cisloVerze);

                    }

					// Without an ixb on the request, the document's image ixb is looked up with
					// GetIxbPisemnosti(ixp, 0).
					if (detailAutKonverze.DetailAutKonverze.ixb.IsNullOrEmpty)
					{
						this.m_oIxbVstup = wseo.GetIxbPisemnosti(detailAutKonverze.DetailAutKonverze.ixp_vstup, 0);
					}
					else
					{
						this.m_oIxbVstup = detailAutKonverze.DetailAutKonverze.ixb;
					}

                    fileToChange = be.OtevriEDokument(this.m_oIxbVstup, cisloVerze, out skutecnyTypVstupu);
					detailAutKonverze.NazevVstupnihoSouboru = skutecnyTypVstupu;
                    if (detailAutKonverze.DetailAutKonverze.ixs_ulo.IsNullOrEmpty)
                    {
                        detailAutKonverze.IxsUloVstup = be.IxsUloEDokumentu(this.m_oIxbVstup, cisloVerze, false);
                    }
                    else
                    {
                        detailAutKonverze.IxsUloVstup = detailAutKonverze.DetailAutKonverze.ixs_ulo;
                    }
				}
				else
				{
					Log.Debug("[ZmenaDatovehoFormatu] Dokument nemá elektronický obraz.");
					// A missing image is the one soft failure: chyba is set and false is returned
					// with an empty output path.
					chyba = "Dokument nemá elektronický obraz.";
					vysledek = false;
				}
			}

			if (!vysledek)
			{
				vystupniSoubor = "";
				return vysledek;
			}

            // An inserted converted file must have the same base name as the input, with
            // extensions ignored. smlouva.pdf fits smlouva.docx, but smlouva2.pdf raises
            // GNonFatalException.
            if (m_bJeVlozenPdfSoubor && !m_sNazevVlozenehoKonvertovanehoSouboru.IsNullOrEmpty)
            {
                if (!Path.GetFileNameWithoutExtension(m_sNazevVlozenehoKonvertovanehoSouboru).Equals(Path.GetFileNameWithoutExtension(skutecnyTypVstupu)))
                {
                    throw new GNonFatalException(25300089, 25350059); 
                }
            }

            // Convert-as replaces only the extension of the stored name, and a value without a dot
            // gets one added; docx and .docx both turn report.odt into report.docx.
            if (!this.m_sKonvertovatJako.IsNullOrEmpty)
            {
                Log.Debug("Dokument bude konvertován jako by to byl vstup typu {0}",m_sKonvertovatJako.Value);
                Log.Debug("Original extension {0}", Path.GetExtension(skutecnyTypVstupu.Value));
                string filenamenoext = Path.GetFileNameWithoutExtension(skutecnyTypVstupu.Value);
                string postfix = m_sKonvertovatJako.Value.Contains(".") ? m_sKonvertovatJako.Value : "." + m_sKonvertovatJako.Value;
                skutecnyTypVstupu.Value = filenamenoext + postfix;
                Log.Debug("New file name {0}", skutecnyTypVstupu.Value);
            }

			// ukladam soubor do tempu klienta a upravuju cestu
			Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(Path.GetTempPath() + skutecnyTypVstupu.Value); // toto by tady mělo být vždy false - je tady kvůli samoopakovači Bratrdoka, který tento krok provádí vícekrát 

            // The input is copied to a new temp file in the e-document temp path that keeps only
            // the possibly replaced extension; the source stream is closed once written.
            skutecnyTypVstupu = GTempFiles.CreateTempFile(Telvovio.Wfl.Interface.IGWflCommon.GetEleTempPath(), Path.GetExtension(skutecnyTypVstupu.Value));
            string sourcePathFName = StreamToTempFile(Path.GetFileName(skutecnyTypVstupu.Value), fileToChange);
            fileToChange.Close();

            // The value returned by StreamToTempFile is prefixed to the temp file name to form the
            // full input path.
            string digitalniSouborPuvodni = sourcePathFName + Path.GetFileName(skutecnyTypVstupu);
            Log.Debug("Soubor pro změnu datového formátu: {0}", digitalniSouborPuvodni);

            // Holds the input file's extension, upper case with the dot (e.g. .DOCX), which
            // decides whether conversion is supported.
            outputExtension = Path.GetExtension(skutecnyTypVstupu.Value).ToUpper();


            if (this.ServerContext.DebugMode)
            {
                string sourceInOwn = GTempFiles.CreateTempFile() + ".PRED_ZDF_DEBUG" + outputExtension;
                Log.Debug("Kopie vstupu pro změnu datového formátu je uložena do souboru {0}",sourceInOwn);
                File.Copy(digitalniSouborPuvodni,sourceInOwn, true);
            }


			Log.Debug("Typ souboru pro změnu datového formátu (přípona): {0}", outputExtension);
			
			// Unsupported types throw GException; an inserted PDF bypasses the check because no
			// conversion is done.
			if (new GFileConversion().LzeSouborKonvertovatDoPdf(outputExtension,false) || m_bJeVlozenPdfSoubor == true)
			{
				Log.Debug("[ZmenaDatovehoFormatu] Podporovaný typ souboru pro změnu datového formátu.");
				vysledek = this.ZmenaDatovehoFormatu(digitalniSouborPuvodni, ref detailAutKonverze, podepsat, out vystupniSoubor, out chyba);
			}
			else //ostatni formaty (v msg se to ale typove odlisuje)
			{
				Log.Debug("[ZmenaDatovehoFormatu] Nepodporovaný typ souboru pro změnu datového formátu.");
				chyba = "Nelze provést změnu datového formátu dokumentu - nepodporovaný typ souboru.";
				throw new GException(25300043, 25350037);
			}

			// nesmi se smazat vstupni soubor pokud je stejny jako vystupni!
            if (digitalniSouborPuvodni.ToUpper() != vystupniSoubor.ToUpper())
            {
                // The comparison ignores case; with an inserted PDF and a .pdf input, both paths
                // can name the same file.
                Log.Debug("Odstranění dočasného souboru: {0}.", digitalniSouborPuvodni);
                Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(digitalniSouborPuvodni);
            }
			Log.Debug("[ZmenaDatovehoFormatu] Změna datového formátu ze žádanky - Konec.");

			return vysledek;
		}

		private bool ZmenaDatovehoFormatu(string fullPathFileName, ref GDetailAutKonverze detailAutKonverze, bool podepsat, out string vystupniSoubor, out string chyba) 
			
		{
			bool vysledek = false;
			chyba = "";
			vystupniSoubor = "";

			GWflEle ws = new GWflEle();

			GString hash;
			GString hashAlgName;
			// outputFile is a copy of the input with _overeni before the extension, e.g.
			// C:\t\a.docx gives C:\t\a_overeni.docx. It feeds the input hash and the signature
			// check and is deleted after them.
			string outputFile = Path.GetDirectoryName(fullPathFileName) + "\\" + Path.GetFileNameWithoutExtension(fullPathFileName) + "_overeni" + Path.GetExtension(fullPathFileName); //původní secure file

			Log.Debug("[ZmenaDatovehoFormatu] Volání procesu konverze souboru do PDF.");
			Log.Debug("[ZmenaDatovehoFormatu] Pokus o odstranění starého souboru.");
			// File.Copy below does not overwrite, so any leftover copy is removed first; a failed
			// copy becomes GException.
			IGWflCommon.TryDeleteFile(outputFile);

			try
			{
				Log.Debug("[ZmenaDatovehoFormatu] Vytváření kopie souboru pro ověření.");
				File.Copy(fullPathFileName, outputFile);
			}
			catch (Exception)
			{
				throw new GException(25300051, 25350042);
			}

			//ctu z vstupu souboru, titulkové metainfo se bere pouze z PDF
			if (this.m_bJeVlozenPdfSoubor)
			{
				Log.Debug("[ZmenaDatovehoFormatu] Je vložen vlastní zkonvertovaný PDF soubor a tím se obejde konverzní nástroj GINIS.");

				using (Stream pdfFile = GIOSupport.BytesToStream(this.m_oVlozenyPdfSoubor))
				{
					Log.Debug("StreamOutput Length: {0}", pdfFile.Length);
					// The inserted bytes are written as a PDF beside the input with the input's
					// base name; KonverzeDoPdfResult is not set in this branch.
					vystupniSoubor = Path.GetDirectoryName(fullPathFileName) + "\\" + Path.GetFileNameWithoutExtension(fullPathFileName) + ".pdf";
					this.StreamToTempDirFile(Path.GetFileName(vystupniSoubor),Path.GetDirectoryName(vystupniSoubor),pdfFile);
					vysledek = true;

					Log.Debug("Převod vloženého souboru do TMP souboru - {0}",vystupniSoubor);
				}
			}
			else
			{
				GWflConversionResult result;
				GWflConversionResultItem konverzeDoPdf = new GWflConversionResultItem();

				// Path.GetExtension includes the dot, so .EML in any letter case selects the EML
				// conversion.
				if (Path.GetExtension(fullPathFileName).ToUpper() == "EML" || Path.GetExtension(fullPathFileName).ToUpper() == ".EML")
				{
					//pokud je soubor typu EML, provede se zde rozbor EML
					Log.Debug("[ZmenaDatovehoFormatu] Provedení prvotního rozboru EML souboru a jeho příloh.");

					List<GWflEleFile> prilohyEMLSouboru = new List<GWflEleFile>();
					List<string> namePrilohEmldoWarning = new List<string>();
					string nameTempPrilohEmlWarning = "";
					Log.Debug("[ZmenaDatovehoFormatu] Volání konverze EML souboru.");
					konverzeDoPdf = ws.KonverzeEmlDoPDF(fullPathFileName, out prilohyEMLSouboru); // zde konverze EML do PDF
					Log.Debug("[ZmenaDatovehoFormatu] Volání konverze EML souboru - Konec.");

					vysledek = konverzeDoPdf.Result;
					Log.Debug("Volání konverze EML souboru - výsledek: {0}", vysledek);
					if (vysledek)
					{
						vystupniSoubor = Path.GetDirectoryName(fullPathFileName) + "\\" + Path.GetFileNameWithoutExtension(fullPathFileName) + ".pdf";
						// File.Copy does not overwrite here; the converter's own result file is
						// removed after copying.
						File.Copy(konverzeDoPdf.ResultFile.FilePath, vystupniSoubor);

						// při konverzi EML zůstane tmp soubor EML, kvůli které to pak máme v celé karavaně správně uloženo. Je proto potřeba očistit...
						IGWflCommon.TryDeleteFile(konverzeDoPdf.ResultFile.FilePath);

						Log.Debug("Počet příloh EML souboru: {0}", prilohyEMLSouboru.Count);
						if (prilohyEMLSouboru.Count > 0) // byly nalezeny přílohy
						{
							// Attachments whose extension cannot be read, or that are neither
							// convertible nor PDF, are collected by name in the warning list and
							// string.
							foreach (GWflEleFile prilohaEML in prilohyEMLSouboru)
							{
								bool pripona = false;
								string priponaVystupuDoDb = "";

								try
								{
									priponaVystupuDoDb = Path.GetExtension(prilohaEML.FileName).ToUpper();
									pripona = true;
								}
								catch
								{
									pripona = false;
									namePrilohEmldoWarning.Add(prilohaEML.FileName);
									nameTempPrilohEmlWarning = nameTempPrilohEmlWarning + prilohaEML.FileName + "\n";
									Log.Debug("Přílohu : {0} nelze zpracovat.", prilohaEML.FileName);
								}

								if (pripona && !new GFileConversion().LzeSouborKonvertovatDoPdf(priponaVystupuDoDb,false) && (priponaVystupuDoDb != "PDF" && priponaVystupuDoDb != ".PDF"))
								{
									namePrilohEmldoWarning.Add(prilohaEML.FileName);
									nameTempPrilohEmlWarning = nameTempPrilohEmlWarning + prilohaEML.FileName + "\n";
								}
							}

						}
					}
				}
				else
				{
					Log.Debug("[ZmenaDatovehoFormatu] Volání konverze neEML souboru.");
					// zde konverze do PDF ---------------
					result = this.KonverzeDoPDF(fullPathFileName, ref vystupniSoubor);

					// KonverzeDoPDF throws on failure. On return, a non-PDF output switches the
					// clause to a separate attachment and records the output extension without its
					// dot.
					string outputFileExtension = Path.GetExtension(vystupniSoubor).TrimStart('.').ToLower();
					if (outputFileExtension != "pdf")
					{
						detailAutKonverze.DolozkaJakoPriloha = true;
						detailAutKonverze.PriponaVystupnihoSouboru = outputFileExtension;
					}
					if (result.Result == true)
					{
						// The first successful item is kept, so items failed, ok, ok give the
						// second one. If the overall result failed, the last item is kept for its
						// error message.
						foreach (GWflConversionResultItem item in result.Items)
						{
							if (item.Result == true)
							{
								konverzeDoPdf = item;
								Log.Debug("Volání konverze neEML souboru - výsledek: OK");
								break;
							}
						}
					}
					else
					{
						// není nalezena položka s výsledkem true, proto vyskytnuli chyba: zjistim informace posledni polozky
						foreach (GWflConversionResultItem item in result.Items)
						{
							konverzeDoPdf = item;
						}
						Log.Debug("Volání konverze neEML souboru - výsledek: {0}", result.ErrorText);
					}
					Log.Debug("[ZmenaDatovehoFormatu] Volání konverze neEML souboru - Konec.");
				}

				// The chosen item becomes the history source for phase 1 and for
				// UlozeniSouboruZmenyFormatuDokumentu.
				detailAutKonverze.KonverzeDoPdfResult = konverzeDoPdf;

				if (konverzeDoPdf.Result)
				{
					vysledek = true;

				}
				else
				{
					Log.Debug("Nepodařilo se provést změnu datového formátu s chybou: {0}",chyba);
					chyba = konverzeDoPdf.ErrMsg;
					// A failed item throws GException carrying its ErrMsg.
					throw new GException(25300041, 25350035, new object[] { chyba });
				}
			}

			if (vysledek)
			{
                // MIME types here are upper-case extensions with the dot, e.g. .PDF.
                detailAutKonverze.MimeTypeVystupu = Path.GetExtension(vystupniSoubor).ToUpper();

				// The SHA256 output hash is computed only when the clause is stored separately.
				if (detailAutKonverze.DolozkaJakoPriloha)
				{
					Log.Debug("[ZmenaDatovehoFormatu] Výpočet hash výstupního souboru: ");
					using (var fsForHash = System.IO.File.OpenRead(vystupniSoubor))
					{
						Log.Debug("Výpočet hash výstupního souboru délka souboru:{0}", fsForHash.Length);
						hash = ws.ComputeHash(fsForHash, HashAlgEnum.SHA256, out hashAlgName);

						detailAutKonverze.HashVystupu = (string)hash;
						detailAutKonverze.HashAlgoritmusVystupu = (string)hashAlgName;

						fsForHash.Close();
					}
					Log.Debug("Výpočet hash souboru hash:{0}", hash);
					Log.Debug("Výpočet hash souboru hashAlgName: {0}", hashAlgName);
				}
            
                // The input hash is taken from the _overeni copy, that is, from the unconverted
                // input.
                detailAutKonverze.MimeTypeVstupu = Path.GetExtension(outputFile).ToUpper();

				Log.Debug("[ZmenaDatovehoFormatu] Výpočet hash souboru: ");
				using (var fsForHash = System.IO.File.OpenRead(outputFile))
				{
					Log.Debug("Výpočet hash souboru délka souboru:{0}", fsForHash.Length);
					hash = ws.ComputeHash(fsForHash, HashAlgEnum.SHA256, out hashAlgName);

					detailAutKonverze.HashVstupu = (string)hash;
					detailAutKonverze.HashAlgoritmus = (string)hashAlgName;

					fsForHash.Close();
				}
				Log.Debug("Výpočet hash souboru hash:{0}", hash);
				Log.Debug("Výpočet hash souboru hashAlgName: {0}", hashAlgName);

				Log.Debug("[ZmenaDatovehoFormatu] Ověření podpisů a razítek vstupu.");
				GRakOvereni rako = new GRakOvereni();
				bool vstup_primitivni;
				// Signatures and timestamps of the input copy are checked against m_oIxbVstup, and
				// the resulting text is stored in TextOvereniVstupu. The copy is deleted
				// afterwards whatever the result.
				detailAutKonverze.TextOvereniVstupu = rako.OverPodpisATsa(outputFile, this.m_oIxbVstup, detailAutKonverze, out vstup_primitivni);


				//zatim provedeno i pokud mi typ na vstupu je primitivni
				Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(outputFile);

				
				GRakDolozka wfls = this.CreateServer<GRakDolozka>();
				// GRakDolozka adds the verification clause; with a separate clause, the later
				// steps read it from DolozkaPDFFileBytes.
				wfls.DoplnitKonverzniDolozku(detailAutKonverze, vystupniSoubor, Telvovio.Wfl.Interface.TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu, false);
               
                
                if (!detailAutKonverze.DolozkaJakoPriloha) //nebudu doplnovat extension u vystupu, pokud se doloha uklada jako priloha
                {
                     //pokud nekonci na .pdf
                    if (!Path.GetExtension(vystupniSoubor).ToLower().Contains("pdf"))
                    {
                        vystupniSoubor = Path.GetFileNameWithoutExtension(vystupniSoubor) + ".pdf";
				    }
                }

				// With an embedded clause the output itself is signed. With a separate clause, the
				// clause bytes are written to a temp PDF, signed there and read back, and the temp
				// file is removed.
				if (podepsat)
				{

                    if (!detailAutKonverze.DolozkaJakoPriloha)
                    {
                        Log.Debug("[ZmenaDatovehoFormatu] Výsledkem je PDF a bude podepsán.");
                        this.SignWithTS(vystupniSoubor, TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu);
                    }
                    else
                    {

                        Log.Debug("[ZmenaDatovehoFormatu] Výsledkem není PDF, bude podepsána doložka.");


                        string sourcePathFName = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), ".pdf");
                        GIOSupport.BytesToFile(detailAutKonverze.DolozkaPDFFileBytes, sourcePathFName);
                        SignWithTS(sourcePathFName, TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu);
                        detailAutKonverze.DolozkaPDFFileBytes = (Byte[])GIOSupport.FileToBytes(sourcePathFName);
                        Telvovio.Wfl.Interface.IGWflCommon.TryDeleteFile(sourcePathFName);
                    }
				}
			}
			return vysledek;
		}

		[Obsolete("Již nepoužívaná metoda")]
		private bool ZmenaDatovehoFormatuEML(string fullPathFileName, ref GDetailAutKonverze detailAutKonverze, out string vystupniSoubor, out string chyba)
		{
		    // Converts an EML file and returns only the result flag; both out values stay empty.
		    chyba = "";
			vystupniSoubor = "";
			GWflEle ws = new GWflEle();
			Log.Debug("[ZmenaDatovehoFormatuEML] Volání procesu konverze EML souboru do PDF.");
			List<GWflEleFile> prilohyEMLSouboru = new List<GWflEleFile>();
            List<string> namePrilohEmldoWarning = new List<string>();
			GWflConversionResultItem konverzeDoPdf = ws.KonverzeEmlDoPDF(fullPathFileName, out prilohyEMLSouboru); // zde konverze EML do PDF
			return konverzeDoPdf.Result;
		}

		private void UlozeniSouboruZmenyFormatuDokumentu(ref GDetailAutKonverze detailAutKonverze, string vystupniSoubor, GWflhkonDto wflhkonDto, out string chyba)
		{
			Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Uložení výsledku změny datového formátu - START.");

			chyba = "";
			GWflEle ws = this.CreateServer<GWflEle>();
			// isAkoWithRakpid records whether the detail came from a stored request, which decides
			// whether the completion event is raised at the end.
			bool isAkoWithRakpid = false;

			bool activeZnacka = false;
			bool nazev = false;

			try
			{
				isAkoWithRakpid = !detailAutKonverze.DetailAutKonverze.ixp_rak.IsNullOrEmpty;

				// With an empty ixp_vstup nothing is stored, but the request row is still written
				// below.
				if (!detailAutKonverze.DetailAutKonverze.ixp_vstup.IsNullOrEmpty) //po verzi 203.24 uz nutno ukladat vzdy
				{
					GFileInsertConfig insertConfig;

				    // Throws when the output file is missing, before any flags change.
				    new GRakDolozka().TestSouboruWithException(vystupniSoubor);

					if (this.ServerContext.DebugMode)
					{
					    string resultFileContentDebug = vystupniSoubor + ".FINAL_VERZE_PRED_ULOZENIM_DEBUG_PDF.pdf";
					    Log.Debug("DEBUG Kopie výsledného PDF před uložením do úložiště po ZDF je uložena do souboru {0}", resultFileContentDebug);
						File.Copy(vystupniSoubor, resultFileContentDebug, true);
					}
					// Attachment branch: the original version and version argument -1 get flags
					// set with zeros. A new attachment is then inserted with the original's base
					// name and the output's extension, so smlouva.docx with a .pdf output gives
					// smlouva.pdf.
					if (detailAutKonverze.DetailAutKonverze.s_priloha == (Int16)1)
					{
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení příznaků původní verze elektronické přílohy.");
						GInt32 cisloVerze = ws.GetVerzeDleIxsUlo(detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.DetailAutKonverze.ixs_ulo);
						ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb, cisloVerze, 0, 0, GetServerDateTime(), 1);
						
						ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb, -1, 0, 0, GetServerDateTime(), 1);

						GFileIXBGorDatasetDataSet.WFL_IXBRow originalEDocRow = this.CreateServer<GWflspri>().NactiInfoOElektronickePriloze(detailAutKonverze.DetailAutKonverze.ixb, cisloVerze);

						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Vložení nové verze elektronické přílohy s ověřením podpisů a razítek.");
						insertConfig = new GFileInsertConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, GString.Null, TypElpEpxEnum.Priloha, Path.GetFileNameWithoutExtension(originalEDocRow.SOUBOR) + Path.GetExtension(vystupniSoubor), GIOSupport.FileToBytes(vystupniSoubor));
						insertConfig.PorCisloPrilohy = detailAutKonverze.PorCisloPrilohy;
						insertConfig.IxbPuv = detailAutKonverze.DetailAutKonverze.ixb;
						insertConfig.PrizRo = 1;
						insertConfig.SignVerifyConfig = new GWflSignVerifyConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, GString.Null);
						insertConfig.Titulek = originalEDocRow.POPIS;
						insertConfig.Popis = originalEDocRow.POPIS_DMS;
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Validace před uložením výstupního dokumentu");
						// PDF/A validation before storing runs only when gin_ele_pvnpdfa is not 0
						// and the output extension contains PDF.
						string validacePDF = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_ele_pvnpdfa", "0");
						if (Path.GetExtension(vystupniSoubor).ToUpper().Contains("PDF") && validacePDF != "0")
						{
							this.CreateServer<GRakDolozka>().ValidacePDF(vystupniSoubor, "před uložením výstupního dokumentu");
						}

						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Vložení el. přílohy - volání AL");
						ws.VlozEDokument(insertConfig);

						GInt16 casRaz;
						// Unless the clause is separate, the stored version must carry a valid
						// signature and timestamp under CertificateTPrint. Otherwise the
						// just-inserted version is removed if it is still the latest, and
						// GTypSgnException is thrown either way.
						if (!detailAutKonverze.DolozkaJakoPriloha && !this.CreateServer<GRakOvereni>().OverPriznakPodpisuACasovehoRazitka(insertConfig.IxbNew, insertConfig.IxsUloNew, GString.Null, this.CertificateTPrint, 4, out casRaz))
						{
							try
							{
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Odstranění přílohy:");
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Zjištění čísla aktuální verze přílohy:");
								GInt32 cisloAktualniVerzeObrazu = ws.GetPosledniVerzeEDokumentu(insertConfig.IxbNew, true);

								Log.Debug("Číslo aktuální verze: {0}", cisloAktualniVerzeObrazu.Value);
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Zjištění IxsUlo aktuální verze obrazu:");
								GString ixsUloAktualniVerze = ws.GetIxsUloEDokumentu(insertConfig.IxbNew, cisloAktualniVerzeObrazu);

								Log.Debug("IxsUlo aktuální verze: {0}", ixsUloAktualniVerze.Value);
								// Removal happens only if the newest ixs_ulo equals the one just
								// inserted, so a different newest version is left in place.
								if (ixsUloAktualniVerze.Value.Equals(insertConfig.IxsUloNew.Value))
								{
									Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Odstranění přílohy - volání AL");
									ws.SmazPosledniVerziEDokumentu(insertConfig.Ixp, insertConfig.IxbNew, true);
								}
								else
								{
									Log.Debug("Nelze odstranit obraz - uložená verze IxsUlo {0} po ZDF neodpovídá aktuální poslední verzi.",insertConfig.IxsUloNew.Value);
								}
							}
							catch(GException e)
							{ 
								// A failure while removing is wrapped into GTypSgnException with
								// the original as its inner exception.
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Výsledek operace pravděpodobně není správně podepsán nebo opatřen časovým razítkem a nelze dále pokračovat ve zpracování.");
                                throw new GTypSgnException(25300116, 25350053, Assembly.GetExecutingAssembly(), e);
							}
							Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Výsledek operace pravděpodobně není správně podepsán nebo opatřen časovým razítkem a nelze dále pokračovat ve zpracování.");
							throw new GTypSgnException(25300117, 25350053, Assembly.GetExecutingAssembly());
						}

						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení příznaků elektronické přílohy.");
						// The new version gets its final flags and is marked as PDF-A.
						ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, insertConfig.IxbNew, -1, 1, 1, GetServerDateTime(), 1);

						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení typu konvertovaného souboru na PDF-A.");
						ws.NastavTypKonvertovanehoSouboru(detailAutKonverze.DetailAutKonverze.ixp_vstup, insertConfig.IxbNew, "PDF-A", true);
					}
					else
					{
						// Image branch: the same steps as for attachments, but the new version is
						// inserted under the existing ixb instead of as a new attachment.
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení příznaků původní verze elektronického obrazu.");
						GWflElObraz wfl_eleobraz = this.CreateServer<GWflElObraz>();
						GInt32 cisloVerze = ws.GetVerzeDleIxsUlo(detailAutKonverze.DetailAutKonverze.ixb, detailAutKonverze.DetailAutKonverze.ixs_ulo);
						ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb, cisloVerze, 0, 0, GetServerDateTime(), 1);

						ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb, -1, 0, 0, GetServerDateTime(), 1);

						GFileIXBGorDatasetDataSet.WFL_IXBRow originalEDocRow = wfl_eleobraz.NactiInfoOElektronickemObrazu(detailAutKonverze.DetailAutKonverze.ixp_vstup, cisloVerze);
 
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Vložení nové verze elektronického obrazu s ověřením.");
						insertConfig = new GFileInsertConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, detailAutKonverze.DetailAutKonverze.ixb, TypElpEpxEnum.Obraz, Path.GetFileNameWithoutExtension(originalEDocRow.SOUBOR) + Path.GetExtension(vystupniSoubor), GIOSupport.FileToBytes(vystupniSoubor));
						insertConfig.SignVerifyConfig = new GWflSignVerifyConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, GString.Null);
						insertConfig.Titulek = originalEDocRow.POPIS;
						insertConfig.Popis = originalEDocRow.POPIS_DMS;
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Validace před uložením výstupního dokumentu");
						string validacePDF = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_ele_pvnpdfa", "0");
						if (Path.GetExtension(vystupniSoubor).ToUpper().Contains("PDF") && validacePDF != "0")
						{
							this.CreateServer<GRakDolozka>().ValidacePDF(vystupniSoubor, "před uložením výstupního dokumentu");
						}
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Vložení obrazu - volání AL");
						ws.VlozEDokument(insertConfig);

						GInt16 casRaz;
						if (!detailAutKonverze.DolozkaJakoPriloha && !this.CreateServer<GRakOvereni>().OverPriznakPodpisuACasovehoRazitka(insertConfig.IxbNew, insertConfig.IxsUloNew, GString.Null, this.CertificateTPrint, 4, out casRaz))
						{
							try
							{
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Odstranění obrazu:");
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Zjištění čísla aktuální verze obrazu:");
								GInt32 cisloAktualniVerzeObrazu = ws.GetPosledniVerzeEDokumentu(insertConfig.IxbNew, true);
								Log.Debug("Číslo aktuální verze: {0}", cisloAktualniVerzeObrazu.Value);

								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Zjištění IxsUlo aktuální verze obrazu:");
								GString ixsUloAktualniVerze = ws.GetIxsUloEDokumentu(insertConfig.IxbNew, cisloAktualniVerzeObrazu);
								Log.Debug("IxsUlo aktuální verze: {0}", ixsUloAktualniVerze.Value);


								if (ixsUloAktualniVerze.Value.Equals(insertConfig.IxsUloNew.Value))
								{
									Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Odstranění obrazu - volání AL");
									ws.SmazPosledniVerziEDokumentu(insertConfig.Ixp, insertConfig.IxbNew, true); // pro obraz -> jen posledni verze
								}
								else
								{
									Log.Debug("Nelze odstranit obraz - uložená verze IxsUlo {0} po ZDF neodpovídá aktuální poslední verzi.", insertConfig.IxsUloNew.Value);
								}
							}
							catch(GException e)
							{
                                Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Výsledek operace pravděpodobně není správně podepsán nebo opatřen časovým razítkem a nelze dále pokračovat ve zpracování.");
                                throw new GTypSgnException(25300113, 23100216, Assembly.GetExecutingAssembly(), e);
							}
                            Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Výsledek operace pravděpodobně není správně podepsán nebo opatřen časovým razítkem a nelze dále pokračovat ve zpracování.");
                            throw new GTypSgnException(25300115, 23100217, Assembly.GetExecutingAssembly());
						}

						// zápis do historie
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Zápis do historie.");
						GWflSecurityCommon.GetSaveHistText(Path.GetFileName(vystupniSoubor), activeZnacka, nazev, chyba);

						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení příznaků elektronického obrazu.");
						ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, insertConfig.IxbNew, -1, 1, 1, GetServerDateTime(), 1);

						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení typu konvertovaného souboru na PDF-A.");
						ws.NastavTypKonvertovanehoSouboru(detailAutKonverze.DetailAutKonverze.ixp_vstup, insertConfig.IxbNew, "PDF-A", true);
					}

					// A separate clause is stored as a further read-only attachment named after
					// NazevSouboruSamostatneDolozky with .pdf; empty clause bytes raise
					// GException.
					if (detailAutKonverze.DolozkaJakoPriloha)
					{
						Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Uložení doložky jako přílohy dokumentu.");
						if (detailAutKonverze.DolozkaPDFFileBytes.Length > 0)
						{
							Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Vložení doložky jako nové elektronické přílohy.");
							insertConfig = new GFileInsertConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, GString.Null, TypElpEpxEnum.Priloha, Path.GetFileNameWithoutExtension(detailAutKonverze.NazevSouboruSamostatneDolozky) + ".pdf", detailAutKonverze.DolozkaPDFFileBytes);
							insertConfig.PrizRo = 1;
							insertConfig.SignVerifyConfig = new GWflSignVerifyConfig(detailAutKonverze.DetailAutKonverze.ixp_vstup, GString.Null);
							insertConfig.Titulek = detailAutKonverze.NazevPrilohySamostatneDolozky;
							insertConfig.Popis = detailAutKonverze.NazevPrilohySamostatneDolozky;
                            if (this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_ele_pvnpdfa", "0") != "0")
							{
								Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Validace před uložením doložky");
								// The clause bytes are validated through a temp PDF file that is
								// deleted afterwards.
								string tmpDolozka = GTempFiles.CreateTempFile(GTempFiles.GetTempDirectory(), ".pdf");
								GIOSupport.BytesToFile(detailAutKonverze.DolozkaPDFFileBytes, tmpDolozka);
								this.CreateServer<GRakDolozka>().ValidacePDF(tmpDolozka, "před uložením doložky");
							    IGWflCommon.TryDeleteFile(tmpDolozka);
							}
							Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Vložení el. přílohy - volání AL");
							ws.VlozEDokument(insertConfig);

							Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení příznaků elektronické přílohy.");
							ws.NastavPriznaky(detailAutKonverze.DetailAutKonverze.ixp_vstup, insertConfig.IxbNew, -1, 1, 1, GetServerDateTime(), 1);

							Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Nastavení typu přílohy doložky na PDF-A.");
							ws.NastavTypKonvertovanehoSouboru(detailAutKonverze.DetailAutKonverze.ixp_vstup, insertConfig.IxbNew, "PDF-A", true);
						}
						else
						{
							throw new GException(25300151, 25350101);
						}
					}

					// IxsUloVystup comes from the last insert, so with a separate clause it holds
					// the clause's ixs_ulo.
					detailAutKonverze.IxsUloVystup = insertConfig.IxsUloNew;

					this.CreateServer<GParCommon>().NastaveniNeoznaceneKonverze(detailAutKonverze.IxsUloVystup, true);
					// History is written from the conversion result item when there is one,
					// otherwise from the phase 1 DTO; with neither, no history record is added.
					if (detailAutKonverze.KonverzeDoPdfResult != null)
					{
						detailAutKonverze.KonverzeDoPdfResult.IxsUloKonv = detailAutKonverze.IxsUloVstup;
						detailAutKonverze.KonverzeDoPdfResult.IxsUloVysl = detailAutKonverze.IxsUloVystup;
						this.CreateServer<GWflhkon>().PridejZaznamDoHistorieKonverzi(detailAutKonverze.KonverzeDoPdfResult);
					}
					else if (wflhkonDto != null)
					{
						wflhkonDto.ixs_ulo = detailAutKonverze.IxsUloVstup;
						wflhkonDto.ixs_ulo_vysl = detailAutKonverze.IxsUloVystup;
						this.CreateServer<GWflhkon>().PridejZaznamDoHistorieKonverzi(wflhkonDto);
					}
				}
			}
			catch(GNonFatalException)
			{
				// GNonFatalException and GException pass unchanged; any other exception becomes
				// GWflServerException.
				throw;
			}
			catch (GException)
			{
			    throw;
			}

			catch(Exception e)
			{
				throw new GWflServerException(25300032, 25350025, e);
			}

			// Writes the request row inside the current transaction without creating input or
			// output PIDs; this runs even when nothing was stored above.
			this.PorizeniAutKonverze(ref detailAutKonverze, false, detailAutKonverze.DetailAutKonverze.ixp_vstup, false, false);
					

			if (isAkoWithRakpid)
			{
				#region vytvoreni notifikace
				// Only requests that had an ID when this method started raise event
				// rak_uda_vyrizad, with parameters of the form ixp_rak=<ID>;.
				String eventParameters = "ixp_rak=" + detailAutKonverze.DetailAutKonverze.ixp_rak + ";";
				Log.Debug("Založení události Vyřízení žádosti o autorizovanou konverzi, převod nebo změnu datového formátu do ZUDu - EventParameters:{0}", eventParameters);
				this.CreateServer<GSharedLogic>().RaiseEvent("rak_uda_vyrizad", eventParameters);
				#endregion
			}
			Log.Debug("[UlozeniSouboruZmenyFormatuDokumentu] Uložení výsledku změny datového formátu - END.");
		}



		private Telvovio.Security.Service.GCertificate VyhledejCertifikat()
		{
			// Takes the thumbprint set for conversion type KonverzeDoDZ and finds that certificate
			// in the personal store; a missing or unassigned certificate raises
			// GNonFatalException.
			Log.Debug("[VyhledejCertifikat] Vyhledání certifikátu - START.");
			string otisk_certifikatu = VyhledejOtiskCertifikatu(Telvovio.Wfl.Interface.TypAutorizovaneKonverzeEnum.KonverzeDoDZ);

			Log.Debug("Vyhledaný otisk certifikátu v nastavení: {0}", otisk_certifikatu);

			// Nacteni pecetniho certifikatu
			Telvovio.Security.Service.GCertStore store = new Telvovio.Security.Service.GCertStore();

			Log.Debug("Vyhledání certifikátu GetMyCertByTPrint 23900477 / 1: l_sQCACertifikat {0}", otisk_certifikatu);

			Telvovio.Security.Service.GCertificate certPecet = store.GetMyCertByTPrint(otisk_certifikatu, null);
			if ((certPecet == null) || (!certPecet.IsAssigned))
			{
				Log.Debug("[VyhledejCertifikat] Vyhledání certifikátu NENALEZEN 23900477 / 3 NENALEZEN");

				Log.Debug(GResources.GetResourceText(25350028));
				throw new GNonFatalException(25300057, 25350024);
			}

			// CertificateTPrint takes the thumbprint as reported by the found certificate.
			this.CertificateTPrint = certPecet.Thumbprint;

			Log.Debug("[VyhledejCertifikat] Vyhledání certifikátu NENALEZEN 23900477 / 4 NALEZEN");
			Log.Debug("SubjectSimpleName={0}", certPecet.SubjectSimpleName);
			Log.Debug("SubjectOrganisation={0}", certPecet.SubjectOrganisation);
			Log.Debug("SerialNumber={0}", certPecet.SerialNumber);
			Log.Debug("Thumbprint={0}", certPecet.Thumbprint);
			Log.Debug("[VyhledejCertifikat] Vyhledání certifikátu - END.");

			return certPecet;
		}

		private string VyhledejOtiskCertifikatu(TypAutorizovaneKonverzeEnum typAutorizovaneKonverze)
		{
			Log.Debug("[VyhledejOtiskCertifikatu] Vyhledání otisku certifikátu - START.");
			string otisk_certifikatu = string.Empty;
			// Sources of the thumbprint by type: PrevodQCA for transfer to digital form and AKQCA
			// for KonverzeDoDZ. A format change uses ZDFQCA in phase GSARAK01 and
			// m_sHashCertifikatuPodpisuPeceti in phase GSSZUD01.
			if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.ZadostOPrevodDoDigitalniPodoby)
			{
				otisk_certifikatu = UserSettings.GetUserSetting("000000N0C76C", "PrevodQCA");
			}
			else if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.ZadostOZmenuDatovehoFormatu)
			{
				if (ApplicationInfo.Faze.ToString().ToUpper() == "GSARAK01")
				{
					otisk_certifikatu = UserSettings.GetUserSetting("000000N0C76C", "ZDFQCA");
				}
				else if (ApplicationInfo.Faze.ToString().ToUpper() == "GSSZUD01")
				{
					Log.Debug("[VyhledejOtiskCertifikatu] GSSZUD01: " + m_sHashCertifikatuPodpisuPeceti.ToString());
					otisk_certifikatu = (string)m_sHashCertifikatuPodpisuPeceti;
				}
				// For a format change, an empty value falls back to the OtiskCerRAK setting under
				// a second settings key.
				if (string.IsNullOrEmpty(otisk_certifikatu))
				{
					Log.Debug("[VyhledejOtiskCertifikatu] Vyhledání certifikátu v nastavení aplikace mimo RAK");
					otisk_certifikatu = ServerContext.GetUserSettings().GetUserSetting("GDEV00N0BMRD", "OtiskCerRAK");
				}
			}
			else if (typAutorizovaneKonverze == TypAutorizovaneKonverzeEnum.KonverzeDoDZ)
			{
				otisk_certifikatu = UserSettings.GetUserSetting("000000N0C76C", "AKQCA");
			}

			// Any type or setting that yields no thumbprint raises GNonFatalException; otherwise
			// the thumbprint is also stored in CertificateTPrint.
			if (string.IsNullOrEmpty(otisk_certifikatu))
			{
				Log.Debug(GResources.GetResourceText(25350027) + " :" + otisk_certifikatu);
				throw new GNonFatalException(25300031, 25350023);
			}

			Log.Debug("Vyhledaný certifikát v nastavení: {0}", otisk_certifikatu);

			this.CertificateTPrint = otisk_certifikatu;
			Log.Debug("[VyhledejOtiskCertifikatu] Vyhledání otisku certifikátu - END.");
			return otisk_certifikatu;
		}

		public void SignWithTS(string konverzePdfFile, Telvovio.Wfl.Interface.TypAutorizovaneKonverzeEnum typAutorizovaneKonverzeEnum)
		{
			Log.Debug("[SignWithTS] Podepsání dokumentu a přidání časového razítka - START.");
            // The file must exist before signing, and again after the signed bytes are written
            // back.
            new GRakDolozka().TestSouboruWithException(konverzePdfFile); //876 .pdf not exist
			string otisk_certifikatu = VyhledejOtiskCertifikatu(typAutorizovaneKonverzeEnum);
			Log.Debug("[SignWithTS] Otisk certifikátu podpisu/pečeti:" + otisk_certifikatu);

            // The config gets no identifier, the current server time, the flag true and the
            // thumbprint from the settings.
            Telvovio.Wfl.Interface.GWflSignCreateConfig signConfig = new GWflSignCreateConfig(
                GString.Null,
                this.GetServerDateTime(),
                true,
                otisk_certifikatu);

			try
			{
				signConfig.FileToSign.FileName = Path.GetFileName(konverzePdfFile);
				signConfig.FileToSign.Set(GIOSupport.FileToBytes(konverzePdfFile), Path.GetExtension(konverzePdfFile));

				// PodepisElektronickyDokument edits the config by ref; the signed bytes are then
				// written over the input file.
				new GWflEle().PodepisElektronickyDokument(ref signConfig, false); // ale config se zde edituje - vrací se do něj nový IXS_ULO 

				GIOSupport.BytesToFile(signConfig.SignedFile.GetFileData(), konverzePdfFile, true); 

				if (this.ServerContext.DebugMode)
				{
					string resultPdfSignedDebug = GTempFiles.CreateTempFile() + ".Po_PODPISU_DEBUG_PDF.pdf";
				    Log.Debug("Kopie výsledku podpisu pdf je uložena do souboru {0}", resultPdfSignedDebug);
					System.IO.File.Copy(konverzePdfFile, resultPdfSignedDebug, true);
					this.CreateServer<GRakDolozka>().ValidacePDF(konverzePdfFile, "po podpisu výstupního dokumentu");
				}
			}
			finally
			{
				// The config is disposed even when signing throws.
				signConfig.Dispose();
			}

			new GRakDolozka().TestSouboruWithException(konverzePdfFile); //876 .pdf not exist
			Log.Debug("[SignWithTS] Podepsání dokumentu a přidání časového razítka - END.");
		}

		// The conversion service's two-step timestamp exchange (GHTTPTSPClient) is not here: the file is
		// signed with a timestamp as SignWithTS does; no second response comes back.
		public bool SignPdfWithTSA(string pdfFile, GDetailAutKonverze detailAutKonverze, System.Xml.XmlDocument baseResponse, out System.Xml.XmlDocument secondResponse, out string ErrorText)
		{
			secondResponse = null;
			ErrorText = null;
			// Exceptions from signing are not rethrown: their message goes to ErrorText and the
			// method returns false.
			try
			{
				SignWithTS(pdfFile, detailAutKonverze.TypAutorizovaneKonverze);
				return true;
			}
			catch (Exception ex)
			{
				ErrorText = ex.Message;
				return false;
			}
		}

		
		#region toGINT16

		/// <summary>
		/// Maps a flag to the form the stored procedure expects: true gives 1 and false gives 0.
		/// </summary>
		protected GInt16 BoolToGInt16(bool priznak)
		{
			if (priznak)
			{
				return new GInt16(1);
			}
			else
			{
				return new GInt16(0);
			}
		}

		#endregion

		#endregion
	}
}
