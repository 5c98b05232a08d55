/*
 * Reads and changes the steps of a document's route in table vas.wfldtrp, where each step is keyed
 * by ixp and por_cislo. Most public methods are thin wrappers that pass newTransaction true to an
 * overload. With true, the overload reinitializes the server context first and calls
 * CondDbDisconnect in its finally block; with false, both are left to the caller. Reads go through
 * SelectImmediate or FillDataTable, and writes go through parameterized UPDATEs or
 * stored-procedure commands. Write failures are rolled back and then rethrown wrapped with numeric
 * message codes. Three writes are refused when the database parameter wfl_trasy reads 0.
 */
using System;
using System.Data.SqlTypes;
using System.Reflection;

using Telvovio.General;
//using Telvovio.General.SQL; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Diagnostics; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Implements IGWfldtrp on top of GAppLogic and uses the inherited Database, SessionInfo and
	/// Configuration members.
	/// </summary>
	public class GWfldtrp: GAppLogic, IGWfldtrp
	{
		public void NactiDetailKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, ref GString ixsTra, ref GString ixsSu, ref GString ixsFun, ref GInt16 prizPov, ref GInt16 prizEdit, ref GInt16 prizReal, ref GString nazev, ref GString poznamka, ref GDateTime datZadani, ref GDateTime datRealizace, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv, ref GInt32 poradi, ref GInt16 prizPovPorad, ref GInt16 typKrok, ref GDate datTermin, ref GInt16 ktgKrok, ref GInt32 pracnostKrok)
		{
			NactiDetailKrokuTrasyPisemnosti(ixp, porCislo, ref ixsTra, ref ixsSu, ref ixsFun, ref prizPov, ref prizEdit, ref prizReal, ref nazev, ref poznamka, ref datZadani, ref datRealizace, ref aktivita, ref datZmena, ref zmenuProv, ref poradi, ref prizPovPorad, ref typKrok, ref datTermin, ref ktgKrok, ref pracnostKrok, true);
		}

		public void NactiDetailKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, ref GString ixsTra, ref GString ixsSu, ref GString ixsFun, ref GInt16 prizPov, ref GInt16 prizEdit, ref GInt16 prizReal, ref GString nazev, ref GString poznamka, ref GDateTime datZadani, ref GDateTime datRealizace, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv, ref GInt32 poradi, ref GInt16 prizPovPorad, ref GInt16 typKrok, ref GDate datTermin, ref GInt16 ktgKrok, ref GInt32 pracnostKrok, bool newTransaction)
		{
			// Both key parts must be present, and an empty ixp counts as missing. The exception
			// names the parameter by reflecting on the running method.
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23401002, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);
			if (porCislo == null || porCislo.IsNull)
				throw new GArgumentNullException(23401003, MethodInfo.GetCurrentMethod().GetParameters()[1].Name);
			if(newTransaction)
				ReinitServerContext();
			try
			{
				// The 21 selected columns pair by position with the 21 entries of the output
				// array, and the ref variables are passed as those entries. A column added to the
				// SELECT therefore needs an entry at the same position.
				Database.SQL.SelectImmediate("SELECT wfldtrp.ixp,wfldtrp.por_cislo,wfldtrp.ixs_tra,wfldtrp.ixs_su,wfldtrp.ixs_fun,wfldtrp.priz_pov,wfldtrp.priz_edit,wfldtrp.priz_real,wfldtrp.nazev,wfldtrp.poznamka,wfldtrp.dat_zadani,wfldtrp.dat_realizace,wfldtrp.aktivita,wfldtrp.dat_zmena,wfldtrp.zmenu_prov,wfldtrp.poradi,wfldtrp.priz_pov_porad,wfldtrp.typ_krok,wfldtrp.dat_termin,wfldtrp.ktg_krok,wfldtrp.pracnost_krok " +
						" FROM vas.wfldtrp wfldtrp" +
						" WHERE " +
						" ixp = ? " +
						" AND por_cislo = ? ", new IGDbType[]{ixp, porCislo}, new IGDbType[]{ixp, porCislo, ixsTra, ixsSu, ixsFun, prizPov, prizEdit, prizReal, nazev, poznamka, datZadani, datRealizace, aktivita, datZmena, zmenuProv, poradi, prizPovPorad, typKrok, datTermin, ktgKrok, pracnostKrok}); 
			}
			catch (Exception exception)
			{
				// The message arguments are the step number first, then the trimmed ixp.
				throw new GWflServerException(23401014, 23421003, exception, new string[] {porCislo.ToString(), ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			// Only these five strings are trimmed; ixsFun and the other values are returned as
			// read.
			ixsTra = ixsTra.Trimmed;
			ixsSu = ixsSu.Trimmed;
			nazev = nazev.Trimmed;
			poznamka = poznamka.Trimmed;
			zmenuProv = zmenuProv.Trimmed;
		}

		public SeznamKrokuTrasyPisemnostiDataSet SeznamKrokuTrasyPisemnosti(params GFilter<FilWfldtrpEnum>[] filters)
		{
			return SeznamKrokuTrasyPisemnosti(true, filters);
		}

		public SeznamKrokuTrasyPisemnostiDataSet SeznamKrokuTrasyPisemnosti(bool newTransaction, params GFilter<FilWfldtrpEnum>[] filters)
		{
			if(newTransaction)
				ReinitServerContext();

			     // Each filter becomes a condition on the wfldtrp column named after its enum
			     // member (see PripravFiltrySeznamuTrasPisemnosti).
			     GWhereBuilder whbSeznamKrokuTrasyPisemnosti = PripravFiltrySeznamuTrasPisemnosti(filters);

			     // Besides the step's own columns, correlated subqueries add names from
			     // vas.wflstra, vas.ginspod and vas.ginsfun, the ginsfun ixs_ref, typ_krok_txt
			     // from vas.wflctkr, and the ixs_fun of the ginszmp row that zmenu_prov points to.
			     // nazev_zmenu_prov joins three trimmed ginszmp fields with ", " using the
			     // dialect's trim and concatenation, giving for example "A, B, C". The text ends
			     // in WHERE, and the conditions come from the builder.
			     string CmdSeznamKrokuTrasyPisemnosti = "SELECT wfldtrp.ixp,wfldtrp.por_cislo,wfldtrp.ixs_tra,(SELECT nazev FROM vas.wflstra wflstra WHERE wflstra.ixs_tra = wfldtrp.ixs_tra ) AS nazev_trasy, wfldtrp.ixs_su,(SELECT su.nazev FROM vas.ginspod su WHERE su.ixs_su = wfldtrp.ixs_su ) AS nazev_su, wfldtrp.ixs_fun,(SELECT a.nazev_rf FROM vas.ginsfun a WHERE a.ixs_fun = wfldtrp.ixs_fun ) AS nazev_fun_ref, (SELECT b.nazev_ref FROM vas.ginsfun b WHERE b.ixs_fun = wfldtrp.ixs_fun ) AS nazev_ref, (SELECT c.nazev FROM vas.ginsfun c WHERE c.ixs_fun = wfldtrp.ixs_fun ) AS nazev_fun, (SELECT d.ixs_ref FROM vas.ginsfun d WHERE d.ixs_fun = wfldtrp.ixs_fun ) AS ixs_ref, wfldtrp.priz_pov,wfldtrp.priz_edit,wfldtrp.priz_real,wfldtrp.nazev,wfldtrp.poznamka,wfldtrp.dat_zadani,wfldtrp.dat_realizace,wfldtrp.aktivita,wfldtrp.dat_zmena,wfldtrp.zmenu_prov,(SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wfldtrp.zmenu_prov) AS nazev_zmenu_prov, wfldtrp.poradi,wfldtrp.priz_pov_porad,wfldtrp.typ_krok,(SELECT wflctkr.typ_krok_txt FROM vas.wflctkr wflctkr WHERE wflctkr.typ_krok = wfldtrp.typ_krok) AS typ_krok_txt,wfldtrp.dat_termin,wfldtrp.ktg_krok,wfldtrp.ixs_fun_akt,wfldtrp.pracnost_krok, (SELECT z.ixs_fun FROM vas.ginszmp z WHERE wfldtrp.zmenu_prov=z.ixs_zmp) AS ixs_fun_vytvoril " +
			                                                 " FROM vas.wfldtrp wfldtrp" +
			                                                 " WHERE ";
			     // Rows with aktivita 900 are always excluded, so the builder holds at least this
			     // condition even when no filters are given.
			     whbSeznamKrokuTrasyPisemnosti.Add("wfldtrp.aktivita != 900");
			     
			     SeznamKrokuTrasyPisemnostiDataSet ds = new SeznamKrokuTrasyPisemnostiDataSet();
			     // With DataSet constraint checking turned off, the fill can load rows that the
			     // typed table's keys or column rules would otherwise reject.
			     ds.EnforceConstraints = false;
			     try
			     {
			       // Rows are sorted by aktivita, then by poradi within each aktivita value.
			       FillDataTable(ds.SeznamKrokuTrasyPisemnosti, CmdSeznamKrokuTrasyPisemnosti, whbSeznamKrokuTrasyPisemnosti, "ORDER BY wfldtrp.aktivita ASC, wfldtrp.poradi ASC"); 
			     }
			     catch (Exception exc)
			     {
			       // No message arguments are passed here, unlike in the single-step read.
			       throw new GWflServerException(23401001, 23421001, exc, new string[] {}); 
			     }
			     finally
			     {
			       if (newTransaction)
			         CondDbDisconnect();
			     }
			     return ds;
		}

		public GInt32 NovyKrokDoTrasyDokumentu(GString ixp, GString nazev, GString poznamka, GString ixsSu, GString ixsFun, GDate datTermin, bool povinnePoradi,  GInt32 poradi, bool povinnyKrok, bool editovatelny)
		{
			// The overload returns 1 on success, which is cast here to GInt32.
			return (GInt32) NovyKrokDoTrasyDokumentu(ixp, nazev, poznamka, ixsSu, ixsFun, datTermin, povinnePoradi, poradi, povinnyKrok, editovatelny, true);
		}

		public GInt16 NovyKrokDoTrasyDokumentu(GString ixp, GString nazev, GString poznamka, GString ixsSu, GString ixsFun, GDate datTermin, bool povinnePoradi, GInt32 poradi, bool povinnyKrok, bool prizEdit, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();

			// This procedure gets a literal 0 in its second slot rather than ComMode, and the
			// commit below happens here only when newTransaction is true.
			gspg_wfl_wfldtrp command = new gspg_wfl_wfldtrp(Database);
			try
			{
				// The boolean flags go in as GInt16 1 or 0, and the remaining slots are fixed
				// numbers or nulls. The values are positional, so their order must match the
				// procedure's parameter list.
				command.SetInParams
					(
						   SessionInfo.LogPorCislo,
						   new GInt16(0),
						   ixp,
						   GInt32.Null,
						   GString.Null,
						   ixsSu,
						   ixsFun,
						   povinnyKrok ? new GInt16(1) : new GInt16(0),
						   prizEdit ? new GInt16(1) : new GInt16(0),
						   new GInt16(0),
						   nazev,
						   poznamka,
						   GDateTime.Null,
						   new GInt16(100),
						   poradi,
						   povinnePoradi ? new GInt16(1) : new GInt16(0),
						   datTermin,
						   new GInt16(0)
					);
				command.Execute();
				if (newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				throw new GWflServerException(21900004, 21900002, splEx, new string[] {ixp.BaseValueTrimmed});
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(21900005, 23400000, splEx, splEx.UserErrorText);
			}
			catch (Exception exc) 
			{
				Database.Rollback();
				throw new GWflServerException(21900006, 21900002, exc, new string[] {ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			
		
			// Reached only when no exception was thrown, so the result is always 1 and failures
			// never come back as a value.
			return new GInt16(1);
		}

		public void EditaceKrokuTrasy(GString ixp, GInt32 porCislo, GString nazev, GString poznamka, GString ixsSu, GString ixsFun, GDate datTermin, bool povinnePoradi, GInt32 poradi, bool povinnyKrok, bool prizEdit)
		{
			EditaceKrokuTrasy(ixp, porCislo, nazev, poznamka, ixsSu, ixsFun, datTermin, povinnePoradi, poradi, povinnyKrok, prizEdit, true);
		}

		/// <summary>
		/// Private, so it is reached only through the public wrapper, which passes true.
		/// </summary>
		private void EditaceKrokuTrasy(GString ixp, GInt32 porCislo, GString nazev, GString poznamka, GString ixsSu, GString ixsFun, GDate datTermin, bool povinnePoradi, GInt32 poradi, bool povinnyKrok, bool prizEdit, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();

			try
			{
				// Nine columns come from the arguments, zmenu_prov comes from SessionInfo.IxsZmp,
				// and dat_zmena comes from the database's sysdate constant. The values bind to the
				// ? marks in order, with the ixp and porCislo key pair last.
				Database.SQL.Execute
					(
					" UPDATE vas.wfldtrp"+
					" SET"+
					" nazev = ?,"+
					" poznamka = ?,"+                        
					" ixs_su = ?,"+
					" ixs_fun = ?,"+
					" dat_termin = ?,"+
					" priz_pov_porad = ?,"+
					" poradi = ?,"+
					" priz_pov = ?,"+                        
					" priz_edit = ?,"+                        
					" zmenu_prov = ?,"+
					" dat_zmena = " + Database.DBConst.Sysdate +
					" WHERE ixp = ? AND por_cislo = ?", nazev, poznamka, ixsSu, ixsFun, datTermin, povinnePoradi ? new GInt16(1) : new GInt16(0), poradi, povinnyKrok ? new GInt16(1) : new GInt16(0), prizEdit ? new GInt16(1) : new GInt16(0), SessionInfo.IxsZmp, ixp, porCislo);
				Database.Commit();
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GWflServerException(29300018, 23421007, exc); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Returns the highest por_cislo among the document's steps; for example, steps 1, 2 and 5
		/// give 5.
		/// </summary>
		protected GInt32 PosledniPorCisloTrasyPisemnosti(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23401023, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);

			GInt32 poslednikPorCislo = new GInt32();

			if(newTransaction)
				ReinitServerContext();
			try
			{
				Database.SQL.SelectImmediate("SELECT MAX(por_cislo) FROM vas.wfldtrp WHERE ixp = ?", new IGDbType[]{ixp}, new IGDbType[]{poslednikPorCislo});
			}
			catch (Exception exc)
			{
				 throw new GWflServerException(23401024, 23421008, exc, new string[] {ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			// MAX over no rows yields null, which becomes 1 here.
			if (poslednikPorCislo.IsNull)
				poslednikPorCislo = new GInt32(1);

			return poslednikPorCislo;
		}

		public GInt32 ZjistiPoradiNasledujicihoKrokuTrasy(GString ixp)
		{
			// For example, a highest poradi of 30 gives 40, and a document with no steps gives 10.
			return (GInt32)this.PoradiPoslednihoKrokuTrasyPisemnosti(ixp, true) + (GInt32)10;
		}

		/// <summary>
		/// Returns MAX(poradi) for the document, or 0 when it has no steps.
		/// </summary>
		protected GInt32 PoradiPoslednihoKrokuTrasyPisemnosti(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23402486, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);

			GInt32 poslednikPoradi = new GInt32();

			if(newTransaction)
				ReinitServerContext();

			try
			{
				Database.SQL.SelectImmediate("SELECT MAX(poradi) FROM vas.wfldtrp WHERE ixp = ?", new IGDbType[]{ixp}, new IGDbType[]{poslednikPoradi});
			}
			catch (Exception exc)
			{
				 throw new GWflServerException(23402485, 23421008, exc, new string[] {ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			if (poslednikPoradi.IsNull)
				poslednikPoradi = new GInt32(0);

			return poslednikPoradi;
		}

		public GInt32 PoradiPrvnihoNevyrizenehoKrokuTrasy(GString ixp, GInt16 typKro)
		{
			return PoradiPrvnihoNevyrizenehoKrokuTrasy(ixp, typKro, true);
		}

		/// <summary>
		/// Finds the lowest por_cislo among steps with aktivita 100 and priz_real 0, optionally
		/// limited to one typ_krok. When no step matches, the returned value stays null, since no
		/// null check follows.
		/// </summary>
		protected GInt32 PoradiPrvnihoNevyrizenehoKrokuTrasy(GString ixp, GInt16 typKro, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900476, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);

			GInt32 porCislo = new GInt32();
			string whereTyp = "";
			// The bound values grow together with the optional clause so the ? marks and values
			// stay in step. For example, a typKro of 2 appends "AND typ_krok = ?" and binds ixp
			// and 2.
			IGDbType[] parametry = new IGDbType[]{ixp};

			// Pokud je zadán typ kroku
			if (typKro != null && !typKro.IsNull)
			{
				whereTyp = " AND typ_krok = ?";
				parametry = new IGDbType[]{ixp, typKro};
			}

			if(newTransaction)
				ReinitServerContext();
			try
			{
				Database.SQL.SelectImmediate("SELECT MIN(por_cislo) FROM vas.wfldtrp WHERE ixp = ? AND aktivita=100 AND priz_real=0 " + whereTyp , parametry, new IGDbType[]{porCislo});
			}
			catch (Exception exc)
			{
				 throw new GWflServerException(21900477, 23421008, exc, new string[] {ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
			return porCislo;
		}

		public void PridejKrokyTrasyKPisemnosti(GString ixp, GString ixsTra)
		{
			PridejKrokyTrasyKPisemnosti(ixp, ixsTra, true);
		}

		public void PridejKrokyTrasyKPisemnosti(GString ixp, GString ixsTra, bool newTransaction)
		{
			// The configuration check runs before the argument checks, so with wfl_trasy at 0 even
			// valid arguments are refused with a security exception.
			if (Configuration.GetDatabaseParameter(@"wfl_trasy", 1) == 0)
				throw new GWflSecurityException(21900009, 23421010);

			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(21900008, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);
			if (ixsTra == null || ixsTra.IsNullOrEmpty)
				throw new GArgumentNullException(23401018, MethodInfo.GetCurrentMethod().GetParameters()[1].Name);

			if(newTransaction)
				ReinitServerContext();

			gspg_add_wfldtrp1 command = new gspg_add_wfldtrp1(Database);
			try
			{
				// The procedure's mode is derived from newTransaction, and this method calls no
				// Commit itself, unlike NovyKrokDoTrasyDokumentu.
				command.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, ixsTra);
				command.Execute();
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				throw new GWflServerException(21900010, 23421004, splEx, new string[] {ixsTra.BaseValueTrimmed, ixp.BaseValueTrimmed});
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(21900011, 23410000, splEx, splEx.UserErrorText);
			}
			catch (Exception exc) 
			{
				Database.Rollback();
				throw new GWflServerException(21900012, 23421004, exc, new string[] {ixsTra.BaseValueTrimmed, ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Sets whether a step is done through a stored procedure, passing SessionInfo.IxsFun along
		/// with the key pair.
		/// </summary>
		public void NastavVyrizeniKrokuTrasyDokumentu(GString ixp, GInt32 porCislo, bool vyrizeno, bool newTransaction)
		{
			if (Configuration.GetDatabaseParameter(@"wfl_trasy", 1) == 0)
				throw new GWflSecurityException(23401028, 23421010);

			if (ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23401017, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);
			if (porCislo == null)
				throw new GArgumentNullException(21900007, MethodInfo.GetCurrentMethod().GetParameters()[1].Name);
			if(newTransaction)
				ReinitServerContext();
			
			gspg_wfl_trp_vyr command = new gspg_wfl_trp_vyr(Database);
			try
			{
				// vyrizeno is sent as GInt16 1 or 0.
				command.SetInParams(SessionInfo.LogPorCislo,
									ComMode(newTransaction),
									ixp,
									porCislo, 
					                SessionInfo.IxsFun,
									vyrizeno ? new GInt16(1) : new GInt16(0)
									);
				command.Execute();
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				throw new GWflServerException(23401029, 23421007, splEx, new string[] {porCislo.ToString(), ixp.BaseValueTrimmed});
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(23401030, 23410000, splEx, splEx.UserErrorText);
			}
			catch (Exception exc) 
			{
				Database.Rollback();
				throw new GWflServerException(23401015, 23421007, exc, new string[] {porCislo.ToString(), ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}


		public void NastavAktivituKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, GInt16 aktivita)
		{
			NastavAktivituKrokuTrasyPisemnosti(ixp, porCislo, aktivita, true);
		}

		/// <summary>
		/// Changes only the aktivita of one step and makes no argument checks beyond the wfl_trasy
		/// switch. It commits only when newTransaction is true; otherwise the update stays within
		/// the caller's transaction.
		/// </summary>
		public void NastavAktivituKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, GInt16 aktivita, bool newTransaction)
		{
			if (Configuration.GetDatabaseParameter(@"wfl_trasy", 1) == 0)
				throw new GWflSecurityException(23401027, 23421010);
			
			if(newTransaction)
				ReinitServerContext();
			try
			{
				Database.SQL.Execute
					(
					" UPDATE vas.wfldtrp"	+
					" SET"					+
					" aktivita = ?"			+
					" WHERE ixp = ? AND por_cislo = ?", aktivita, ixp, porCislo);
				if (newTransaction)
					Database.Commit();
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GWflServerException(23401020, 23421006, exc, new string[] {porCislo.ToString(), ixp.BaseValueTrimmed}); 
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void NastavVyrizeniKrokuTrasyPisemnosti(GString ixp, GInt32 porCislo, bool vyrizeno)
		{
			// This wrapper calls the Dokumentu-named overload with newTransaction true.
			NastavVyrizeniKrokuTrasyDokumentu(ixp, porCislo, vyrizeno, true);
		}

		public void RealizaceKrokuTrasy(GString ixp, GInt32 poradi, GInt16 response)
		{
			// The value passed as poradi is bound as the step's por_cislo in the overload.
			RealizaceKrokuTrasy(ixp, poradi, response, true);
		}

		public void RealizaceKrokuTrasy(GString ixp, GInt32 porCislo, GInt16 response, bool newTransaction)
		{
			if(newTransaction)
				ReinitServerContext();

			gspg_tra_step_done command = new gspg_tra_step_done(Database);
			try
			{
				// Besides ixp, the step number and response, the procedure gets a fixed 0 and two
				// null strings.
				command.SetInParams(
						   SessionInfo.LogPorCislo,
						   new GInt16(0),
						   ixp,
						   GString.Null,
						   GString.Null,
						   porCislo,
						   response
						);
				command.Execute();
				if (newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				throw new GWflServerException(26230063, 26235026, splEx, new string[] {ixp.BaseValueTrimmed});
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(26230064, 23400000, splEx, splEx.UserErrorText);
			}
			catch (Exception exc) 
			{
				Database.Rollback();
				throw new GWflServerException(26230065, 26235026, exc, new string[] {ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}			
		}

		public void RealizaceAutomatickehoKrokuTrasy(GString ixp)
		{
			// A null or empty ixp makes this wrapper return without doing anything, while the
			// overload itself makes no such check.
			if (ixp != null && !ixp.IsNullOrEmpty)
				RealizaceAutomatickehoKrokuTrasy(ixp, true);
		}

		public void RealizaceAutomatickehoKrokuTrasy(GString ixp, bool newTransaction)
		{
			if (newTransaction)
				ReinitServerContext();

			gspg_tra_step_try command = new gspg_tra_step_try(Database);
			try
			{
				// The procedure receives only ixp.
				command.SetInParams(ixp);
				command.Execute();
				if (newTransaction)
					Database.Commit();
			}
			catch (GFatalSplException splEx)
			{
				Database.Rollback();
				throw new GWflServerException(26230094, 26235038, splEx, new string[] {ixp.BaseValueTrimmed});
			}
			catch (GNonFatalSplException splEx)
			{
				Database.Rollback();
				throw new GNonFatalException(26230095, 23400000, splEx, splEx.UserErrorText);
			}
			catch (Exception exc) 
			{
				Database.Rollback();
				throw new GWflServerException(26230096, 26235038, exc, new string[] {ixp.BaseValueTrimmed});
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}			
		}

		#region vlastni metody

		/// <summary>
		/// Turns each filter into a GWhere on the column "wfldtrp." followed by the enum member's
		/// name, so a member named ixs_su would target wfldtrp.ixs_su. Member names must therefore
		/// match column names. An empty filter list yields an empty builder.
		/// </summary>
		private GWhereBuilder PripravFiltrySeznamuTrasPisemnosti(params GFilter<FilWfldtrpEnum>[] filters)
		{
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			foreach (GFilter<FilWfldtrpEnum> filter in filters) {
				GWhere where = new GWhere(filter);
				where.Column = @"wfldtrp." + filter.FilterId.ToString();
				gWhereBuilder.Add(where);
			}
			return gWhereBuilder;
		}
		#endregion
	}
}
