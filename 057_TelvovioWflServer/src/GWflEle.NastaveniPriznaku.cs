using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Třída slouží k obsluze elektronických dokumentů.
	/// </summary>
	public partial class GWflEle : GWflCommon,
		ELDENIAServerGenerator482,
		IGWflEle
	{
		#region Obsluha elektronických dokumentů

		#region Stažení a editace elektronických dokumentů

		#region OtevriEDokumentDoSouboru

		/// <summary>
		/// Stáhne soubor v dané verzi do pracovního souboru a vrátí jeho cestu.
		/// </summary>
		/// <param name="ixb">IXB souboru, se kterým se má pracovat.</param>
		/// <param name="verze">Verze, ve které se má soubor otevřít.</param>
		public string OtevriEDokumentDoSouboru(GString ixb, GInt32 verze)
		{			
			GString fileName, ext, ixsUlo;
			GInt16 typZip;
			return OtevriEDokumentDoSouboru(ixb, verze, out fileName, out ext, out typZip, out ixsUlo, true);
		}

		/// <summary>
		/// Stáhne soubor v dané verzi do pracovního souboru a vrátí jeho cestu.
		/// </summary>
		/// <param name="ixb">IXB souboru, se kterým se má pracovat.</param>
		/// <param name="verze">Verze, ve které se má soubor otevřít.</param>
		/// <param name="fileName">Vrací název souboru.</param>		
		/// <param name="ext">Vrací příponu originálu pracovního souboru.</param>
		/// <param name="typZip">Typ ZIPu - typ ZIPu původního přineseného souboru.</param>
		/// <param name="ixsUlo">Vrací obsah položky ixs_ulo, 
		/// která reprezentuje požadovanou verzi souboru.</param>
		public string OtevriEDokumentDoSouboru(GString ixb, GInt32 verze, out GString fileName, out GString ext, out GInt16 typZip, out GString ixsUlo, bool newTransaction)
		{
			// Both arguments are checked before any database work, so a bad call never opens or
			// reinitialises a connection.
			if (ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(29500591, "ixb");
			if (verze == null)
				throw new GArgumentNullException(29500592, "verze");

			// Reinit and CondDbDisconnect are paired on the same flag. With false, the caller's
			// connection stays open and is not committed here.
			if (newTransaction)
				ReinitServerContext();

			try
			{
				Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow detEd;
                wflLog.Log("Detail");
				detEd = DetailEDokumentu2(ixb, verze, false);

				fileName = detEd.SOUBOR;
				ext = detEd.SOUBOR_PRI;
				// TYP_ZIP is parsed as a number. A non-numeric value throws here and reaches the
				// general catch below.
				typZip = GInt16.Parse(detEd.TYP_ZIP);
				ixsUlo = detEd.IXS_ULO;

                wflLog.Log("Stazeni dokumentu");
                // The download is addressed by ixs_ulo, so it fetches exactly the version resolved
                // by the detail call.
                return m_oEle.DownloadIxsUloToFile(Database, ServerContext, ixsUlo, false);
			}
			catch (Telvovio.Ele.Interface.GDocPhysicallyDeletedExc e)
			{
				throw new GNonFatalException(29500593, 23920013, e, ixb.BaseValueTrimmed, e.Message);
			}
			catch (Telvovio.Ele.Interface.GEleDiskCanceledEx e)
			{
				throw new GNonFatalException(29500594, 23920013, e, ixb.BaseValueTrimmed, e.Message);
			}
			catch (Exception e)
			{
				throw new GWflServerException(29500595, 29550046,
					e, ixb.BaseValueTrimmed, e.Message);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

		#region NastavAktivituPrilohySubjektu

		/// <summary>
		/// This public overload always runs in its own transaction.
		/// </summary>
		public void NastavAktivituPrilohySubjektu(GString ixs, GString ixb, GInt16 aktivita)
		{
			NastavAktivituPrilohySubjektu(ixs, ixb, aktivita, true);
		}

		protected void NastavAktivituPrilohySubjektu(GString ixs, GString ixb, GInt16 aktivita, bool newTransaction)
		{
			if (ixs == null || ixs.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(23402245);

			if (newTransaction)
				ReinitServerContext();

			try
			{
				//pokud tabulka obsahuje záznam, provedu UPDATE 
				if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsesx WHERE ixs = ? AND ixb = ?", ixs, ixb) > 0)
					Database.SQL.Execute("UPDATE vas.wflsesx " +
						"SET aktivita = ?, dat_zmena = "+ Database.DBConst.Sysdate + ", zmenu_prov=? " +
						"WHERE ixs = ? AND ixb = ?", aktivita, SessionInfo.IxsZmp, ixs, ixb);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				// The rollback runs even when newTransaction is false, which discards the caller's
				// uncommitted work on the shared connection.
				Database.Rollback();
				throw new GWflServerException(23402246, 23421381, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region ZrusElektronickyDokument

		/// <summary>
		/// Zruší elektronický dokument u subjektu či u obecného subjektu.
		/// </summary>
		/// <param name="ixs">IXS vazebného řádku.</param>
		/// <param name="ixb">IXB souboru, se kterým se má pracovat.</param>
		/// <param name="vazbaKObecnemuSubjektu">True, pokud jde o vazbu k obecnému subjektu.</param>
		protected void ZrusElektronickyDokument(GString ixs, GString ixb, bool vazbaKObecnemuSubjektu, bool newTransaction)
		{
			// A link to a general subject is kept in WFLSESX, and any other link is kept in
			// WFLSEPX. This routing decides which link table gets the cancel.
			if (vazbaKObecnemuSubjektu)
				ZrusElektronickyDokumentOdSubjektu(ixs, ixb, newTransaction);
			else
				ZrusElektronickyDokument(ixs, ixb, newTransaction);
		}

		protected void ZrusElektronickyDokument(GString ixp, GString ixb, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(23402230);

			if (newTransaction)
				ReinitServerContext();

			try
			{
				//pokud tabulka obsahuje záznam, provedu UPDATE 
				if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsepx WHERE ixp = ? AND ixb = ?", ixp, ixb) > 0)
					Database.SQL.Execute("UPDATE vas.wflsepx SET aktivita = 900, "
						+ "dat_zmena = "+ Database.DBConst.Sysdate +", zmenu_prov = ?  "
						+ "WHERE ixp = ? AND ixb = ?", SessionInfo.IxsZmp, ixp, ixb);

				//pokud tabulka obsahuje záznam, provedu UPDATE 
				if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsixb WHERE ixb = ?", ixb) > 0)
					Database.SQL.Execute("UPDATE vas.wflsixb SET aktivita = 900, "
						+ "dat_zmena = "+ Database.DBConst.Sysdate +", zmenu_prov = ?   "
						+ "WHERE ixb = ?", SessionInfo.IxsZmp, ixb);

				if (newTransaction)
					Database.Commit();
			}			
			catch (Exception e)
			{
				// The rollback is unconditional, as in the other cancel, including when the caller
				// owns the transaction.
				Database.Rollback();
				throw new GWflServerException(23400528, 23400528, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		protected void ZrusElektronickyDokumentOdSubjektu(GString ixp, GString ixb, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(23400529);

			if (newTransaction)
				ReinitServerContext();

			try
			{
				//pokud tabulka obsahuje záznam, provedu UPDATE 
				if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsesx WHERE ixs = ? AND ixb = ?", ixp, ixb) > 0)
					Database.SQL.Execute("UPDATE vas.wflsesx SET aktivita = 900, "
						+ "dat_zmena = "+ Database.DBConst.Sysdate +", zmenu_prov = ?  "
						+ "WHERE ixs = ? AND ixb = ?", SessionInfo.IxsZmp, ixp, ixb);

				//pokud tabulka obsahuje záznam, provedu UPDATE 
				if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsixb WHERE ixb = ?", ixb) > 0)
					Database.SQL.Execute("UPDATE vas.wflsixb SET aktivita = 900, "
						+ "dat_zmena = "+ Database.DBConst.Sysdate +", zmenu_prov = ?   "
						+ "WHERE ixb = ?", SessionInfo.IxsZmp, ixb);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(23402229, 23400528, e);

			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

		#region NastavTypKonvertovanehoSouboru

		/// <summary>
		/// Nastaví typ konverze eDokumentu.
		/// </summary>
		/// <param name="ixp">IXP vazebního elDokumentu.</param>
		/// <param name="ixb">IXB eDokumentu.</param>
		/// <param name="kov_typ_soub">Typ konverze eDokumentu.</param>
		/// <param name="zapisWflhixb">True, pokud se mají data zapsat do Wflhixb (nejaktuální verze).</param>
		public void NastavTypKonvertovanehoSouboru(GString ixp, GString ixb, GString kov_typ_soub, bool zapisWflhixb = false)
		{
			NastavTypKonvertovanehoSouboru(ixp, ixb, kov_typ_soub, zapisWflhixb, true);
		}
		#endregion

		#region NastavTypKonvertovanehoSouboru

		/// <summary>
		/// Nastaví typ konverze eDokumentu.
		/// </summary>
		/// <param name="ixp">IXP vazebního elDokumentu.</param>
		/// <param name="ixb">IXB eDokumentu.</param>
		/// <param name="kov_typ_soub">Typ konverze eDokumentu.</param>
		/// <param name="zapisWflhixb">True, pokud se mají data zapsat do Wflhixb (nejaktuální verze).</param>
		internal void NastavTypKonvertovanehoSouboru(GString ixp, GString ixb, GString kov_typ_soub, bool zapisWflhixb, bool newTransaction)
		{
			// With a null version, the ixs_ulo lookup decides which version the WFLHIXB update
			// targets.
			NastavTypKonvertovanehoSouboru(ixp, ixb, GInt32.Null, kov_typ_soub, zapisWflhixb, newTransaction);
		}
		#endregion

		#region NastavitTitulekSouboru

		/// <summary>
		/// Nastaví titulek souboru ve WFLSIXB a WFLHIXB
		/// </summary>
		public void NastavitTitulekSouboru(GString ixb, GInt32 verze, GString titulek)
		{
			NastavitTitulekSouboru(ixb, verze, titulek, true);
		}

		/// <summary>
		/// Nastaví titulek souboru ve WFLSIXB a WFLHIXB
		/// </summary>
		internal void NastavitTitulekSouboru(GString ixb, GInt32 verze, GString titulek, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();
			try
			{
				// The version's ixs_ulo is resolved first. WFLSIXB is updated for the file as a
				// whole, but WFLHIXB only for that one version's row.
				GString ixsUlo = IxsUloEDokumentu(ixb, verze, false);
				Database.SQL.Execute("UPDATE vas.wflsixb SET popis  = ? WHERE ixb = ?", titulek, ixb);
				Database.SQL.Execute("UPDATE vas.wflhixb SET popis  = ? WHERE ixb = ? AND ixs_ulo = ?", titulek, ixb, ixsUlo);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				// Rollback happens only for a transaction this call opened and while still
				// connected, so a caller's outer transaction is not undone here.
				if (newTransaction && Database.Connected)
					Rollback();
				throw new GWflServerException(29500835, 29550277, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// This does not commit. It changes every row with the given ixs_ulo in both tables, and
		/// the caller owns the transaction.
		/// </summary>
		private void Trans_Commit_SetAktivita(GString ixsUlo, GInt16 aktivita)
		{
			Database.SQL.Execute("UPDATE vas.wflsixb SET aktivita = ? WHERE ixs_ulo = ?", aktivita, ixsUlo);
			Database.SQL.Execute("UPDATE vas.wflhixb SET aktivita = ? WHERE ixs_ulo = ?", aktivita, ixsUlo);
		}
		#endregion

		#region NastavitPopisSouboru

		/// <summary>
		/// Nastaví popis souboru ve WFLSIXB a WFLHIXB
		/// </summary>
		public void NastavitPopisSouboru(GString ixb, GInt32 verze, GString popis)
		{
			NastavitPopisSouboru(ixb, verze, popis, true);
		}

		/// <summary>
		/// Nastaví popis souboru ve WFLSIXB a WFLHIXB
		/// </summary>
		internal void NastavitPopisSouboru(GString ixb, GInt32 verze, GString popis, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();
			try
			{
				// The same split applies: the current row of WFLSIXB, but only the chosen version
				// in WFLHIXB.
				GString ixsUlo = IxsUloEDokumentu(ixb, verze, false);
				Database.SQL.Execute("UPDATE vas.wflsixb SET popis_dms  = ? WHERE ixb = ?", popis, ixb);
				Database.SQL.Execute("UPDATE vas.wflhixb SET popis_dms  = ? WHERE ixb = ? AND ixs_ulo = ?", popis, ixb, ixsUlo);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				if (newTransaction && Database.Connected)
					Rollback();
				throw new GWflServerException(29500746, 29550277, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Nastaví typ konverze elektronického dokumentu ve WFLSEPX.
		/// </summary>		
		/// <param name="ixp">IXP.</param>
		/// <param name="ixb">IXB dokumentu.</param>
		/// <param name="kov_typ_soub">Příznak typu konvertovaného dokumentu.</param>	
		internal void NastavTypKonvertovanehoSouboru(GString ixp, GString ixb, GInt32 verze, GString kov_typ_soub, bool zapisWflhixb, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(23402150);

			if (newTransaction)
				ReinitServerContext();

			try
			{
				//pokud tabulka obsahuje záznam, provedu UPDATE 
				if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsepx WHERE ixp = ? AND ixb = ?", ixp, ixb) > 0)
					Database.SQL.Execute("UPDATE vas.wflsepx SET kov_typ_soub  = ? WHERE ixp = ? AND ixb = ?", kov_typ_soub, ixp, ixb);

				// Without zapisWflhixb only the link row is changed. The file and history tables
				// keep their previous conversion type.
				if (zapisWflhixb)
				{
					GString ixsUlo = IxsUloEDokumentu(ixb, verze, false);
					Database.SQL.Execute("UPDATE vas.wflsixb SET kov_typ_soub  = ? WHERE ixb = ?", kov_typ_soub, ixb);
					Database.SQL.Execute("UPDATE vas.wflhixb SET kov_typ_soub  = ? WHERE ixb = ? AND ixs_ulo = ?", kov_typ_soub, ixb, ixsUlo);
				}

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				if (newTransaction && Database.Connected)
					Rollback();
				throw new GWflServerException(23402147, 23421348, e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		#endregion

		#region Elektronické podepisování

		#region NastavIxsCer

		/// <summary>
		/// Zapíše IXS certifikátu v nejaktuálnější verzi souboru 
		/// (v TC_WFLHIXB i TC_WFLSIXB), který byl jím podepsán a nastaví příznak verifikace elektronického podpisu.
		/// </summary>
		/// <param name="ixb">IXB souboru, se kterým se má pracovat.</param>
		/// <param name="ixsCer">IXS certifikátu.</param>
		/// <param name="razitko">True, pokud se jedná o časové razítko.</param>
		/// <param name="prizVerif">Příznak verifikace podpisu.</param>
		/// <param name="stavVerif">Příznak stavu verifikace podpisu.</param>
		/// <param name="doCommit">True, pokud se má provést commit.</param>
		public void NastavIxsCer(GString ixb, GString ixsCer, bool razitko, GInt16 prizVerif, GInt16 stavVerif, bool doCommit)
		{
			// No ReinitServerContext and no disconnect here. The method works on the caller's open
			// connection, and with doCommit false the caller decides when the changes become
			// durable.
			try
			{

				string update = "";

				// A time stamp writes the _c columns and a plain signature writes the base
				// columns. The same fragment is reused for both tables, so the two tables always
				// get the same set of columns.
				if (razitko)
				{
					update = "priz_verif_c = ?,"
							+ "ixs_cer_c = ?,"
							+ "stav_verif_c = ?,";
				}
				else
				{
					update = "priz_verif = ?,"
						+ "ixs_cer = ?,"
						+ "stav_verif = ?,";
				}

				// The placeholder order is fixed. The three values from the chosen fragment come
				// first (prizVerif, ixsCer, stavVerif), then zmenu_prov, then ixb. The trailing
				// comma in each fragment lets it join directly onto "zmenu_prov". Changing a
				// fragment means keeping this argument order in step.
				Database.SQL.Execute("UPDATE vas.wflsixb SET "
					+ update
					+ "zmenu_prov = ?, "
					+ "dat_zmena = "+ Database.DBConst.Sysdate +" "
					+ "WHERE ixb = ?", prizVerif, ixsCer, stavVerif, SessionInfo.IxsZmp, ixb);

				GInt16 serCislo = new GInt16();
				// Only the newest history row (highest ser_cislo) for this file gets the
				// certificate. If SelectImmediate reports no value, the history table is left
				// untouched while WFLSIXB has already been updated.
				if (Database.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE ixb = ?",
					new GString[1] { ixb }, serCislo))
				{
					Database.SQL.Execute("UPDATE vas.wflhixb SET "
					+ update
					+ "zmenu_prov = ?,"
					+ "dat_zmena = "+ Database.DBConst.Sysdate +" "
					+ "WHERE ixb = ? AND ser_cislo = ?", prizVerif, ixsCer, stavVerif, SessionInfo.IxsZmp, ixb, serCislo);
				}

				if (doCommit)
					Database.Commit();
			}
			catch (Exception e)
			{
				// This rollback runs whatever doCommit is, so it also discards uncommitted work of
				// the caller sharing the connection.
				Database.Rollback();
				throw new GWflServerException(29500617, 23400083,
					e, ixb.BaseValueTrimmed);
			}
		}
		#endregion

		#region OznacZeJeDokumentPodepsany

		/// <summary>
		/// Označí, že je dokument elektronicky podepsaný, a nastaví příznak podpisu (S_SGN) ve WFLSEPX.
		/// </summary>
		/// <param name="ixp">IXP.</param>
		/// <param name="ixb">IXB dokumentu.</param>
		/// <param name="prizVerif">Příznak verifikace podpisu.</param>
		/// <param name="stavVerif">Příznak stavu verifikace podpisu.</param>
		/// <param name="ixsCer">IXS certifikátu.</param>
		/// <param name="typElDokumentu">Typ elektronického dokumentu.</param>
		/// <param name="doCommit">True, pokud se má provést commit.</param>
		protected void OznacZeJeDokumentPodepsany(GString ixp, GString ixb, GInt16 prizVerif, GInt16 stavVerif, GString ixsCer, PrizElpIxbEnum typElDokumentu, bool doCommit)
		{
			try
			{
				GInt16 prizElp = new GInt16();

				// Only the three listed types set a value. Any other enum value leaves prizElp at
				// its default-constructed value, and the update still runs.
				switch (typElDokumentu)
				{
					case PrizElpIxbEnum.Dokument:
						prizElp.Value = 1;
						break;
					case PrizElpIxbEnum.Podpis:
						prizElp.Value = 2;
						break;
					case PrizElpIxbEnum.CasoveRazitko:
						prizElp.Value = 3;
						break;
				}

				Database.SQL.Execute("UPDATE vas.wflsixb SET "
					+ "priz_elp = ?,"
					+ "priz_verif = ?,"
					+ "hu_sajn = 10,"
					+ "ixs_cer = ?,"
					+ "stav_verif = ?,"
					+ "zmenu_prov = ?,"
					+ "dat_zmena = "+ Database.DBConst.Sysdate +" "
					+ "WHERE ixb = ?", prizElp, prizVerif, ixsCer, stavVerif, SessionInfo.IxsZmp, ixb);

				GInt16 serCislo = new GInt16();
				if (Database.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE ixb = ?",
					new GString[1] { ixb }, serCislo))
				{
					// The history row of the newest version gets a constant verification flag
					// instead of the passed prizVerif, and stav_verif is not written there.
					Database.SQL.Execute("UPDATE vas.wflhixb SET "
						+ "priz_elp = ?,"
						+ "priz_verif = 10,"
						+ "hu_sajn = 10,"
						+ "ixs_cer = ?,"
						+ "zmenu_prov = ?,"
						+ "dat_zmena = "+ Database.DBConst.Sysdate +" "
						+ "WHERE ixb = ? AND ser_cislo = ?", prizElp, ixsCer, SessionInfo.IxsZmp, ixb, serCislo);
				}

				// The signed flag on the link row is set unconditionally. If no link row matches
				// ixp and ixb, nothing changes here and no error is raised.
				Database.SQL.Execute("UPDATE vas.wflsepx SET s_sgn = 1 WHERE ixp=? AND ixb=?", ixp, ixb);

				if (doCommit)
					Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(23400478, 23400083, e, ixb.BaseValueTrimmed);
			}
		}
		#endregion

		#endregion

		#region OznacZeJeDokumentPouzeProCteni

		/// <summary>
		/// Označí dokument jako určený pouze pro čtení.
		/// </summary>
		/// <param name="ixp">Technický identifikátor vazby.</param>
		/// <param name="ixb">Technický identifikátor souboru - dokumentu.</param>
		/// <param name="prizRo">Příznak WFLSEPX.PRIZ_RO.</param>
		public void OznacZeJeDokumentPouzeProCteni(GString ixp, GString ixb, GInt16 prizRo)
		{
			OznacZeJeDokumentPouzeProCteni(ixp, ixb, prizRo, true);
		}

		/// <summary>
		/// Označí dokument jako určený pouze pro čtení.
		/// </summary>
		/// <param name="ixp">Technický identifikátor vazby.</param>
		/// <param name="ixb">Technický identifikátor souboru - dokumentu.</param>
		/// <param name="prizRo">Příznak WFLSEPX.PRIZ_RO.</param>
		public void OznacZeJeDokumentPouzeProCteni(GString ixp, GString ixb, GInt16 prizRo, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty || ixb == null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(21900069);

			if (newTransaction)
				ReinitServerContext();

			try
			{
				// This is updated without a prior count. A missing link row simply changes
				// nothing.
				Database.SQL.Execute("UPDATE vas.wflsepx SET priz_ro = ? WHERE ixp=? AND ixb=?", prizRo, ixp, ixb);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(21900068, 
					23400083, e, ixb.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region OznacZeJeDokumentVlozenMASem
		/// <summary>
		/// Označí rozpracovaný eDokument jako vložený do mailu.
		/// </summary>
		/// <param name="ixb">IXB eDokumentu.</param>
		/// <param name="ixsulo">IXS_ULO eDokumentu.</param>
		/// <param name="newTransaction">True ve výchozím stavu.</param>
		public void OznacZeJeDokumentVlozenMASem(GString ixb, GString ixsulo, bool newTransaction)
		{
			// The mark is set only if the file has no system mark yet; see NastavitPrizSystem.
			NastavitPrizSystem(PrizSystem.vlozenoMAS, ixb, ixsulo, newTransaction);
		}
		#endregion

		#region OznacZeJePodpisOverenyZUD

		/// <summary>
		/// Označí podpis eDokumentu jako ověřený ZUD.
		/// </summary>
		/// <param name="ixb">IXB eDokumentu.</param>
		/// <param name="ixsUlo">IXS_ULO eDokumentu.</param>
		/// <param name="newTransaction">True ve výchozím stavu.</param>
		public void OznacZeJePodpisOverenyZUD(GString ixb, GString ixsUlo, bool newTransaction)
		{
			NastavitPrizSystem(PrizSystem.overenPodpisZud, ixb, ixsUlo, newTransaction);
		}
		#endregion

		#region NastavitPrizSystem
		/// <summary>
		/// Pomocná metoda pro nastavení do WFLHIXB a WFLSIXB.
		/// </summary>
		public void NastavitPrizSystem(PrizSystem prizSystem, GString ixb, GString ixsUlo)
		{
			NastavitPrizSystem(prizSystem, ixb, ixsUlo, true);
		}

		/// <summary>
		/// Pomocná metoda pro nastavení do WFLHIXB a WFLSIXB.
		/// </summary>
		public void NastavitPrizSystem(PrizSystem prizSystem, GString ixb, GString ixsUlo, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();

			try
			{
				string update = "UPDATE vas.wflsixb "
							  + "SET priz_system = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? "
							  + "WHERE ixb = ? AND ixs_ulo = ? AND priz_system = 0";
				Database.SQL.Execute(update, new GInt16((int)prizSystem), SessionInfo.IxsZmp, ixb, ixsUlo);
                
				string update2 = "UPDATE vas.wflhixb "
							   + "SET priz_system = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? "
							   + "WHERE ixb = ? AND ixs_ulo = ?  AND priz_system = 0";
				// The history row is limited to the same ixs_ulo, so only that version is marked,
				// with the same rule of not overwriting an existing mark.
				Database.SQL.Execute(update2, new GInt16((int)prizSystem), SessionInfo.IxsZmp, ixb, ixsUlo);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(29300168,
					29350103, e,
					ixb.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region OznacZeJeElDokumentKeZverejneni

		/// <summary>
		/// Označí rozpracovaný svazek ze zdroje jako určený ke zveřejnění.
		/// </summary>
		/// <param name="ixp">Technický identifikátor vazby.</param>
		/// <param name="ixb">Technický identifikátor souboru - dokumentu.</param>
		/// <param name="typElp">Příznak wflsepx.typ_elp.</param>
		/// <param name="stavEpxZve">Stav návrhu k zveřejnění z elektronické pošty</param>
		public void OznacZeJeElDokumentKeZverejneni(GString ixp, GString ixb, GInt16 typElp, GInt16 stavEpxZve)
		{
			OznacZeJeElDokumentKeZverejneni(ixp, ixb, typElp, stavEpxZve, true);
		}


		/// <summary>
		/// Označí rozpracovaný svazek ze zdroje jako určený ke zveřejnění.
		/// </summary>
		/// <param name="ixp">Technický identifikátor vazby.</param>
		/// <param name="ixb">Technický identifikátor souboru - dokumentu.</param>
		/// <param name="typElp">Příznak wflsepx.typ_elp.</param>
		/// <param name="stavEpxZve">Stav návrhu k zveřejnění z elektronické pošty</param>
		public void OznacZeJeElDokumentKeZverejneni(GString ixp, GString ixb, GInt16 typElp, 
			GInt16 stavEpxZve, bool newTransaction)
		{

			if (newTransaction)
				ReinitServerContext();

			try
			{
				Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow file;
				// The file detail is read before the update, so an unknown IXB fails before
				// anything is written. Its SOUBOR is used for the history text below.
				file = DetailEDokumentu3(ixb, GInt32.Null, false);

				string query = "UPDATE vas.wflsepx SET "
					+ "stav_epx_zve = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? "
					+ "WHERE ixp = ? AND ixb = ? AND typ_elp = ?";

				// The typ_elp condition restricts the change to the link of that type. If the type
				// does not match, no row changes and no error is raised.
				Database.SQL.Execute(query, stavEpxZve, SessionInfo.IxsZmp, ixp, ixb, typElp);


				GWflhpis hpis = new GWflhpis();
				// Only states 10, 0 and 20 write a history entry, each with its own code. Any
				// other state updates WFLSEPX without a history entry.
				if (stavEpxZve == 10)
				{
					hpis.PridejZmenuDoHistorie(ixp,
						new GInt16(462), 
						new GInt16(462), new GString(GString.Left(file.SOUBOR,50)), false);
				}

				if (stavEpxZve == 0)
				{
					hpis.PridejZmenuDoHistorie(ixp, new GInt16(464),
						new GInt16(464), new GString(GString.Left(file.SOUBOR, 50)), false);
				}
				if (stavEpxZve == 20)
				{
					hpis.PridejZmenuDoHistorie(ixp, new GInt16(465),
						new GInt16(465), new GString(GString.Left(file.SOUBOR, 50)), false);
				}

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(21900334,
					21900058, e, ixb.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region VytvorVazbuMeziDokmentemAPodpisem

		/// <summary>
		/// Vytvoří vazbu mezi dokumentem a podpisem ve WFLVIXB.
		/// </summary>
		/// <param name="ixbSouboru">Identifikátor souboru eDokumentu.</param>
		/// <param name="ixsUloOrig">Identifikátor verze eDokumentu.</param>
		/// <param name="ixbPodpisu">Identifikátor souboru podpisu nebo ČR.</param>
		/// <param name="doCommit">True, pokud se má provést commit.</param>
		public void VytvorVazbuMeziDokmentemAPodpisem(GString ixbSouboru, GString ixsUloOrig, GString ixbPodpisu,
			bool doCommit)
		{
			try
			{
				// Each call inserts a new link row with activity 100. Repeated calls create
				// repeated rows unless the database rejects them.
				Database.SQL.Execute("INSERT INTO vas.wflvixb (ixb_orig,ixs_ulo_orig,ixb_elp,dat_zmena," +
					"zmenu_prov,aktivita) VALUES (?,?,?," + Database.DBConst.Sysdate + ",?,?)", ixbSouboru, ixsUloOrig,
					ixbPodpisu, SessionInfo.IxsZmp, new GInt16(100));

				if (doCommit)
					Database.Commit();
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(23402064,
					23400084, e,
					ixbSouboru.BaseValueTrimmed, ixbPodpisu.BaseValueTrimmed);
			}
		}
		#endregion

		#region	VytvorVazbuIxsIxb

		/// <summary>
		/// Vytvoří vazbu mezi kartou a eDokumentem ve vazební tabulce
		/// </summary>
		/// <param name="ixp">IXP karty, které se má přidat nový eDokument</param>	
		/// <param name="typElp">TypElDokumentu</param>
		/// <param name="ixb">IXB souboru ,která je vložen až do verze 5.3.20</param>	
		/// <param name="prizRo">Příznak PDR pro přidaný eDokument</param>	
		/// <param name="newTransaction">Příznak, zda při vložení vytvořit (commitnout) novou transakci</param>	
		#endregion
		public void VytvorVazbuPidIxbNew(GString ixp, GInt16 typElp, GString ixb, GInt16 prizRo, GInt16 sSgn, bool newTransaction)
		{
			// Only ixp is checked here. ixb, the flags and the type are passed to the stored
			// procedure as given.
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900026, "ixp");

			if (newTransaction)
				ReinitServerContext();

			gspg_elecom_saveepx spSaveEpx = new gspg_elecom_saveepx(Database);
			try
			{
				// The procedure receives the session's log number and current user alongside the
				// link data. The argument order must match its parameter order.
				spSaveEpx.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), new GInt32(1), ixp, typElp, ixb, SessionInfo.IxsZmp, prizRo, sSgn);
				spSaveEpx.Execute();

				if (newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException fe)
			{
				Database.Rollback();
				throw new GWflServerException(21900027,
					23421011, fe, 
					ixp.BaseValueTrimmed, ixb.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ne)
			{
				Database.Rollback();
				throw new GNonFatalException(21900028, 23410000, ne, ne.UserErrorText);
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(21900029,
					23421011, e, ixp.BaseValueTrimmed, ixb.BaseValueTrimmed);
				
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Vytvoří vazbu mezi kartou a eDokumentem ve vazební tabulce
		/// </summary>
		/// <param name="ixp">IXP karty, které se má přidat nový eDokument</param>	
		/// <param name="typElp">TypElDokumentu</param>
		/// <param name="ixb">IXB souboru ,která je vložen až do verze 5.3.20</param>	
		/// <param name="prizRo">Příznak PDR pro přidaný eDokument</param>	
		/// <param name="newTransaction">Příznak, zda při vložení vytvořit (commitnout) novou transakci</param>	
		public void VytvorVazbuPidIxb(GString ixp, GInt16 typElp, GString ixb, GInt16 prizRo, GInt16 sSgn, bool newTransaction)
		{
			// This delegates unchanged to VytvorVazbuPidIxbNew.
			VytvorVazbuPidIxbNew(ixp, typElp, ixb, prizRo, sSgn, newTransaction);
		}

		/// <summary>
		/// Vytvoří a uloží vazbu mezi datovým subjektem nebo veřejným subjektem a dokumentem plus
		/// zapíše do tabulky WFLSIXB.
		/// </summary>
		/// <param name="ixb">IXB souboru.</param>
		/// <param name="ixs">IXS datového subjektu, kterému má být dokument svázán, doplněný o informaci
		/// o typu datového subjektu pomocí složky ditS.dts ve složce ds.</param>
		/// <param name="prizRo">Příznak PDR pro přidaný eDokument.</param>
		public void VytvorVazbuIxsIxb(GString ixs, GInt16 typElp, GString ixb, GInt16 prizRo)
		{
			// This public overload always opens its own transaction and passes a zero signature
			// flag.
			VytvorVazbuIxsIxb(ixs, typElp, ixb, prizRo, new GInt16(0), true);
		}

		/// <summary>
		/// Vytvoří a uloží vazbu mezi datovým subjektem nebo veřejným subjektem a dokumentem plus
		/// zapíše do tabulky WFLSIXB.
		/// </summary>
		/// <param name="ixb">IXB souboru.</param>
		/// <param name="ixs">IXS datového subjektu, kterému má být dokument svázán, doplněný o informaci
		/// o typu datového subjektu pomocí složky ditS.dts ve složce ds.</param>
		/// <param name="prizRo">Příznak PDR pro přidaný eDokument.</param>
		/// <param name="newTransaction">True, pokud se může spustit nová transakce.</param>
		public void VytvorVazbuIxsIxb(GString ixs, GInt16 typElp, GString ixb, GInt16 prizRo, GInt16 sSgn, bool newTransaction)
		{
			if (ixs == null || ixs.IsNullOrEmpty)
				throw new GArgumentNullException(23402225, "ixs");

			try
			{
				// The context is reinitialised inside the try, so a failure here is also rolled
				// back and wrapped like a failure of the procedure.
				if (newTransaction)
					ReinitServerContext();

				// The procedure depends on the database version. Databases at or above 376.2.51
				// use the newer procedure without agenda type and user. Older ones get both passed
				// explicitly.
				if(ServerContext.TestMinDbVersion(376, 2, 51))
				{
					gspg_elecom_esx_01 spSaveExsMin = new gspg_elecom_esx_01(Database);
					spSaveExsMin.SetInParams(new GInt32(1), ixs, ixb, typElp, prizRo);
					spSaveExsMin.Execute();
				}
				else
				{
					gsp_elecom_saveesx spSaveEsx = new gsp_elecom_saveesx(Database);
					spSaveEsx.SetInParams(new GInt32(1), ixs, ixb, SessionInfo.TypAg, (GInt32)typElp, SessionInfo.IxsZmp, prizRo);
					spSaveEsx.Execute();
				}

				if (newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException fe)
			{
				Database.Rollback();
				throw new GWflServerException(23402226, 23421011, fe, ixs.BaseValueTrimmed, ixb.BaseValueTrimmed);
			}
			catch (GNonFatalSplException ne)
			{
				Database.Rollback();
				throw new GNonFatalException(23402227, 23410000, ne, ne.UserErrorText);
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GWflServerException(23402228, 23421011, e, ixs.BaseValueTrimmed, ixb.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

		#region Vazba na kontext

		/// <summary>
		/// Získáme seznam souborů, které jsou svázány s IXB.
		/// </summary>
		/// <param name="ixbOrig">IXB souboru.</param>
		/// <param name="filters">Filtr pro vyhledávání.</param>
		/// <returns>Dataset se seznam IXB.</returns>
		public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixbOrig, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
		{
			// This overload always runs in its own transaction.
			return SeznamNavazanychEDokumentu(ixbOrig, true, filters);
		}

		/// <summary>
		/// Získáme seznam souborů, které jsou svázány s IXB.
		/// </summary>
		/// <param name="ixbOrig">IXB souboru.</param>
		/// <param name="newTransaction">True v případě spuštění transakce, jinak false.</param>
		/// <param name="filters">Filtr pro vyhledávání.</param>
		/// <returns>Dataset se seznamem IXB.</returns>
		public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixbOrig, bool newTransaction, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
		{
			// A null second argument leaves the lookup restricted by ixbOrig and the filters only.
			return SeznamNavazanychEDokumentu(ixbOrig, GString.Null, newTransaction, filters);
		}

		#endregion
    }
}
