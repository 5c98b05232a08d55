/*
 * Serves note blocks of documents from the database: block headers in vas.wflsblp, their document
 * entries in vas.wfldblp and their links to functions in vas.wflvblp. Almost every public method
 * comes in a pair. The short form passes true, and the long form, when that flag is set,
 * reinitialises the server context first and calls CondDbDisconnect at the end. Methods that call
 * one another pass false, so the outermost call owns the connection and the commit. An aktivita
 * value of 100 marks a live block or link: changes to a block's entries require it, and SmazBlok
 * sets 900 instead of removing the header.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
//using Telvovio.General.Exceptions; // namespace declared by no part
//using Telvovio.General.IGDbTypes; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Esu.Interface;


namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Builds on GWflCommon, whose FillDataTable is reached through base, alongside the Database and
  /// SessionInfo members that every method uses.
  /// </summary>
  public class GDetPoznamkovyBlokPisemnosti : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGDetPoznamkovyBlokPisemnosti
    {

        /// <summary>
        /// Decides whether SeznamPoznamkovychBloku adds a typ_blp condition; the answer comes from
        /// IGWflCommon.IsRalvatixMachine alone.
        /// </summary>
        private bool TestTypBlokuDbVersion()
        {
            return (IGWflCommon.IsRalvatixMachine());
        }

    	public void NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv)
    	{
    		NactiDetailBloku(ixsBlp, ref nazev, ref poznamka, ref aktivita, ref datZmena, ref zmenuProv, true);
    	}

		/// <summary>
		/// Reads one block header into the ref arguments, which are handed to SelectImmediate as
		/// the array of result holders. A missing row raises a GWflServerException. Database errors
		/// are wrapped with the trimmed id as the message argument.
		/// </summary>
		public void NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv, bool newTransaction)
		{
          //PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
			  throw new GArgumentNullException(23400418);

          //NEW CONNECTION
			if (newTransaction) ReinitServerContext();

          //BODY
    	  string sql = "SELECT  nazev, poznamka, aktivita, dat_zmena, zmenu_prov ";
			  sql += " FROM vas.wflsblp wflsblp";
			  sql += " WHERE ixs_blp = ?";

    		// Stays false when the key matches no row; this is the only not-found signal checked
    		// below.
    		bool testData = false;
		
			try
			{
    			testData = Database.SQL.SelectImmediate(sql, new IGDbType[] {ixsBlp}, new IGDbType[] {nazev, poznamka, aktivita, datZmena, zmenuProv});
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400416, 23400065, ex, ixsBlp.BaseValueTrimmed);
			}
			finally
			{
				// The finally block runs before the not-found check, so the connection is released
				// even when no row was found.
				if (newTransaction) CondDbDisconnect();
			}

			if (!testData)
        throw new GWflServerException(23400419, 23400066, ixsBlp.BaseValueTrimmed);

			ixsBlp = ixsBlp.Trimmed;
			// Trimmed values replace the ref arguments nazev and poznamka, so the caller receives
			// them trimmed.
			nazev = nazev.Trimmed;
			poznamka = poznamka.Trimmed;
		}

    	public SeznamPoznamkovychBlokuPisemnostiDataSet SeznamPoznamkovychBloku(WflcblpEnum _typBloku, params GFilter<ColWflsblp>[] filters)
    	{
    		return SeznamPoznamkovychBloku(_typBloku, true, filters);
    	}

		/// <summary>
		/// Lists block headers that match the filters. A filter on ColWflsblp.ixs needs the link
		/// table, so the helper returns an extra FROM fragment along with the conditions. The SQL
		/// text ends in WHERE and leaves the conditions to the builder passed to FillDataTable.
		/// </summary>
		public SeznamPoznamkovychBlokuPisemnostiDataSet SeznamPoznamkovychBloku(WflcblpEnum _typBloku, bool newTransaction, params GFilter<ColWflsblp>[] filters)
		{
		    //VARIABLES
		    string from = "";

			try
			{
          //NEW CONNECTION
				if (newTransaction) ReinitServerContext();

          //BODY
       		GWhereBuilder strFilters = PripravFiltrySeznamuPoznamkovychBloku(out from, filters);
			// The block type is added as typ_blp equal to the numeric value of _typBloku, and only
			// when TestTypBlokuDbVersion is true.
			if(TestTypBlokuDbVersion())
				strFilters.Add("wflsblp.typ_blp", OperatorEnum.Equals, new GInt16((int)_typBloku));

			string sql = "SELECT  wflsblp.ixs_blp, wflsblp.nazev, wflsblp.poznamka, wflsblp.aktivita, wflsblp.dat_zmena, wflsblp.zmenu_prov " +
							 " FROM vas.wflsblp wflsblp " + from + " WHERE ";

      //RETURN VALUES
      SeznamPoznamkovychBlokuPisemnostiDataSet ret = new SeznamPoznamkovychBlokuPisemnostiDataSet();
      base.FillDataTable(ret.SeznamPoznamkovychBlokuPisemnosti, sql, strFilters);
      return(ret);
			}
			catch (GNonFatalException)
			{
				// Non-fatal errors pass through unchanged; every other exception is wrapped in a
				// GWflServerException.
				throw;
			}
		  catch (Exception ex)
		  {
			throw new GWflServerException(23400421, 23421174, ex);
		  }
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

    	public GInt16 AktivitaBloku(GString ixsBlp)
    	{
    		return AktivitaBloku(ixsBlp, true);
    	}

		/// <summary>
		/// Returns the aktivita of a block. When no row matches, it returns the GInt16 in its
		/// initial empty state. Callers test IsNull on it to tell a missing block from one with a
		/// stored status.
		/// </summary>
		public GInt16 AktivitaBloku(GString ixsBlp, bool newTransaction)
		{
          //PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
			  throw new GArgumentNullException(23400504);

          //NEW CONNECTION
			if (newTransaction) ReinitServerContext();

          //VARIABLES
			GInt16 aktivita = new GInt16();

          //BODY
			string sql = "SELECT aktivita FROM vas.wflsblp WHERE ixs_blp = ?";

			try
			{
				// The boolean from SelectImmediate is ignored; a missing row shows only as
				// aktivita staying empty.
				Database.SQL.SelectImmediate(sql, new IGDbType[] {ixsBlp}, new IGDbType[] {aktivita});
			}
			catch (Exception ex)
			{
			  throw new GWflServerException(23400420, 23410001, ex, "wflsblp");
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
          //RETURN VALUES
        return(aktivita);
		}

    	/// <summary>
    	/// Creates a block or revives an inactive one. With no id, a new id is generated and
    	/// inserted with aktivita 100. With a given id, the stored aktivita decides: no row inserts
    	/// under that id, 100 raises an error, and any other value is overwritten through OpravBlok
    	/// with the new name and note and aktivita 100. Example: after SmazBlok on B1 the row holds
    	/// 900, so calling this with B1 takes the OpravBlok path. Returns the id used.
    	/// </summary>
    	public GString ZalozNovyBlok(GString ixsBlp, GString nazev, GString poznamka, bool newTransaction)
    	{
          //PARAMS CHECK
			if (nazev == null)
			  throw new GArgumentNullException(23401819, "nazev");
			if (poznamka == null)
			  throw new GArgumentNullException(23400505, "poznamka");

			try
			{
          //NEW CONNECTION
        	if (newTransaction) ReinitServerContext();

          //VARIABLES
			GInt16 akt = new GInt16();

          //BODY
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
				ixsBlp = GenerujIxsBlp(false);
			else
				akt = AktivitaBloku(ixsBlp, false);
				
			// A generated id leaves akt untouched, so it goes to the insert branch.
			if (akt.IsNull)
			{
				// dat_zmena is taken from the database clock through DBConst.Sysdate, and
				// zmenu_prov records the session's IxsZmp.
				Database.SQL.Execute("INSERT INTO vas.wflsblp (ixs_blp,nazev,poznamka,aktivita,dat_zmena,zmenu_prov) " +
										 " VALUES (?,?,?,?,+" + Database.DBConst.Sysdate + ",?)", new IGDbType[] {ixsBlp, nazev, poznamka, new GInt16(100), SessionInfo.IxsZmp});
        	}
        	else
        	{
				if (akt.Value == 100)
        	  throw new GWflServerException(23400422, 23400072, ixsBlp.BaseValueTrimmed);

				//je bud vyrazen, nebo zruseny, takze ho opravime
				OpravBlok(ixsBlp, nazev, poznamka , new GInt16(100), false);
			}

          //COMMIT
			if (newTransaction) Database.Commit();

          //RETURN VALUES
      		return (ixsBlp);
			}
        catch (Exception ex)
        {
          //ROLLBACK
			Database.Rollback();

			// Every failure is rolled back and wrapped once more in an outer GWflServerException,
			// the duplicate-block error above included.
			throw new GWflServerException(23400423, 23400067, ex);
		}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

    	public void OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita)
    	{
    		OpravBlok(ixsBlp, nazev, poznamka, aktivita, true);
    	}

		/// <summary>
		/// Overwrites name, note and aktivita of an existing block and stamps the change time and
		/// the session's IxsZmp. Only the id and aktivita are checked for null here.
		/// </summary>
		public void OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita, bool newTransaction)
		{
          //PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || aktivita == null || aktivita.IsNull)
			  throw new GArgumentNullException(23400424);

          //NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
			// This checks existence only, so an inactive block may be updated too; this is what
			// lets ZalozNovyBlok revive it.
			if (AktivitaBloku(ixsBlp, false).IsNull)
			  throw new GWflServerException(23400425, 23400074, ixsBlp.BaseValueTrimmed);

          //BODY
			Database.SQL.Execute("UPDATE vas.wflsblp " +
									 " SET nazev = ?,poznamka = ?,aktivita = ?,dat_zmena = " + Database.DBConst.Sysdate + ",zmenu_prov = ? " +
									 " WHERE ixs_blp = ?", new IGDbType[] {nazev, poznamka,aktivita, SessionInfo.IxsZmp, ixsBlp});

          //COMMIT
			if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400426, 23400073, ex, ixsBlp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

        public GString GenerujIxsBlp()
        {
          return GenerujIxsBlp(true);
        }

		/// <summary>
		/// Asks GenerateIxx for the next value for vas.wflrblp and wraps it as a GString with the
		/// length argument 12.
		/// </summary>
		public GString GenerujIxsBlp(bool newTransaction)
		{
			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

          //RETURN VALUES
			try
			{
				return (new GString((string) GenerateIxx("vas.wflrblp"), 12));
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400427, 23400071, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

    	public void SmazBlok(GString ixsBlp)
    	{
    		SmazBlok(ixsBlp, true);
    	}

		/// <summary>
		/// Deletes a block in three steps. First its document entries are removed outright, then
		/// its function links and finally its header are set to aktivita 900. The header survives,
		/// so AktivitaBloku later reports 900 and entry changes on the block are refused. An
		/// unknown id matches no rows in any of the three statements.
		/// </summary>
		public void SmazBlok(GString ixsBlp, bool newTransaction)
		{
			try
			{
				//NEW CONNECTION
				if (newTransaction) ReinitServerContext();

				//BODY
				Database.SQL.Execute("DELETE FROM vas.wfldblp WHERE ixs_blp = ?", ixsBlp);
				
				Database.SQL.Execute("UPDATE vas.wflvblp SET aktivita=900 WHERE ixs_blp = ?", ixsBlp);

				Database.SQL.Execute("UPDATE vas.wflsblp SET aktivita=900 WHERE ixs_blp = ?", ixsBlp);
				
				//COMMIT
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23401818, 23400071, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public DataTable SeznamDokumentuVBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
    	return (SeznamDokumentuVBloku(ixsBlp, true, filters));
		}
    
		/// <summary>
		/// Lists the documents of a block with display columns. The same SELECT runs against
		/// wflspid and, through a text replace, against wflspidxx. The two results are merged with
		/// UNION, which also drops identical rows. Afterwards, two computed columns, image columns
		/// and a GDPR log entry are added.
		/// </summary>
		public DataTable SeznamDokumentuVBloku(GString ixsBlp, bool newTransaction, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
				  throw new GArgumentNullException(23400431, "ixsBlp");
    
			try
			{
				//NEW CONNECTION
				if (newTransaction) ReinitServerContext();

				//BODY
				string sql = @"SELECT wfldblp.ixs_blp,wfldblp.ixp,wfldblp.poradi,wflspid.akt_znacka AS cj,wflspid.nazev AS vec,wflspid.priz_spis,wflspid.typ_ag,wflspid.misto_vzniku AS odesilatel,
									(SELECT gdpr_wflspio.ixs_esu FROM vas.wflspio gdpr_wflspio WHERE gdpr_wflspio.ixp = wflspid.ixp) as ixs_esu,
                  (SELECT gdpr_ginsesu.typ_esu FROM vas.wflspio gdpr_wflspio1,vas.ginsesu gdpr_ginsesu WHERE gdpr_wflspio1.ixp = wflspid.ixp AND gdpr_ginsesu.ixs_esu = gdpr_wflspio1.ixs_esu) as typ_esu,
                  wflspid.dat_zmena,wflspid.dat_pod,wflspid.s_ele,wflspid.s_fyz,wflspid.s_sgn,wflspid.s_prij,
                  wflspid.puvod, (SELECT wflcsta.stav_dist_txt FROM vas.wflcsta wflcsta WHERE wflcsta.stav_dist = wflspid.stav_dist) AS stav_dist_txt,
                  wflspid.ixs_su_akt,(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflspid.ixs_su_akt ) AS vlastnik,
				  wflspid.spis_znak,wflspid.stav_pis ," + GetSelectFieldStavPisTxt("wflspid") +
									UzivatelskeSloupceZParametruProVyrizeneNevyrizene +
                " FROM vas.wfldblp wfldblp, vas.wflspid wflspid "+
                " WHERE ";
		
				// Filters map to wfldblp columns except ixs_su_akt, which is on wflspid. The block
				// id and the join between entries and documents are appended to them.
				GWhereBuilder filterStr = PripravFiltrySeznamuDokumentuVBloku(filters);
				filterStr.Add("wfldblp.ixs_blp", OperatorEnum.Equals, ixsBlp);
				filterStr.Add("wflspid.ixp = wfldblp.ixp");

				DataTable retDataTable = new DataTable("SeznamDokumentuVBloku");
				//DOTAZ UNION - volani o spravy
				base.FillDataTable(retDataTable, sql + filterStr.WhereQM + " UNION " + sql.Replace("wflspid","wflspidxx") + filterStr.WhereQM.Replace("wflspid","wflspidxx"),
								   GDbType.JoinArrays(filterStr.WhereValues,filterStr.WhereValues));


				// The columns are appended after the fill, so they start empty and the loop fills
				// them row by row.
				retDataTable.Columns.Add("vlastnictvi", typeof(string));
				retDataTable.Columns.Add("vyrizeni_bitmap", typeof(VyrizeniBitmap));
				//PROJDEME NACTENA DATA, POKUD NACTENA SPRAVA, PAK DOPLNIME PRIZNAK VLASTNICTVI
				foreach (DataRow dr in retDataTable.Rows)
				{
				    // A row counts as owned by this node when its trimmed ixs_su_akt equals the
				    // session's IxsSu; any other value gives the foreign label.
				    dr["vlastnictvi"] = GString.Parse(dr["ixs_su_akt"]).BaseValueTrimmed == SessionInfo.IxsSu.Value ? "Vlastního uzlu" : "Cizího uzlu";
				    dr["vyrizeni_bitmap"] = IkonaVyrizeni(GInt16.Parse(dr["stav_pis"]));
				}

				AddImageColumnsDokSpis(retDataTable);

				//LOGOVANI GDPR
				ZalogujGdpr(retDataTable, (EsuZmenaHistorie) 420, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "");
				return (retDataTable);
			}
			catch (GNonFatalException ex)
			{
				// Non-fatal errors are rethrown; all others are wrapped with the block id.
				throw ex;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400459, 23421172, ex, ixsBlp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

    	public GString[] ObsahBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters)
    	{
    	  return(ObsahBloku (ixsBlp, true, filters));
    	}

		/// <summary>
		/// Returns the trimmed ixp values of a block's entries, read only from wfldblp with the
		/// same filter mapping as SeznamDokumentuVBloku. An empty block gives an empty array.
		/// </summary>
		public GString[] ObsahBloku(GString ixsBlp, bool newTransaction, params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{

		  //PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
			  throw new GArgumentNullException(23400460, "ixsBlp");

			GString[] ixp;

			try
			{
          //NEW CONNECTION
				if (newTransaction) ReinitServerContext();

          //BODY
			  string sql = "SELECT  wfldblp.ixp " +
							" FROM vas.wfldblp wfldblp " +
							" WHERE ";

          GWhereBuilder filterStr = PripravFiltrySeznamuDokumentuVBloku(filters);
			  filterStr.Add("wfldblp.ixs_blp", OperatorEnum.Equals, ixsBlp);

			  DataTable dt = new DataTable();
              base.FillDataTable(dt, sql, filterStr);
			  
			  List<GString> lGSTmp = new List<GString>();

			  foreach (DataRow dr in dt.Rows)
				  lGSTmp.Add(GString.Parse(dr["ixp"]).Trimmed);

              //RETURN VALUES
				ixp = lGSTmp.ToArray();
				}
				catch (GNonFatalException)
				{
					throw;
				}
                 catch (Exception ex)
                 {
                     throw new GWflServerException(23400429, 23421173, ex, ixsBlp.BaseValueTrimmed);
                 }
				finally
				{
					if (newTransaction) CondDbDisconnect();
				}    
            return (ixp);
		}

		public void NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi)
		{
			NovyZaznamDoBloku(ixsBlp, ixp, poradi, true);
		}

		/// <summary>
		/// Adds one document to a block. The block must exist with aktivita 100 and must not
		/// already contain the document. A duplicate raises a GNonFatalException that is rethrown
		/// without rollback; other failures roll back and are wrapped in a GWflServerException.
		/// </summary>
		public void NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || ixp == null || ixp.IsNullOrEmpty
				 || poradi == null)
				throw new GArgumentNullException(23400432);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
				//VARIABLES
				GInt16 akt = AktivitaBloku(ixsBlp, false);

				if (akt.IsNull || akt.Value != 100)
					throw new GWflServerException(23400433, 23400068, ixsBlp.BaseValueTrimmed);

				// Passing false makes the count run on the same connection and transaction.
				if (ExistujeZaznamVBloku(ixsBlp, ixp, false))
					throw new GNonFatalException(23400456, 23400078, ixp.BaseValueTrimmed, ixsBlp.BaseValueTrimmed);

				//BODY
				Database.SQL.Execute("INSERT INTO vas.wfldblp (ixs_blp,ixp,poradi) " +
									 " VALUES (?,?,?)", new IGDbType[] {ixsBlp, ixp, poradi});

				//COMMIT
				Database.Commit();
			}
			catch (GNonFatalException ex)
			{
				throw ex;
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400434, 23400069, ex, ixsBlp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public IGGroupResult HromadneNovyZaznamDoBloku(GString ixsBlp, GString[] ixpArr)
		{
			return (HromadneNovyZaznamDoBloku(ixsBlp, ixpArr, true));
		}

		/// <summary>
		/// Adds many documents one by one, each with poradi 0 and its own commit. A failure caught
		/// as GWflServerException or GNonFatalException rolls back only that item and is recorded
		/// with its LongMessage; a success is recorded with an empty message. Example: for three
		/// ids where the second is already in the block, the first and third are committed, and the
		/// result holds three items, with the second carrying the duplicate message.
		/// </summary>
		public IGGroupResult HromadneNovyZaznamDoBloku(GString ixsBlp, GString[] ixpArr, bool newConnection)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty || ixpArr == null)
				throw new GArgumentNullException(23400506);

			//RETURN VALUES
			GGroupResult result = new GGroupResult();

			//NEW CONNECTION
			if (newConnection) ReinitServerContext();

			//BODY
			foreach (GString ixp in ixpArr)
			{
				try
				{
					// Passing false keeps NovyZaznamDoBloku from opening or closing the
					// connection, so all items share it.
					NovyZaznamDoBloku(ixsBlp, ixp, 0, false);
					Database.Commit();
					result.Add(new GGroupResultItem(ixp, ""));
				}
				catch (GWflServerException ex)
				{
					Database.Rollback();
					result.Add(new GGroupResultItem(ixp, ex.LongMessage));
				}
				catch (GNonFatalException ex)
				{
					Database.Rollback();
					result.Add(new GGroupResultItem(ixp, ex.LongMessage));
				}
			}

			if (newConnection) CondDbDisconnect();

			return (result);
		}

		public void OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi)
		{
			OpravZaznamVBloku(ixsBlp, ixp, poradi, true);
		}

		/// <summary>
		/// Changes poradi of one entry in a block, which must have aktivita 100. If the block and
		/// document pair is absent, the update matches no rows and the call still succeeds.
		/// </summary>
		public void OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || ixp == null || ixp.IsNullOrEmpty
				 || poradi == null)
				throw new GArgumentNullException(23400435);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
				//VARIABLES
				GInt16 akt = AktivitaBloku(ixsBlp, false);

				if (akt.IsNull || akt.Value != 100)
					throw new GWflServerException(23400437, 23400068);

				//BODY
				Database.SQL.Execute("UPDATE vas.wfldblp " +
									 " SET poradi = ? " +
									 " WHERE ixs_blp = ? AND ixp = ?", new IGDbType[] {poradi, ixsBlp, ixp});

				//COMMIT
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400438, 23400070, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public void SmazZaznamZBloku(GString ixsBlp, GString ixp)
		{
			SmazZaznamZBloku(ixsBlp, ixp, true);
		}

		/// <summary>
		/// Removes one document entry from a block, which must have aktivita 100. A missing entry
		/// matches no rows and raises no error.
		/// </summary>
		public void SmazZaznamZBloku(GString ixsBlp, GString ixp, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23400440);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
				//VARIABLES
				GInt16 akt = AktivitaBloku(ixsBlp, false);

				if (akt.IsNull || akt.Value != 100)
					throw new GWflServerException(23400443, 23400068);

				//BODY
				Database.SQL.Execute("DELETE FROM vas.wfldblp " +
									 " WHERE ixs_blp = ? AND ixp = ?", new IGDbType[] {ixsBlp, ixp});

				//COMMIT
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400444, 23400070, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public IGGroupResult HromadneSmazZaznamyZBloku(GString ixsBlp, GString[] ixpArr)
		{
			return (HromadneSmazZaznamyZBloku(ixsBlp, ixpArr, true));
		}

		/// <summary>
		/// Deletes entries one by one, with a commit for each. Only GWflServerException is recorded
		/// per item. Any other exception rolls back the current item and ends the loop, while items
		/// already committed stay deleted.
		/// </summary>
		public IGGroupResult HromadneSmazZaznamyZBloku(GString ixsBlp, GString[] ixpArr, bool newConnection)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty || ixpArr == null)
				throw new GArgumentNullException(23400507);

			//RETURN VALUES
			GGroupResult result = new GGroupResult();

			//NEW CONNECTION
			if (newConnection) ReinitServerContext();

			//BODY
			foreach (GString ixp in ixpArr)
			{
				try
				{
					SmazZaznamZBloku(ixsBlp, ixp, false);
					Database.Commit();
					result.Add(new GGroupResultItem(ixp, ""));
				}
				catch (GWflServerException ex)
				{
					Database.Rollback();
					result.Add(new GGroupResultItem(ixp, ex.LongMessage));
				}
				catch (Exception)
				{
					Database.Rollback();
					throw;
				}
			}

			if (newConnection) CondDbDisconnect();

			return (result);
		}

		public void SmazZaznamyZBloku(GString ixsBlp)
		{
			SmazZaznamyZBloku(ixsBlp, true);
		}

		/// <summary>
		/// Empties a block with aktivita 100 by deleting all its entries; the header and its links
		/// stay.
		/// </summary>
		public void SmazZaznamyZBloku(GString ixsBlp, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
				throw new GArgumentNullException(23400409);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
				//VARIABLES
				GInt16 akt = AktivitaBloku(ixsBlp, false);

				if (akt.IsNull || akt.Value != 100)
					throw new GWflServerException(23400450, 23400068);

				//BODY
				Database.SQL.Execute("DELETE FROM vas.wfldblp " +
									 " WHERE ixs_blp = ?", new IGDbType[] {ixsBlp});

				//COMMIT
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400439, 23400070, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public bool ExistujeZaznamVBloku(GString ixsBlp, GString ixp)
		{
			return (ExistujeZaznamVBloku(ixsBlp, ixp, true));
		}

		/// <summary>
		/// Counts rows for the block and document pair and returns true for one or more.
		/// </summary>
		public bool ExistujeZaznamVBloku(GString ixsBlp, GString ixp, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || ixp == null || ixp.IsNullOrEmpty)
				throw new GArgumentNullException(23400511);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			//VARIABLES
			GInt32 pocet = new GInt32();

			try
			{
				pocet = (GInt32) Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfldblp WHERE ixs_blp = ? AND ixp = ?", new IGDbType[] {ixsBlp, ixp});
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400454, 23410001, ex, "wfldblp");
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}

			//RETURN VALUES
			return (pocet.Value > 0);
		}

		public GString[] SeznamBlokuFunkce(GString ixsFun)
		{
			return (SeznamBlokuFunkce(ixsFun, true));
		}

		/// <summary>
		/// Returns the ids of blocks linked to a function with link aktivita 100, untrimmed, or an
		/// empty array when there are none. Links set to 900 by SmazBlok are left out.
		/// </summary>
		public GString[] SeznamBlokuFunkce(GString ixsFun, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsFun == null || ixsFun.IsNullOrEmpty)
				throw new GArgumentNullException(23400508);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			//VARIABLES
			DataTable dt = new DataTable("IxsBlokuFunkce");

			//BODY
			try
			{
				Database.SQL.FillDataTable(dt, "SELECT ixs_blp " +
											   " FROM vas.wflvblp " +
											   " WHERE  ixs = ? AND aktivita = ?", new IGDbType[] {ixsFun, new GInt16(100)});
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400455, 23410001, ex, "wfldblp");
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}

			//RETURN VALUES
			List<GString> lGSTmp = new List<GString>();

			// The rows are read from the in-memory DataTable after the connection has been
			// released.
			foreach (DataRow dr in dt.Rows)
				lGSTmp.Add(GString.Parse(dr["ixs_blp"]));

			return (lGSTmp.ToArray());
		}

		public GString IxsNavazaneNaBlok(GString ixsBlp)
		{
			return (IxsNavazaneNaBlok(ixsBlp, true));
		}

		/// <summary>
		/// Returns the ixs of the function linked to a block, whatever the link's aktivita. When no
		/// row matches, the GString created with length 12 is returned as constructed.
		/// </summary>
		public GString IxsNavazaneNaBlok(GString ixsBlp, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty)
				throw new GArgumentNullException(26230070);

			//RETURN VALUES
			GString ixs = new GString(12, true);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			//BODY
			try
			{
				Database.SQL.SelectImmediate("SELECT ixs " +
											 " FROM vas.wflvblp " +
											 " WHERE  ixs_blp = ?", new IGDbType[] {ixsBlp}, new IGDbType[] {ixs});
			}
			catch (Exception ex)
			{
				throw new GWflServerException(26230071, 26235028, ex, "wflvblp");
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}

			return (ixs);
		}

		public void NavazBlokKFunkci(GString ixsBlp, GString ixsFun)
		{
			NavazBlokKFunkci(ixsBlp, ixsFun, true);
		}

		/// <summary>
		/// Links a block to a function or revives a link, based on AktivitaVazby. No row inserts a
		/// new link with aktivita 100, and a value other than 100 is reset to 100 through
		/// OpravVazbuBlokuKFunkci. A value of 100 raises an already-linked error, which is then
		/// rolled back and wrapped. The block's own aktivita is not consulted.
		/// </summary>
		public void NavazBlokKFunkci(GString ixsBlp, GString ixsFun, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || ixsFun == null || ixsFun.IsNullOrEmpty)
				throw new GArgumentNullException(23400509);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
				//VARIABLES
				GInt16 akt = AktivitaVazby(ixsBlp, ixsFun);

				//BODY
				if (akt.IsNull)
				{
					Database.SQL.Execute("INSERT INTO vas.wflvblp (ixs, ixs_blp,aktivita,dat_zmena,zmenu_prov) " +
										 " VALUES (?,?,?," + Database.DBConst.Sysdate + ",?)", new IGDbType[] {ixsFun, ixsBlp, new GInt16(100), SessionInfo.IxsZmp});
				}
				else if (akt.Value != 100)
				{
					OpravVazbuBlokuKFunkci(ixsBlp, ixsFun, new GInt16(100), false);
				}
				else
				{
					throw new GWflServerException(23400448, 23400076, ixsFun.BaseValueTrimmed, ixsBlp.BaseValueTrimmed);
				}

				//COMMIT
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400445, 23410001, ex, "wfldblp");
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public void OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita)
		{
			OpravVazbuBlokuKFunkci(ixsBlp, ixsFun, aktivita, true);
		}

		/// <summary>
		/// Sets the aktivita of an existing link and stamps zmenu_prov and dat_zmena. A missing
		/// link raises an error before any update.
		/// </summary>
		public void OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita, bool newTransaction)
		{
			//PARAMS CHECK
			if (ixsBlp == null || ixsBlp.IsNullOrEmpty
				 || ixsFun == null || ixsFun.IsNullOrEmpty)
				throw new GArgumentNullException(23400510);

			//NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			try
			{
				if (AktivitaVazby(ixsBlp, ixsFun).IsNull)
					throw new GWflServerException(23400449, 23400077, ixsFun.BaseValueTrimmed, ixsBlp.BaseValueTrimmed);

				//BODY
				Database.SQL.Execute("UPDATE vas.wflvblp " +
									 " SET aktivita = ?,zmenu_prov = ?,dat_zmena = " + Database.DBConst.Sysdate +
									 " WHERE ixs_blp = ? AND ixs = ? ", new IGDbType[] {aktivita, SessionInfo.IxsZmp, ixsBlp, ixsFun});

				//COMMIT
				if (newTransaction) Database.Commit();
			}
			catch (Exception ex)
			{
				//ROLLBACK
				Database.Rollback();

				throw new GWflServerException(23400453, 23410001, ex, "OpravVazbuBlokuKFunkci");
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}
    
		private void PripravFiltrySeznamuDokumentuVBloku(ref GWhereBuilder filters)
		{
			//DOPLNIME COLUMN POD KTEROU SE BUDE FILTROVAT
			foreach (GWhere gw in filters)
			{
				if ((ColObsahBlokuPisemnosti) gw.FilterId == ColObsahBlokuPisemnosti.ixs_su_akt)
					gw.Column = "wflspid.ixs_su_akt";
				else 
					gw.Column = "wfldblp." + ((ColObsahBlokuPisemnosti) gw.FilterId).ToString();
			}
		}

		/// <summary>
		/// Turns each filter into a GWhere with a qualified column. ixs_su_akt goes to wflspid, and
		/// every other id goes to wfldblp plus the enum name, so poradi becomes wfldblp.poradi. No
		/// filters give an empty builder.
		/// </summary>
		private GWhereBuilder PripravFiltrySeznamuDokumentuVBloku(params GFilter<ColObsahBlokuPisemnosti>[] filters)
		{
			GWhereBuilder filtersGW = new GWhereBuilder();
      foreach (GFilter<ColObsahBlokuPisemnosti> gf in filters)
      {
        GWhere gw = new GWhere(gf);
					if(gf.FilterId == ColObsahBlokuPisemnosti.ixs_su_akt)
						gw.Column = "wflspid.ixs_su_akt";
					else 
						gw.Column = "wfldblp." + gf.FilterId.ToString();
					
          filtersGW.Add(gw);
      }

		  return (filtersGW);
		}

		/// <summary>
		/// Reads the aktivita of a block-function link on the caller's connection without opening
		/// or closing it. An empty GInt16 means there is no link row.
		/// </summary>
		private GInt16 AktivitaVazby(GString ixsBlp, GString ixsFun)
		{
			//RETURN VALUES
			GInt16 aktivita = new GInt16();

			try
			{
				Database.SQL.SelectImmediate("SELECT aktivita FROM vas.wflvblp WHERE ixs_blp = ? AND ixs = ?", new IGDbType[] {ixsBlp, ixsFun}, new IGDbType[] {aktivita});
			}
			catch (Exception ex)
			{
			  throw new GWflServerException(23400446, 23410001, ex, "AktivitaVazby");
			}

			return(aktivita);
		}

		public GString ZalozNovyBlokProFunkci(GString ixsBlp, GString nazev, GString poznamka, GString ixsFun)
		{
			return(ZalozNovyBlokProFunkci(ixsBlp, nazev, poznamka, ixsFun, true));
		}

		/// <summary>
		/// Creates or revives a block and links it to a function in one transaction. Both inner
		/// calls get false, so only this method commits, and a failure in either one rolls back
		/// both.
		/// </summary>
		public GString ZalozNovyBlokProFunkci(GString ixsBlp, GString nazev, GString poznamka, GString ixsFun, bool newTransaction)
		{
		  try
		  {
		    //NEW CONNECTION
			if (newTransaction) ReinitServerContext();

			// The returned id is used for the link, which matters when a new id was generated.
			ixsBlp = ZalozNovyBlok(ixsBlp, nazev, poznamka, false);

			NavazBlokKFunkci(ixsBlp, ixsFun, false);

			//COMMIT
			if (newTransaction) Database.Commit();

			return(ixsBlp);
		  }
		  catch (Exception ex)
		  {
			//ROLLBACK
			Database.Rollback();

			throw new GWflServerException(23401817, 23421249, ex, ixsFun.BaseValueTrimmed);
		  }	finally
		  {
			if (newTransaction) CondDbDisconnect();
		  }
		}

		/// <summary>
		/// Builds the conditions and the extra FROM text for SeznamPoznamkovychBloku. A filter on
		/// ixs is placed on wflvblp.ixs and turns on the join; other filters go to wflsblp plus the
		/// enum name. Example: filters on ixs and nazev give wflvblp.ixs and wflsblp.nazev, from
		/// becomes ", vas.wflvblp wflvblp", and the join condition is added once however many ixs
		/// filters there are.
		/// </summary>
		private GWhereBuilder PripravFiltrySeznamuPoznamkovychBloku(out string from, params GFilter<ColWflsblp>[] filters)
		{
		    GWhereBuilder filtersGW = new GWhereBuilder();

		    //BODY
			from = "";
			bool joinvblp = false;

			foreach (GFilter<ColWflsblp> gf in filters)
			{
				GWhere gw = new GWhere(gf);
					if (gf.FilterId == ColWflsblp.ixs)
					{
						gw.Column = "wflvblp.ixs";
						joinvblp = true;
					}
					else
						gw.Column = "wflsblp." + gf.FilterId.ToString();
					
				filtersGW.Add(gw);
			}

			if (joinvblp)
			{
				from += ", vas.wflvblp wflvblp";
				filtersGW.Add("wflsblp.ixs_blp = wflvblp.ixs_blp");
			}
			
			return (filtersGW);
		}
  }
}
