/*
 * Prepares and releases the working tables majtgpr and majtbil, then runs the gspg_majinitglobal
 * procedure. Each SQL template names the table "_majtgpr_", and UseActiveTable substitutes the
 * current m_table, so m_table must be set before any helper runs. On MSSQL, init clears or creates
 * a session temp table and uninit drops it. On the other databases, init only runs the procedure
 * and uninit deletes rows. Every failure is rethrown as a GException carrying its own code pair.
 */
using System;
using System.Text;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Data;
using Database = Telvovio.Support.Database.GDBCommon;

namespace Telvovio.Eko.Server.Maj
{
	/// <summary>
	/// Tato trida provadi:
	/// - v pripade MSSQL vytvoreni docasnych tabulek pro MAJ
	/// - spousti po nej MAJ_SPG_MajInitGlobal
	/// </summary>
	public class GMajtgprInit : GAppLogic
	{
		#region konstanty

		readonly string[] m_tables = new string[] { "majtgpr", "majtbil" };

		#endregion
		#region promenne

		/// <summary>
		/// This is the table the helpers currently act on. The MajUninit catch also reports it as
		/// the failing table.
		/// </summary>
		private string m_table;

		#endregion
		#region metody

		public void MajInit()
		{
			try
			{		
				if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
				{
					foreach (var m_table in m_tables)
					{
						// The loop variable shadows the field, so the field must be assigned
						// explicitly or the helpers would use a stale name.
						this.m_table = m_table;
						if (MssTempTableExists())
							DeleteFromTempTable();
						else
							CreateMssTempTable();
					}
				}

				Exec_spg_majinitglobal();
			}
			catch (Exception e)
			{
				throw new GException(24400004, 24450004, e);
			}
		}

		public void MajUninit()
		{
			try
			{
				foreach (var m_table in m_tables)
				{
					this.m_table = m_table;
					if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
					{
						if (MssTempTableExists())
							DropMssTempTable();
					}
					else
						DeleteFromTempTable();
				}
			}
			catch (Exception e)
			{
				throw new GException(24400008, 24450008, e, new object[] { m_table });
			}
		}

		private void Exec_spg_majinitglobal()
		{
			try
			{
				gspg_majinitglobal spg = new gspg_majinitglobal();
				spg.SetInParams(SessionInfo.LogPorCislo, (GInt16)0, GString.Null);
				spg.Execute();
			}
			catch (Exception e)
			{
				throw new GException(24400012, 24450012, e);
			}
		}

		private bool MssTempTableExists()
		{
			try
			{
				string sql = UseActiveTable(@"select OBJECT_ID('tempdb..#_majtgpr_')");
				int? count = Database.SQL.SelectInt(sql);
				// OBJECT_ID yields NULL for a missing temp table, so existence is read as a
				// non-null result.
				return count.HasValue;
			}
			catch (Exception e)
			{
				throw new GException(24400010, 24450010, e, new object[] { m_table });
			}
		}

		private void CreateMssTempTable()
		{
			try
			{
				// Rows are grouped by por_cislo into one statement each. For rows
				// (1,1),(1,2),(2,1), there are two ExecuteDdl calls: one at the switch to 2 and
				// one after the loop.
				string sql = UseActiveTable(@"select por_cislo, radek, prikaz from vas.gindltt where typ_db = 'MSS' AND ttable = '_majtgpr_' order by por_cislo, radek");

				GDataTable dataTable = new GDataTable();
				Database.SQL.FillDataTable(dataTable, sql);

				// The value -1 marks "no batch yet" so that the first row does not flush an empty
				// buffer.
				GInt16 porCislo = -1;
				StringBuilder sb = new StringBuilder();
				
				foreach (DataRow dr in dataTable.Rows)
				{
					GInt16 porN = GInt16.Parse(dr["por_cislo"]);
					GString prikaz = GString.Parse(dr["prikaz"]);

					if ((porCislo != porN) && (porCislo != -1))
					{
						// Semicolons are blanked before each batch is sent as one command.
						Database.SQL.ExecuteDdl(sb.ToString().Replace(';', ' '));
						sb = new StringBuilder();
					}
					sb.AppendLine((string)prikaz);
					porCislo = porN;
				}

				// If no rows are found, nothing is executed.
				if (sb.ToString() != "")
					Database.SQL.ExecuteDdl(sb.ToString().Replace(';', ' '));
			}
			catch (Exception e)
			{
				throw new GException(24400002, 24450002, e, new object[] { m_table });
			}
		}

		/// <summary>
		/// The returned name still contains the placeholder. For m_table "majtbil" on MSSQL,
		/// "delete from #_majtgpr_" becomes "delete from #majtbil".
		/// </summary>
		private string GetTempTable()
		{
			switch (Database.Setup.ActiveDatabase)
			{
				case GDBCommon.DatabaseType.MSAccessXP:	
					return "vastmp._majtgpr_";
				case GDBCommon.DatabaseType.MSSQL:	
					return "#_majtgpr_";
				case GDBCommon.DatabaseType.MSAccess2007:	
					return "_majtgpr_";
				default:
					throw new GException(24400003, 24450003, Database.Setup.ActiveDatabase.ToString());
			}
		}

		private void DropMssTempTable()
		{
			try
			{
				string sql = UseActiveTable(@"DROP TABLE " + GetTempTable());
				Database.SQL.ExecuteDdl(sql);
			}
			catch (Exception e)
			{
				throw new GException(24400011, 24450011, e, new object[] { m_table });
			}
		}

		private void DeleteFromTempTable()
		{
			try
			{
				string sql = UseActiveTable(@"delete from " + GetTempTable());
				Database.SQL.Execute(sql);
			}
			catch (Exception e)
			{
				throw new GException(24400009, 24450009, e, new object[] { m_table });
			}
		}

		private string UseActiveTable(string sql)
		{
			return sql.Replace("_majtgpr_", m_table);
		}

		#endregion
	}
}
