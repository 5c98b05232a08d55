/*
 * Stores, copies and looks up header and item records of a VAT control statement held in the
 * GDBEkospde and GDBEkodkpl tables, and answers questions about the versions of one case. Header
 * rows that share ixp_prim and radek_pde_prim count as versions of one case, and most version
 * lookups start from the row that DbHead.FindIdentPripadu returns. The lookups then run the same
 * three-part query through GetSeznam and scan the result in the order it comes back, skipping rows
 * with aktivita 900. Save and the private CopyFromSourceRecord either run inside their own
 * transaction on DbHead.DBObjekt or join one the caller has already opened.
 */
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.Wfl.Server;
using System;
using System.Linq;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Application logic for VAT control statement documents; header work goes through DbHead and
	/// item work through DbRows.
	/// </summary>
	public class GDBKontrolniHlaseniDPH : GAppLogic, IGKontrolniHlaseniDPH
	{
		#region members

		/// <summary>
		/// Created on first use by DbHead; header-table access.
		/// </summary>
		private GDBEkospde mDbHead;
		/// <summary>
		/// Created on first use by DbRows; item-table access.
		/// </summary>
		private GDBEkodkpl mDbRows;

		/// <summary>
		/// Lazily creates the header object, so every header call in this class shares one instance
		/// and its DBObjekt, which also carries the transaction.
		/// </summary>
		public GDBEkospde DbHead
		{
			get
			{
				if( mDbHead == null )
					mDbHead = new GDBEkospde();
				return mDbHead;
			}
		}

		/// <summary>
		/// Lazily creates the item object on first access and reuses it afterwards.
		/// </summary>
		public GDBEkodkpl DbRows
		{
			get
			{
				if( mDbRows == null )
					mDbRows = new GDBEkodkpl();
				return mDbRows;
			}
		}

		#endregion

		#region public methods
		/// <summary>
		/// Always runs Save in its own transaction.
		/// </summary>
		public void Save( GEkospdeDataSet.SeznamRow hlavicka, GEkodkplDataSet.SeznamDataTable polozky, bool isNewRecord )
		{
			Save( hlavicka, polozky, isNewRecord, true );
		}

		/// <summary>
		/// With trans false the caller must already hold an open transaction on DbHead.DBObjekt,
		/// and this method neither commits nor rolls back.
		/// </summary>
		public void Save( GEkospdeDataSet.SeznamRow hlavicka, GEkodkplDataSet.SeznamDataTable polozky, bool isNewRecord, bool trans = true )
		{
			try
			{
				if( trans )
					DbHead.DBObjekt.StartTransaction();

				DbHead.Save( hlavicka, isNewRecord, false );
				// Removes every existing item of the header before the new list is written, so the
				// saved items end up exactly matching polozky.
				DbRows.DeleteAll( hlavicka.ixp, hlavicka.radek_pde, false );
				// Items are renumbered from 1 in enumeration order; for three items radek_z
				// becomes 1, 2 and 3, whatever values they arrived with.
				GInt16 i = 1;
				foreach( GEkodkplDataSet.SeznamRow polRow in polozky )
				{
					polRow.radek_z = i;
					DbRows.Save( polRow, true, false );
					i++;
				}

				// zapiseme do historie
				GWflhpis clsHpis = new GWflhpis();
				GString ixp = hlavicka.ixp;
				// The operation type and the value in plc are both passed as 1010 to the history
				// call, and iductf as 0.
				GInt16 typoper = 1010;
				GInt16 plc = 1010;
				GInt16 iductf = 0;
				// The history text differs between a new record and an edited one.
				clsHpis.PridejZmenuDoHistorie( ixp, isNewRecord ? GResources.GetResourceText( 30250035 ) : GResources.GetResourceText( 30250036 ), typoper, plc, iductf, "",  false );

				if( trans )
				{
					DbHead.DBObjekt.CommitTransaction();
					// Clearing the flag after a successful commit keeps the finally block from
					// rolling back work that is already committed.
					trans = false;
				}
			}
			catch( GException es )
			{
				throw;
			}
			catch( Exception e )
			{
				throw;
			}
			finally
			{
				// Reached with trans still true only when something threw before the commit, so
				// the header, item and history writes are undone together.
				if( trans )
					DbHead.DBObjekt.RollbackTransaction();
			}
		}

		/// <summary>
		/// Always passes commit true to both deletes.
		/// </summary>
		public void Delete( GString ixp, GInt32 radekPDE )
		{
			Delete( ixp, radekPDE, true );
		}

		public void Delete( GString ixp, GInt32 radekPDE, bool commit = true )
		{
			// Items go first and the header after them, and each delete receives the same commit
			// flag.
			DbRows.Delete( ixp, radekPDE, commit );
			DbHead.Delete( ixp, radekPDE, commit );
		}

		/// <summary>
		/// Copies without an update date and without switching to the active version, inside its
		/// own transaction.
		/// </summary>
		public void CopyFromSourceRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest )
		{
			CopyFromSourceRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, true );
		}

		/// <summary>
		/// The same as the previous overload, but the caller decides whether a transaction is
		/// opened.
		/// </summary>
		public void CopyFromSourceRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, bool useTrans )
		{
			CopyFromSourceRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, GDate.Null, false, useTrans );
		}

		/// <summary>
		/// Copies with the given update date in its own transaction; the source row is used as
		/// given.
		/// </summary>
		public void CopyFromSourceRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, GDate datumUpd )
		{
			CopyFromSourceRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, datumUpd, true );
		}

		public void CopyFromSourceRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, GDate datumUpd, bool useTrans )
		{
			CopyFromSourceRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, datumUpd, false, useTrans );
		}

		/// <summary>
		/// Unlike CopyFromSourceRecord, this first replaces the source by the active version of its
		/// case if one is found.
		/// </summary>
		public void CopyFromActiveRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, GDate datumUpd )
		{
			CopyFromActiveRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, datumUpd, true );
		}

		public void CopyFromActiveRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, GDate datumUpd, bool useTrans )
		{
			CopyFromSourceRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, datumUpd, true, useTrans );
		}

		private void CopyFromSourceRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, bool zaucRecord, bool useTrans )
		{
			CopyFromSourceRecord( ixpSource, radekPDESource, ixpDest, radekPDEDest, ktgTypDest, ixsTypDest, ixpDenDest, GDate.Null, zaucRecord, useTrans );
		}

		/// <summary>
		/// Central copy routine that every public copy overload ends in; zaucRecord selects whether
		/// the source is first redirected to the active version.
		/// </summary>
		private void CopyFromSourceRecord( GString ixpSource, GInt32 radekPDESource, GString ixpDest, GInt32 radekPDEDest,
			GInt16 ktgTypDest, GString ixsTypDest, GString ixpDenDest, GDate datumUpd, bool zaucRecord, bool useTrans )
		{

			// Stays false when useTrans is false, so a failure then leaves the caller's
			// transaction alone.
			bool trans = false;
			try
			{
				if( useTrans )
				{
					DbHead.DBObjekt.StartTransaction();
					trans = true;
				}

				if( zaucRecord )
				{
					// pokud ma doklad pripad, zkopiruje se jeho aktivni verze
					GEkospdeDataSet.SeznamRow ident = DbHead.FindIdentPripadu( ixpSource, radekPDESource );
					// If the source has no case, or the case has no active version, the source key
					// given by the caller is copied unchanged.
					if( ident != null )
					{
						GEkospdeDataSet.SeznamRow row = FindActiveVersion( ixpSource, radekPDESource, ident );
						if( row != null )
						{
							// Overwrites the source key parameters, so the copy below reads from
							// the active version.
							ixpSource = row.ixp;
							radekPDESource = row.radek_pde;
						}
					}
				}

				// The destination key is passed first and the source key second; datumUpd may be
				// GDate.Null when a public overload supplied none.
				DbHead.Copy( ixpDest, radekPDEDest, ixpSource, radekPDESource, GDate.Null, datumUpd, false );

				if( useTrans )
					DbHead.DBObjekt.CommitTransaction();
				trans = false;
			}
			catch( GException es )
			{
				throw;
			}
			catch( Exception e )
			{
				throw;
			}
			finally
			{
				if( trans )
					DbHead.DBObjekt.RollbackTransaction();
			}
		}

		/// <summary>
		/// Returns the items of one header, filtered on ixp and radek_pde.
		/// </summary>
		public GEkodkplDataSet.SeznamDataTable GetSeznamRadku( GString ixp, GInt32 radek )
		{
			GFilter<GEkodkplDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkodkplDataSet.ColSeznam>[] { 
				new GFilter<GEkodkplDataSet.ColSeznam>( GEkodkplDataSet.ColSeznam.ixp, ixp ),
				new GFilter<GEkodkplDataSet.ColSeznam>( GEkodkplDataSet.ColSeznam.radek_pde, radek ) };
			return DbRows.DBObjekt.GetSeznam<GEkodkplDataSet.ColSeznam>( null, filtrRoot, false );
		}

		/// <summary>
		/// Never returns null; with no matching header a new empty row is added to the returned
		/// table, so the caller gets a row attached to a table.
		/// </summary>
		public GEkospdeDataSet.SeznamRow GetHead( GString ixp, GInt32 radek )
		{
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, ixp ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, radek ) };
			var dt = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( null, filtrRoot, false );

			if (dt.Count > 0)
			{
				return dt[ 0 ];
			}
			else
			{
				var row = dt.NewSeznamRow();
				dt.AddSeznamRow( row );

				return row;
			}
		}

		/// <summary>
		/// DTO variant of GetHead; returns a new empty GEkospdeDto when nothing matches.
		/// </summary>
		public GEkospdeDto GetHeadDto( GString ixp, GInt32 radek )
		{
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, ixp ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, radek ) };
			var dt = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( null, filtrRoot, false );

			return dt.Count > 0 ? dt[ 0 ].ToDto<GEkospdeDto>() : new GEkospdeDto();
		}


		/// <summary>
		/// Fills the head fields ico_esu, dic_esu, osoba_esu, dat_nar_esu, adresa_esu and priz_zahr
		/// from head.ixs_esu, using one of two stored procedure classes.
		/// </summary>
		public void LoadEsu( GEkospdeDataSet.SeznamRow head )
		{
			try
			{
				// The database version check decides between gspg_esu_dd1, which uses o_ outputs,
				// and gspg_esu_dd, which uses p_ outputs, and both fill the same head fields.
				if( ServerContext.TestMinDbVersion( "525XXX001X101", "525XXX002X052" ) )
				{
					gspg_esu_dd1 spg = new gspg_esu_dd1();
					spg.SetInParams( head.ixs_esu );
					spg.Execute();

					head.ico_esu = spg.o_ico;
					head.dic_esu = spg.o_dic;
					head.osoba_esu = spg.o_osoba;
					head.dat_nar_esu = spg.o_dat_nar;
					head.adresa_esu = spg.o_adresa;
					head.priz_zahr = spg.o_cizi;
				}
				else
				{
					gspg_esu_dd spg = new gspg_esu_dd();
					spg.SetInParams( head.ixs_esu );
					spg.Execute();

					head.ico_esu = spg.p_ico;
					head.dic_esu = spg.p_dic;
					head.osoba_esu = spg.p_osoba;
					head.dat_nar_esu = spg.p_dat_nar;
					head.adresa_esu = spg.p_adresa;
					head.priz_zahr = spg.p_cizi;
				}
			}
			catch( GException e )
			{
				// GException is caught first, so only failures of that type become non-fatal; both
				// branches pass the same second code and keep the cause as the inner exception.
				throw new GNonFatalException( 30200056, 30250034, e );
			}
			catch( Exception e )
			{
				throw new GException( 30200057, 30250034, e );
			}
		}

		/// <summary>Zkontoluje, zda-li existuje aktivni verze vazaneho pripadu nez je predavany radek.</summary>
		public bool IsExistsNewerRecord( GString ixp, GInt32 radekPde )
		{
			// Without a case identity the answer is false, although filtrRoot is built before this
			// check.
			GEkospdeDataSet.SeznamRow ident = DbHead.FindIdentPripadu( ixp, radekPde );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, GString.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, GInt32.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null ) };
			if( ident == null )
				return false;
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrPripadu = VytvorFiltrPripadu( ident );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot_Datum = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null)
			};
			// The same three-part query shape is used by all version lookups below: filtrRoot, the
			// case filter and a date filter.
			GEkospdeDataSet.SeznamDataTable dtPripad = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( filtrRoot, filtrPripadu, filtrRoot_Datum, false );
			// pokud existuje jen jedna verze, nemuze existovat novejsi
			if( dtPripad.Count < 2 )
				return false;
			// smazana verze (aktivita = 900) se preskakuji
			foreach( GEkospdeDataSet.SeznamRow row in dtPripad )
			{
				// Only the first row that does not have aktivita 900 decides the answer. Example:
				// for rows [A with 900, B, C] with the passed key on C, B decides and the result
				// is true.
				if( row.aktivita == (GInt16)900 )
					continue;
				// pokud existuje novejsi verze (klic se nerovna predavanemu)
				else if( row.ixp != ixp || row.radek_pde != radekPde )
					return true;
				// nejnovejsi verze je predavany radek
				else
					return false;
			}
			// Reached when every row has aktivita 900.
			return false;
		}

		/// <summary>Vrati seznam verzi pripadu platnych k aktualnimu datu.</summary>
		public GEkospdeDataSet.SeznamDataTable Seznam( GString ixpFa, GInt32 radekPdeFa )
		{
			// Returned empty when the source has no case identity.
			GEkospdeDataSet.SeznamDataTable dtVysledna = new GEkospdeDataSet.SeznamDataTable();
			GEkospdeDataSet.SeznamRow ident = DbHead.FindIdentPripadu( ixpFa, radekPdeFa );
			if( ident == null )
				return dtVysledna;

			// Unlike the other lookups, this one also filters on the session's TypAg and passes
			// the current date in dat_upd.
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, GString.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, GInt32.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.typ_ag, SessionInfo.TypAg ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, new GDate(DateTime.Now) ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null ),
			};
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrPripadu = VytvorFiltrPripadu( ident );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot_Datum = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, new GDate(DateTime.Now)),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null),
			};
			// The rows come back as GetSeznam returns them, without any aktivita 900 filtering in
			// this method.
			GEkospdeDataSet.SeznamDataTable dtPripad = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( filtrRoot, filtrPripadu, filtrRoot_Datum, false );
			dtVysledna = dtPripad;

			return dtPripad;
		}

		/// <summary>Vrati, zda existuje typ dokladu NAV pro doklad DPH.</summary>
		public bool IsNavrhExists( GString ixpDok, GInt32 radekPdeDok, GString ixpDokVyn, GInt32 radekPdeVyn )
		{
			// The case is found through the ixpDok pair, but the exclusion below compares rows
			// against the ixpDokVyn pair.
			GEkospdeDataSet.SeznamRow ident = DbHead.FindIdentPripadu( ixpDok, radekPdeDok );
			if( ident == null )
				return false;

			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] {
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, GString.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, GInt32.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null ),
			};
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrPripadu = VytvorFiltrPripadu( ident );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot_Datum = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null),
			};
			GEkospdeDataSet.SeznamDataTable dtPripad = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( filtrRoot, filtrPripadu, filtrRoot_Datum, false );
			if( dtPripad.Count > 0 )
			{
				// smazana verze (aktivita = 900) se preskakuji
				foreach( GEkospdeDataSet.SeznamRow row in dtPripad )
				{
					if( row.aktivita == (GInt16)900 )
						continue;
					// pokud existuje verze s aktivitou 600, ktera neni soucasny doklad
					if( row.aktivita == (GInt16)600 && ( row.ixp != ixpDokVyn || row.radek_pde != radekPdeVyn ) )
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Najde aktivni a posledni verzi pripadu predavaneho dokladu.
		/// </summary>
		public void FindActiveAndLastVersion( GString ixpFa, GInt32 radekPdeFa,
			out GEkospdeDataSet.SeznamRow active, out GEkospdeDataSet.SeznamRow last )
		{
			// Both outputs stay null if the case is missing, has no rows, or every row has
			// aktivita 900.
			active = null;
			last = null;
			GEkospdeDataSet.SeznamRow ident = DbHead.FindIdentPripadu( ixpFa, radekPdeFa );
			if( ident == null )
				return;

			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, GString.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, GInt32.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null ),
			};
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrPripadu = VytvorFiltrPripadu( ident );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot_Datum = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null),
			};
			GEkospdeDataSet.SeznamDataTable dtPripad = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( filtrRoot, filtrPripadu, filtrRoot_Datum, false );
			if( dtPripad.Count > 0 )
			{
				int pocitadlo = 0;
				// smazana verze (aktivita = 900) se preskakuji
				foreach( GEkospdeDataSet.SeznamRow row in dtPripad )
				{
					if( row.aktivita == (GInt16)900 )
						continue;
					// The counter counts only rows without aktivita 900, so last is the first such
					// row in query order.
					pocitadlo++;
					// prvni radek je vzdycky posledni verze
					if( pocitadlo == 1 )
						last = row;
					// pokud existuje aktivni verze
					if( row.aktivita == (GInt16)100 )
					{
						active = row;
						break;
					}
				}
			}
		}

		/// <summary>
		/// ixp and radekPde are not used in the query; the case comes only from idPripadu.
		/// </summary>
		public GEkospdeDataSet.SeznamRow FindActiveVersion( GString ixp, GInt32 radekPde, GEkospdeDataSet.SeznamRow idPripadu )
		{
			// Returns null when no identity row is given or it has no ixp_prim.
			if( idPripadu == null || idPripadu.ixp_prim.IsNull )
				return null;
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, GString.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, GInt32.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, new GInt16(100) ),
			};
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrPripadu = VytvorFiltrPripadu( idPripadu );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot_Datum = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null),
			};
			GEkospdeDataSet.SeznamDataTable dtPripad = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( filtrRoot, filtrPripadu, filtrRoot_Datum, false );
			GEkospdeDataSet.SeznamRow row = null;
			if( dtPripad.Count > 0 )
				row = dtPripad[ 0 ];
			return row;
		}

		/// <summary>
		/// Returns the first row with aktivita 100 other than the passed key, or with onlyActive
		/// false the first other row when no such active row exists.
		/// </summary>
		public GEkospdeDataSet.SeznamRow FindActiveOrLastVersion( GString ixp, GInt32 radekPde, GEkospdeDataSet.SeznamRow idPripadu, bool onlyActive )
		{
			if( idPripadu == null || idPripadu.ixp_prim.IsNull )
				return null;
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp, GString.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde, GInt32.Null ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null ),
			};
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrPripadu = VytvorFiltrPripadu( idPripadu );
			GFilter<GEkospdeDataSet.ColSeznam>[] filtrRoot_Datum = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.dat_upd, GDate.Null),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.aktivita, GInt16.Null),
			};
			GEkospdeDataSet.SeznamDataTable dtPripad = DbHead.DBObjekt.GetSeznam<GEkospdeDataSet.ColSeznam>( filtrRoot, filtrPripadu, filtrRoot_Datum, false );
			GEkospdeDataSet.SeznamRow row = null;
			if( dtPripad.Count > 0 )
			{
				int pocitadlo = 0;
				foreach( GEkospdeDataSet.SeznamRow r in dtPripad )
				{
					// The counter also counts the skipped passed row, so priz_inr is set only when
					// the active row is the very first row of the result.
					pocitadlo++;
					// predavany radek se preskakuje
					if( r.ixp == ixp && r.radek_pde == radekPde )
						continue;
					if( r.aktivita == (GInt16)100 )
					{
						if( pocitadlo == 1 )
							r.priz_inr = 1;
						row = r;
						break;
					}
					else if( !onlyActive && row == null )
						row = r;
				}
			}
			return row;
		}

		/// <summary>Postavi filtr pro identifikaci pripadu ze vstupniho radku.</summary>
		private static GFilter<GEkospdeDataSet.ColSeznam>[] VytvorFiltrPripadu( GEkospdeDataSet.SeznamRow idPripadu )
		{
			// Matches rows whose ixp_prim and radek_pde_prim equal those of idPripadu, which is
			// what groups rows into versions of one case.
			GFilter<GEkospdeDataSet.ColSeznam>[] result = new GFilter<GEkospdeDataSet.ColSeznam>[] { 
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.ixp_prim, idPripadu.ixp_prim ),
				new GFilter<GEkospdeDataSet.ColSeznam>( GEkospdeDataSet.ColSeznam.radek_pde_prim, idPripadu.radek_pde_prim ),
			};
			return result;
		}
		#endregion
	}
}
