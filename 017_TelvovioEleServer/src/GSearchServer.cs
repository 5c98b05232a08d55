/*
 * Runs full-text or expression searches across the archive servers registered in the database and
 * stores the found document IDs in vas.wfltdsr. GetSearchServersTable builds one row per active
 * server with its primary DMS settings (P_ columns) and, when an active alternative server and
 * disk exist, the alternative settings (A_ columns). SearchContains and SearchExpression walk
 * those rows and pick the primary DMS, or else the alternative one, when its type code is
 * searchable. The one-server helpers configure a DMS object, run the search and append its rows to
 * a shared result table passed by ref. The ...AndInsertToTb methods then number those rows into
 * vas.wfltdsr under a log number the caller gives.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.Support.Dms;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Ele.Server
{
	public class GSearchServer : GAppLogic
	{		
		/// <summary>
		/// Column data type for AddCol: Str maps to string and I16 to Int16, while any other value,
		/// I32 included, falls to the default branch that makes Int32.
		/// </summary>
		private enum ColType
		{
			Str = 0, I16 = 1, I32 = 2
		}

		/// <summary>
		/// Name of the in-memory table that both table builders create; the column constants below
		/// match the aliases in the SELECTs that fill these tables.
		/// </summary>
		private const string C_SST_TABLENAME            = "SERACHSERVERSTABLE";
		private const string C_SST_SERVER_NAME          = "SERVER_NAME";          //1 str 254
		private const string C_SST_DISK_NAME            = "DISK_NAME";            //2 str 254
		private const string C_SST_SERVER_NAME_FYZ      = "SERVER_NAME_FYZ";      //3 str 254
		private const string C_SST_DISK_NAME_FYZ        = "DISK_NAME_FYZ";        //4 str 254
		private const string C_SST_LDB                  = "LDB";                  //5 str 254
		private const string C_SST_PDB                  = "PDB";                  //6 str 254
		private const string C_SST_TYP_SRV              = "TYP_SRV";              //7 i16
		private const string C_SST_AKTIVITA_SER         = "AKTIVITA_SER";          //8 i16
		private const string C_SST_AKTIVITA_DIS         = "AKTIVITA_DIS";          //9 i16
		private const string C_SST_ISALTERN             = "ISALTERN";             //10 i16

		/// <summary>
		/// Primary server columns: the physical server and disk name, LDB, PDB and the DMS type
		/// code, read from vas.wflsser and vas.wflsdis.
		/// </summary>
		private const string C_SST_P_SERVER_NAME_FYZ    = "P_SERVER_NAME_FYZ";    //1 str 254
		private const string C_SST_P_DISK_NAME_FYZ      = "P_DISK_NAME_FYZ";      //2 str 254
		private const string C_SST_P_LDB                = "P_LDB";                //3 str 254
		private const string C_SST_P_PDB                = "P_PDB";                //4 str 254
		private const string C_SST_P_TYP_SRV            = "P_TYP_SRV";            //5 16
		
		/// <summary>
		/// Gives one row per active server (aktivita 500 or 100) that has an active disk with
		/// typ_zip 0 under an active wflsulz entry; max() picks a single disk name and physical
		/// disk name per server group. The A_ columns are placeholders of 0 or empty string, which
		/// GetSearchServersTable overwrites when an alternative exists. GetSearchServersTable
		/// splices a server filter in front of GROUP BY, so that keyword must appear once and the
		/// WHERE clause must stay.
		/// </summary>
		private const string SerchServersTableSelect = @"SELECT
  wflsser.server_name as SERVER_NAME,
  max(wflsdis.disk_name) as DISK_NAME,
  wflsser.server_name_fyz as P_SERVER_NAME_FYZ,
  max(wflsdis.disk_name_fyz) as P_DISK_NAME_FYZ,
  wflsser.ldb as P_LDB,
  wflsser.pdb as P_PDB,
  wflsser.typ_srv as P_TYP_SRV,
  0 as A_ALTEXISTS,
  0 as A_TYP_SRV,
  '' as A_LDB,
  '' as A_PDB,
  '' as A_SERVER_NAME_FYZ,
  0 as A_TYP_ZIP,
  '' as A_DISK_NAME_FYZ
FROM
  vas.wflsser wflsser
INNER JOIN 
  vas.wflsdis wflsdis ON wflsdis.server_name = wflsser.server_name
INNER JOIN 
  vas.wflsulz wflsulz ON wflsulz.ixs_ulz = wflsdis.ixs_ulz
WHERE
  wflsser.aktivita IN (500, 100)
  and wflsdis.aktivita IN (500, 100)
  and wflsdis.typ_zip = 0
  and wflsulz.aktivita IN (500, 100)
GROUP BY
  wflsser.server_name, 
  wflsser.server_name_fyz, 
  wflsser.ldb, 
  wflsser.pdb, 
  wflsser.typ_srv
";

		/// <summary>
		/// Alternative server columns, filled from vas.wflssez and vas.wflsdiz; A_ALTEXISTS becomes
		/// 1 only when both the alternative server and its disk were found.
		/// </summary>
		private const string C_SST_A_ALTEXISTS         = "A_ALTEXISTS";           //1 i16
		private const string C_SST_A_TYP_SRV           = "A_TYP_SRV";             //2 i16
		private const string C_SST_A_LDB               = "A_LDB";                 //3 str 254
		private const string C_SST_A_PDB               = "A_PDB";                 //4 str 254
		private const string C_SST_A_SERVER_NAME_FYZ   = "A_SERVER_NAME_FYZ";     //5 str 254
		private const string C_SST_A_TYP_ZIP           = "A_TYP_ZIP"; //6


		
		private const string C_SST_A_DISK_NAME_FYZ     = "A_DISK_NAME_FYZ";       //7 str 254

		/// <summary>
		/// Alternative server lookup by logical server name, limited to aktivita 100; the four
		/// columns go, in this order, into the server buffers of GetSearchServersTable.
		/// </summary>
		private const string c_wflssez_select = "SELECT TYP_SRV, LDB, PDB, SERVER_NAME_FYZ FROM VAS.WFLSSEZ WHERE AKTIVITA = 100 AND SERVER_NAME = ?";
		/// <summary>
		/// Alternative disk lookup by logical server and disk name; TYP_ZIP and DISK_NAME_FYZ go
		/// into the disk buffers.
		/// </summary>
		private const string c_wflsdiz_select = "SELECT TYP_ZIP, DISK_NAME_FYZ FROM VAS.WFLSDIZ WHERE AKTIVITA = 100 AND SERVER_NAME = ? AND DISK_NAME = ?";

        /// <summary>
        /// Fulltextove vyhledavani v archivu
        /// </summary>
		public DataTable SearchContains(GServerContext context, IGSessionInfo sessinfo, GDatabase Database, GString servername, string[] containwords, string[] notcontainwords)
		{
			// Stays null until the first searched server supplies its table, so the caller gets
			// null when no row qualifies.
			DataTable ResultTable = null;

			DataTable SearchServersTable = GetSearchServersTable(context, sessinfo, Database, servername);
			bool itsprimarydms = false;
			bool itsalterdms = false;
			foreach (DataRow r in SearchServersTable.Rows)
			{

				short tmp_P_TYP_SRV = (short)r[C_SST_P_TYP_SRV];
				short tmp_A_ALTEXISTS = (short)r[C_SST_A_ALTEXISTS];
				short tmp_int_A_TYP_SRV = (short)r[C_SST_A_TYP_SRV];


				// Type codes 40, 50, 60, 80, 90 and 100 are treated as searchable, the same set
				// that GetSearchServersTable filters on.
				itsprimarydms = (tmp_P_TYP_SRV == 40 || tmp_P_TYP_SRV == 50 || tmp_P_TYP_SRV == 60 || tmp_P_TYP_SRV == 80 || tmp_P_TYP_SRV == 90 || tmp_P_TYP_SRV == 100);
				// The alternative type counts only when an alternative was found; otherwise
				// A_TYP_SRV holds the placeholder 0.
				if (tmp_A_ALTEXISTS > 0)
				{
					itsalterdms = (tmp_int_A_TYP_SRV == 40 || tmp_int_A_TYP_SRV == 50 || tmp_int_A_TYP_SRV == 60 || tmp_int_A_TYP_SRV == 80 || tmp_int_A_TYP_SRV == 90 || tmp_int_A_TYP_SRV == 100);
				}
				else
				{
					itsalterdms = false;
				}
                
				// The primary server wins, and the alternative is searched only when the primary
				// type is not searchable. Example: P_TYP_SRV 20 with A_ALTEXISTS 1 and A_TYP_SRV
				// 50 searches the alternative, while P_TYP_SRV 40 searches the primary whatever
				// the alternative is.
				if (itsprimarydms)
					SearchContainsInOneServer(context, sessinfo, Database, r, true, containwords, notcontainwords, ref ResultTable);				
				else
					if (itsalterdms)
					SearchContainsInOneServer(context, sessinfo, Database, r, false, containwords, notcontainwords, ref ResultTable);
			}

			return ResultTable;
		}

		/// <summary>
		/// Zjednoduseni dotazu pomoci regularnich vyrazu
		/// </summary>
		public DataTable SearchExpression(GServerContext context, IGSessionInfo sessinfo, GDatabase Database, GString servername, string Expression)
		{
			DataTable ResultTable = null;

			DataTable SearchServersTable = GetSearchServersTable(context, sessinfo, Database, servername);
			bool itsprimarydms = false;
			bool itsalterdms = false;
			// Uses the same primary-then-alternative choice as SearchContains, but each server
			// gets one expression string instead of word lists.
			foreach (DataRow r in SearchServersTable.Rows)
			{

				short tmp_P_TYP_SRV = (short)r[C_SST_P_TYP_SRV];
				short tmp_A_ALTEXISTS = (short)r[C_SST_A_ALTEXISTS];
				short tmp_int_A_TYP_SRV = (short)r[C_SST_A_TYP_SRV];


				itsprimarydms = (tmp_P_TYP_SRV == 40 || tmp_P_TYP_SRV == 50 || tmp_P_TYP_SRV == 60 || tmp_P_TYP_SRV == 80 || tmp_P_TYP_SRV == 90 || tmp_P_TYP_SRV == 100);
				if (tmp_A_ALTEXISTS > 0)
				{
					itsalterdms = (tmp_int_A_TYP_SRV == 40 || tmp_int_A_TYP_SRV == 50 || tmp_int_A_TYP_SRV == 60 || tmp_int_A_TYP_SRV == 80 || tmp_int_A_TYP_SRV == 90 || tmp_int_A_TYP_SRV == 100);
				}
				else
				{
					itsalterdms = false;
				}
				if (itsprimarydms)
					SearchExpressionInOneServer(context, sessinfo, Database, r, true, Expression, ref ResultTable);
				else
					if (itsalterdms)
					SearchExpressionInOneServer(context, sessinfo, Database, r, false, Expression, ref ResultTable);
			}

			return ResultTable;
		}

		/// <summary>
		/// Searches by words and replaces the stored results for LogPorCislo; returns the number of
		/// rows written, which is 0 when nothing was found.
		/// </summary>
		public int SearchAndInsertToTb(GServerContext context, IGSessionInfo sessinfo, GDatabase Database, GString servername, string[] containwords, string[] notcontainwords, GInt32 LogPorCislo)
		{
			DataTable SearchResultTable = SearchContains(context, sessinfo, Database, servername, containwords, notcontainwords);
			return InsertToTb(context, Database, SearchResultTable, LogPorCislo);
		}

		/// <summary>
		/// The expression variant of SearchAndInsertToTb, with the same replace-and-count
		/// behaviour.
		/// </summary>
		public int SearchExpressionAndInsertToTb(GServerContext context, IGSessionInfo sessinfo, GDatabase Database, GString servername, string Expression, GInt32 LogPorCislo)
		{
			DataTable SearchResultTable = SearchExpression(context, sessinfo, Database, servername, Expression);
			return InsertToTb(context, Database, SearchResultTable, LogPorCislo);
		}

		public DataTable GetSearchServersTable(GServerContext context, IGSessionInfo sessinfo, GDatabase Database, GString servername)
		{
			// Columns are created up front with fixed types, and the later (short) casts on
			// P_TYP_SRV, A_TYP_SRV and A_ALTEXISTS rely on this layout.
			DataTable Result = CreateEmptySerchServersTable();

			// These output buffers are shared by every row of the loop below and handed to
			// SelectImmediate as targets. They are copied into a row only when both lookups
			// succeed, so values left by an earlier row are not written into a row without an
			// alternative.
			GInt16 tmp_int_A_TYP_SRV = new GInt16();
			GString tmp_str_A_LDB = new GString(254);
			GString tmp_str_A_PDB = new GString(254);
			GString tmp_str_A_SERVER_NAME_FYZ = new GString(254);

			GInt16 tmp_int_A_TYP_ZIP = new GInt16();
			GString tmp_str_A_DISK_NAME_FYZ = new GString(254);


			IGDbType[] tmp_dbitypeserver = new IGDbType[] {tmp_int_A_TYP_SRV, tmp_str_A_LDB, tmp_str_A_PDB, tmp_str_A_SERVER_NAME_FYZ};
			IGDbType[] tmp_dbitypedisk = new IGDbType[] {tmp_int_A_TYP_ZIP, tmp_str_A_DISK_NAME_FYZ};

			// A null or empty server name loads every server; otherwise the query is narrowed to
			// that one logical server name, passed as a parameter.
			if (servername == null || servername.IsNullOrEmpty)
			{
				Database.SQL.FillDataTable(Result, SerchServersTableSelect);
			}
			else
			{
				Database.SQL.FillDataTable(Result, SerchServersTableSelect.Replace("GROUP BY", "AND wflsser.server_name = ?\r\n  GROUP BY"), servername);
			}

			foreach (DataRow r in Result.Rows)
			{
				bool A_ALTSERVEREXIST = Database.SQL.SelectImmediate(c_wflssez_select, new IGDbType[] {new GString((string)r[C_SST_SERVER_NAME])}, tmp_dbitypeserver);
				// The && skips the disk lookup when no alternative server row exists.
				bool A_ALTDISKEXIST = A_ALTSERVEREXIST && Database.SQL.SelectImmediate(c_wflsdiz_select, new IGDbType[] {new GString((string)r[C_SST_SERVER_NAME]), new GString((string)r[C_SST_DISK_NAME])}, tmp_dbitypedisk);

				if (A_ALTSERVEREXIST && A_ALTDISKEXIST)
				{
					r[C_SST_A_ALTEXISTS] = 1;
					r[C_SST_A_TYP_SRV] = tmp_int_A_TYP_SRV.Value;
					r[C_SST_A_LDB] = tmp_str_A_LDB.Value;
					r[C_SST_A_PDB] = tmp_str_A_PDB.Value;
					r[C_SST_A_SERVER_NAME_FYZ] = tmp_str_A_SERVER_NAME_FYZ.Value;
					r[C_SST_A_TYP_ZIP] = tmp_int_A_TYP_ZIP.Value;
					r[C_SST_A_DISK_NAME_FYZ] = tmp_str_A_DISK_NAME_FYZ.Value;
				}
			}

			// Keeps only rows whose primary or alternative type is searchable; an empty result is
			// returned as it is.
			if (Result.Rows.Count > 0)
			{
				DataTable TmpResult = CreateEmptySerchServersTable();
				List<short> lstTypSrv = new List<short>{40, 50, 60, 80, 90, 100};
				foreach (DataRow r in Result.Rows)
				{
					short tmp_P_TYP_SRV = (short)r[C_SST_P_TYP_SRV];
					short tmp_A_TYP_SRV = (short)r[C_SST_A_TYP_SRV];

					// A row with an unsearchable primary and no alternative still has A_TYP_SRV 0,
					// which is not in the list, so that row is dropped.
					if (lstTypSrv.Contains(tmp_P_TYP_SRV) || lstTypSrv.Contains(tmp_A_TYP_SRV))
					{
						// ImportRow copies the row into the second table, because a DataRow cannot
						// belong to two tables.
						TmpResult.ImportRow(r);
					}
				}

				return TmpResult;
			}

			return Result;
		}

		/// <summary>
		/// Lists every active server-disk pair, primary and alternative, as separate rows flagged
		/// by ISALTERN 0 or 1. Rows are not grouped by server and have no typ_zip or wflsulz
		/// filter.
		/// </summary>
		public DataTable GetSearchServersTableNew(GServerContext context, IGSessionInfo sessinfo, GDatabase Database)
		{
			DataTable LTServersTable = CreateEmptySerchServersTableNew();
			DataTable AltServersTable = CreateEmptySerchServersTableNew();
			DataTable SearchServersTable = CreateEmptySerchServersTableNew();

			string LTServersTableSelect = 
"SELECT wflsser.server_name SERVER_NAME, wflsdis.disk_name DISK_NAME, wflsser.server_name_fyz SERVER_NAME_FYZ, wflsdis.disk_name_fyz DISK_NAME_FYZ, wflsser.ldb LDB, wflsser.pdb PDB, wflsser.typ_srv TYP_SRV,  wflsser.aktivita AKTIVITA_SER,  wflsdis.aktivita AKTIVITA_DIS,  0 ISALTERN" +
" FROM vas.wflsser wflsser, vas.wflsdis wflsdis" +
" WHERE wflsser.server_name=wflsdis.server_name" +
" AND wflsser.Aktivita IN (500, 100)" +
" AND wflsdis.Aktivita IN (500, 100)";

			string AltServersTableSelect = 
"SELECT wflssez.server_name SERVER_NAME, wflsdiz.disk_name DISK_NAME, wflssez.server_name_fyz SERVER_NAME_FYZ, wflsdiz.disk_name_fyz DISK_NAME_FYZ, wflssez.ldb LDB, wflssez.pdb PDB, wflssez.typ_srv TYP_SRV,  wflssez.aktivita AKTIVITA_SER,  wflsdiz.aktivita AKTIVITA_DIS,  1 ISALTERN" +
" FROM vas.wflssez wflssez, vas.wflsdiz wflsdiz" +
" WHERE wflssez.server_name=wflsdiz.server_name" +
" AND wflssez.Aktivita IN (500, 100)" +
" AND wflsdiz.Aktivita IN (500, 100)";

			Database.SQL.FillDataTable(LTServersTable, LTServersTableSelect);
			Database.SQL.FillDataTable(AltServersTable, AltServersTableSelect);


			// Unlike the list in GetSearchServersTable, this one lacks type 100, so pairs of that
			// type are left out of this table.
			List<short> lstTypSrv = new List<short>{40, 50, 60, 80, 90};

			foreach (DataRow r in LTServersTable.Rows)
			{
				short tmp_P_TYP_SRV = (short)r[C_SST_TYP_SRV];

				if (lstTypSrv.Contains(tmp_P_TYP_SRV))
				{
					SearchServersTable.ImportRow(r);
				}
			}

			foreach (DataRow r in AltServersTable.Rows)
			{
				short tmp_P_TYP_SRV = (short)r[C_SST_TYP_SRV];

				if (lstTypSrv.Contains(tmp_P_TYP_SRV))
				{
					SearchServersTable.ImportRow(r);
				}
			}

			return SearchServersTable;
		}

		/// <summary>
		/// Replaces the rows stored for LogPorCislo with the IDs from SearchResultTable, numbered
		/// from 1 in row order, and returns the count. Example: three result rows give por_cislo 1,
		/// 2 and 3 and return 3. On a null or empty table nothing is deleted or inserted and 0 is
		/// returned, so earlier rows for that log number remain.
		/// </summary>
		public int InsertToTb(GServerContext context, GDatabase Database, DataTable SearchResultTable, GInt32 LogPorCislo)
		{
			int curr_por_cislo = 0;

			if (SearchResultTable != null && SearchResultTable.Rows.Count > 0)
			{
				Database.SQL.Execute("Delete from vas.wfltdsr where log_por_cislo = ?", LogPorCislo);
				GDmsCommon.TraceOutLn(context.Log, "      - Insert into vas.wfltdsr");
				foreach (DataRow row in SearchResultTable.Rows)
				{
					curr_por_cislo++;
					// Every result row must carry a string ID column, and the ID is stored
					// upper-cased.
					string curr_ixs_ulo = (string)row["ID"];

					Database.SQL.Execute("Insert into vas.wfltdsr(log_por_cislo, por_cislo, ixs_ulo) values (?, ?, ?)",
						LogPorCislo, new GInt32(curr_por_cislo), new GString(curr_ixs_ulo.ToUpper()));
				}
			}

			return curr_por_cislo;
		}

		//--------------------
		//PRIVATES

        /// <summary>
        /// vytvoreni prazdne tabulky s callback serverama na DMS
        /// </summary>
		private DataTable CreateEmptySerchServersTable()
		{
			// The column names follow the aliases of SerchServersTableSelect; the A_ columns keep
			// the same names as its placeholders so GetSearchServersTable can overwrite them in
			// place.
			DataTable table = new DataTable(C_SST_TABLENAME);


			AddCol(table, C_SST_SERVER_NAME,          ColType.Str);    //1 str 254
			AddCol(table, C_SST_DISK_NAME,            ColType.Str);    //2 str 254

			AddCol(table, C_SST_P_SERVER_NAME_FYZ,    ColType.Str);    //1 str 254
			AddCol(table, C_SST_P_DISK_NAME_FYZ,      ColType.Str);    //2 str 254
			AddCol(table, C_SST_P_LDB,                ColType.Str);    //3 str 254
			AddCol(table, C_SST_P_PDB,                ColType.Str);    //4 str 254
			AddCol(table, C_SST_P_TYP_SRV,            ColType.I16);    //5 16

			AddCol(table, C_SST_A_ALTEXISTS,          ColType.I16);    //1 i16
			AddCol(table, C_SST_A_TYP_SRV,            ColType.I16);    //2 i16
			AddCol(table, C_SST_A_LDB,                ColType.Str);    //3 str 254
			AddCol(table, C_SST_A_PDB,                ColType.Str);    //4 str 254
			AddCol(table, C_SST_A_SERVER_NAME_FYZ,    ColType.Str);    //5 str 254

			AddCol(table, C_SST_A_TYP_ZIP,            ColType.I16);    //6

			AddCol(table, C_SST_A_DISK_NAME_FYZ,      ColType.Str);    //7 str 254

			return table;
		}

		private DataTable CreateEmptySerchServersTableNew()
		{
			// Layout for GetSearchServersTableNew, matching the aliases of its two SELECTs,
			// including AKTIVITA_SER, AKTIVITA_DIS and ISALTERN.
			DataTable table = new DataTable(C_SST_TABLENAME);

			AddCol(table, C_SST_SERVER_NAME,          ColType.Str);    //1 str 254
			AddCol(table, C_SST_DISK_NAME,            ColType.Str);    //2 str 254
			AddCol(table, C_SST_SERVER_NAME_FYZ,      ColType.Str);    //3 str 254
			AddCol(table, C_SST_DISK_NAME_FYZ,        ColType.Str);    //4 str 254
			AddCol(table, C_SST_LDB,                  ColType.Str);    //5 str 254
			AddCol(table, C_SST_PDB,                  ColType.Str);    //6 str 254
			AddCol(table, C_SST_TYP_SRV,              ColType.I16);    //7 i16
			AddCol(table, C_SST_AKTIVITA_SER,         ColType.I16);    //8 i16
			AddCol(table, C_SST_AKTIVITA_DIS,         ColType.I16);    //9 i16
			AddCol(table, C_SST_ISALTERN,             ColType.I16);    //10 i16
			
			return table;
		}

		private void AddCol(DataTable table, string ColName, ColType tp)
		{
			switch (tp)
			{
				case ColType.Str:
					table.Columns.Add(ColName, typeof(string));
					break;
				case ColType.I16:
					table.Columns.Add(ColName, typeof(Int16));
					break;
				default:
					table.Columns.Add(ColName, typeof(Int32));
					break;
			}
		}

		/// <summary>
		/// vraci tajemství, aby bylo mozne zpristupnit archiv
		/// </summary>
		private IPasswordSecret GetEleServerPasswordSecret(string serverName, bool isPrimary)
		{
			// The logical server name, not the physical one, keys the secret; a blank name raises
			// GArgumentException before any lookup.
			if (serverName.IsNullOrWhiteSpace())
			{
				throw new GArgumentException(24400027, nameof(serverName));
			}

			// Primary servers use the ELE server path, and alternative ones use the mirror path
			// for the same logical name.
			string path = isPrimary
				? GSecretNameBuilder.ELE.Server(serverName)
				: GSecretNameBuilder.ELE.Mirror(serverName)
				;

			Log.Info($"Tajemství cesta:'{path}'");

			return Vault.GetPasswordSecret(path);
		}

        /// <summary>
        /// Fulltextove vyhledavani v zadanem dms serveru
        /// </summary>
		private void SearchContainsInOneServer(
				GServerContext context, 
				IGSessionInfo sessinfo, 
				GDatabase Database, 
				DataRow r, 
				bool PrimaryDms, 
				string[] containwords, 
				string[] notcontainwords, 
				ref DataTable ResultTable)
		{
			// Advanced parameters are looked up by logical server and disk name in both branches,
			// even when the alternative DMS is used.
			GEleAdvParams EleAdvParams = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, (GString)(string)r[C_SST_SERVER_NAME], (GString)(string)r[C_SST_DISK_NAME]);
			GDmsMain DmsArchive = null;

			// The branches differ only in the column set they read (P_ for the primary, A_ for the
			// alternative), in the IsAlternative flag and in the secret path.
			if (PrimaryDms)
			{
                DmsArchive = GDmsCommon.CreateDmsObjectNum((short)r[C_SST_P_TYP_SRV], context.Log, GEleCom.CanUseNETFtp(Configuration), EleAdvParams, GEleCom.IsExternalConnect(context));
				DmsArchive.Remote.IsAlternative = false;
				DmsArchive.Remote.Site = (string)r[C_SST_P_SERVER_NAME_FYZ];
				DmsArchive.Remote.User = GEleCom.decodeF51((string)r[C_SST_P_LDB]);
				DmsArchive.Remote.PasswordSecret = GetEleServerPasswordSecret((string)r[C_SST_SERVER_NAME], PrimaryDms);
				// GDmsNetFTP and GDmsFTP objects pass true to CanUseFtpActiveMode, and every other
				// DMS class passes false.
				DmsArchive.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(DmsArchive is GDmsNetFTP || DmsArchive is GDmsFTP, Configuration);
                DmsArchive.Search.DefineSearchByContainWords((string) r[C_SST_P_DISK_NAME_FYZ], null, containwords, notcontainwords);
				// Disk is checked after DefineSearchByContainWords, so a value already there is
				// kept; otherwise the row's physical disk name is used.
				if (DmsArchive.Remote.Disk == null)
				{
					DmsArchive.Remote.Disk = (string)r[C_SST_P_DISK_NAME_FYZ];
				}
			}
			else
			{
                DmsArchive = GDmsCommon.CreateDmsObjectNum((short)r[C_SST_A_TYP_SRV], context.Log, GEleCom.CanUseNETFtp(Configuration), EleAdvParams, GEleCom.IsExternalConnect(context));
				DmsArchive.Remote.IsAlternative = true;
				DmsArchive.Remote.Site = (string)r[C_SST_A_SERVER_NAME_FYZ];
				DmsArchive.Remote.User = GEleCom.decodeF51((string)r[C_SST_A_LDB]);
				DmsArchive.Remote.PasswordSecret = GetEleServerPasswordSecret((string)r[C_SST_SERVER_NAME], PrimaryDms);
				DmsArchive.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(DmsArchive is GDmsNetFTP || DmsArchive is GDmsFTP, Configuration);
                DmsArchive.Search.DefineSearchByContainWords((string)r[C_SST_A_DISK_NAME_FYZ], null, containwords, notcontainwords);
				if (DmsArchive.Remote.Disk == null)
				{
					DmsArchive.Remote.Disk = (string)r[C_SST_A_DISK_NAME_FYZ];
				}
			}

            DmsArchive.DoSearch();
			// The first server's SearchResult table is adopted as the shared result. Later
			// servers' rows are copied into it with ImportRow, which matches columns by name.
			if (ResultTable == null)
			{
				ResultTable = DmsArchive.Search.SearchResult;
			}
			else
			{
                foreach (DataRow row in DmsArchive.Search.SearchResult.Rows)
				{
					ResultTable.ImportRow(row);
				}
			}
            DmsArchive = null;
		}


		/// <summary>
		/// Zjednoduseni dotazu pomoci regularnich vyrazu
		/// </summary>
		private void SearchExpressionInOneServer(
				GServerContext context, 
				IGSessionInfo sessinfo, 
				GDatabase Database, 
				DataRow r, 
				bool PrimaryDms, 
				string Expression, 
				ref DataTable ResultTable)
		{
			// Follows SearchContainsInOneServer step by step; only the search definition differs,
			// taking the single expression string.
			GEleAdvParams EleAdvParams = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, (GString)(string)r[C_SST_SERVER_NAME], (GString)(string)r[C_SST_DISK_NAME]);
			GDmsMain DmsArchive = null;

			if (PrimaryDms)
			{
                DmsArchive = GDmsCommon.CreateDmsObjectNum((short)r[C_SST_P_TYP_SRV], context.Log, GEleCom.CanUseNETFtp(Configuration), EleAdvParams, GEleCom.IsExternalConnect(context));
				DmsArchive.Remote.IsAlternative = false;
				DmsArchive.Remote.Site = (string)r[C_SST_P_SERVER_NAME_FYZ];
				DmsArchive.Remote.User = GEleCom.decodeF51((string)r[C_SST_P_LDB]);
				DmsArchive.Remote.PasswordSecret = GetEleServerPasswordSecret((string)r[C_SST_SERVER_NAME], PrimaryDms);
				DmsArchive.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(DmsArchive is GDmsNetFTP || DmsArchive is GDmsFTP, Configuration);
                DmsArchive.Search.DefineSearchByExpression(Expression);
				if (DmsArchive.Remote.Disk == null)
				{
                    DmsArchive.Remote.Disk = (string)r[C_SST_P_DISK_NAME_FYZ];
				}
			}
			else
			{
                DmsArchive = GDmsCommon.CreateDmsObjectNum((short)r[C_SST_A_TYP_SRV], context.Log, GEleCom.CanUseNETFtp(Configuration), EleAdvParams, GEleCom.IsExternalConnect(context));
				DmsArchive.Remote.IsAlternative = true;
				DmsArchive.Remote.Site = (string)r[C_SST_A_SERVER_NAME_FYZ];
				DmsArchive.Remote.User = GEleCom.decodeF51((string)r[C_SST_A_LDB]);
				DmsArchive.Remote.PasswordSecret = GetEleServerPasswordSecret((string)r[C_SST_SERVER_NAME], PrimaryDms);
				DmsArchive.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(DmsArchive is GDmsNetFTP || DmsArchive is GDmsFTP, Configuration);
                DmsArchive.Search.DefineSearchByExpression(Expression);
				if (DmsArchive.Remote.Disk == null)
				{
					DmsArchive.Remote.Disk = (string)r[C_SST_A_DISK_NAME_FYZ];
				}
			}

            DmsArchive.DoSearch();
			// Results are merged the same way: the first table is adopted and later rows are
			// imported into it.
			if (ResultTable == null)
			{
				ResultTable = DmsArchive.Search.SearchResult;
			}
			else
			{
                foreach (DataRow row in DmsArchive.Search.SearchResult.Rows)
				{
					ResultTable.ImportRow(row);
				}
			}
            DmsArchive = null;
		}
	}
}
