/*
 * Collects the locks currently held in the connected database and returns them in one common
 * shape. LoadDatabaseLocks picks a vendor query by the active database type and loads its rows
 * into vendor DTOs through FillDto. It maps them with the matching Merge method and turns the list
 * into a DataTable. It then filters that table with a where clause whose '?' markers
 * ReplaceQMInWhere fills with literal values, and converts the filtered view back to DTOs. All
 * three queries lowercase the table name, so filters on table_name should use lowercase text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Support.Database {
	/// <summary>
	/// Loads all DatabaseLocks
	/// </summary>
	public class GDBLocks {
		/// <summary>
		/// Filter params
		/// </summary>
		public enum FilterLocks {
			table_name,
			user_sessid,
			hostname,
			user_id,
			program_name,
			program_process_id
		}

		/// <summary>
		/// Connection used for every query; its Setup.ActiveDatabase selects the vendor path in
		/// LoadDatabaseLocks.
		/// </summary>
		protected GDatabase m_oSourceDatabase;

		public GDBLocks(GDatabase sourceDB) {
			m_oSourceDatabase = sourceDB;
		}

		/// <summary>
		/// Loads all locks
		/// </summary>
		/// <param name="whereQM">Filter</param>
		/// <param name="values">Filter values</param>
		/// <returns></returns>
		public List<GDBLockDto> LoadDatabaseLocks(string whereQM, IGDbType[] values) {
			List<GDBLockDto> dtoLocks = null;
			GDBCommon.DatabaseType dbType = m_oSourceDatabase.Setup.ActiveDatabase;
			switch (dbType) {
				case GDBCommon.DatabaseType.Informix:
					var ifLocks = LoadInformixLocks();
					dtoLocks = MergeInformixLocksToLockDto(ifLocks);
					break;
				case GDBCommon.DatabaseType.MSSQL:
					var mssqlLocks = LoadMSLocks();
					dtoLocks = MergeMsLocksToLockDto(mssqlLocks);
					break;
				case GDBCommon.DatabaseType.Oracle:
					var oracleLocks = LoadOracleLocks();
					dtoLocks = MergeOracleLocksToLockDto(oracleLocks);
					break;
			}

			DataTable tbLocks = GDtoConverter.ToDataTable(dtoLocks);
			// The '?' markers are replaced by literal text before filtering, so the filter sees a
			// plain expression with no parameters.
			GDataFilter oFilter = new GDataFilter(ReplaceQMInWhere(whereQM, values));
			GDataView view = new GDataView(tbLocks, oFilter);
			return GDtoConverter.ToDtoList<GDBLockDto>(view.ToTable());
		}

		/// <summary>
		/// Loads locks on Oracle database
		/// </summary>
		/// <returns></returns>
		public List<GOracleDBLockDto> LoadOracleLocks() {
			// Joins locked objects to dba_objects for the object name, and to v$session on the
			// session id for machine, program and process.
			string select = "SELECT " +
							"c.audsid, " +
							"c.machine, " +
							"c.user# as user_id, " +
							"c.program, " +
							"c.process, " +
							"a.session_id, " +
							"a.oracle_username, " +
							"a.os_user_name, " +
							"a.locked_mode, " +
							"a.object_id, " +
							"a.process, " +
							"LOWER(b.object_name) object_name " +
							"FROM " +
							"v$locked_object a, " +
							"dba_objects b, " +
							"v$session c " +
							"WHERE a.object_id = b.object_id " +
							"AND a.session_id = c.sid";
			return this.FillDto<GOracleDBLockDto>(select);
		}

		protected List<GDBLockDto> MergeOracleLocksToLockDto(IEnumerable<GOracleDBLockDto> locks) {
			List<GDBLockDto> lockList = new List<GDBLockDto>();
			// An empty input yields an empty list, never null; the same holds for the other two
			// Merge methods.
			if (locks.Count() > 0) {
				foreach (var l in locks) {
					lockList.Add(new GDBLockDto {
						table_name = l.object_name,
						user_sessid = Convert.ToInt64(l.audsid),
						hostname = l.machine,
						program_name = l.program,
						program_process_id = l.process,
						user_id = Convert.ToString(l.user_id),
						type = l.locked_mode.ToString(),
						oracleLock = l
					});
				}
			}
			return lockList;
		}

		/// <summary>
		/// Loads locks on Ms database
		/// </summary>
		/// <returns></returns>
		public List<GMSDBLockDto> LoadMSLocks() {
			// Returns only granted OBJECT-level locks in the current database (db_id()), each
			// joined to sysprocesses on the session id for host and program details.
			string select = @"
SELECT 
   lock.request_session_id, 
   lock.resource_associated_entity_id, 
   LOWER(OBJECT_NAME(lock.resource_associated_entity_id)) as table_name, 
   lock.resource_type, 
   lock.resource_subtype, 
   lock.request_mode, 
   sysprocesses.hostname, 
   sysprocesses.sid, 
   sysprocesses.program_name, 
   sysprocesses.hostprocess 
 FROM 
    sys.dm_tran_locks lock, 
    master.dbo.sysprocesses sysprocesses 
 WHERE lock.resource_database_id = db_id() 
   AND lock.resource_type = 'OBJECT' 
   AND lock.request_status = 'GRANT' 
   AND sysprocesses.spid = lock.request_session_id 
   AND sysprocesses.dbid = lock.resource_database_id";
			return this.FillDto<GMSDBLockDto>(select);
		}

		protected List<GDBLockDto> MergeMsLocksToLockDto(IEnumerable<GMSDBLockDto> locks) {
			List<GDBLockDto> lockList = new List<GDBLockDto>();
			if (locks.Count() > 0) {
				foreach (var l in locks) {
					// Because the query keeps only resource_type 'OBJECT', type holds that value
					// for every SQL Server row.
					lockList.Add(new GDBLockDto {
						table_name = l.table_name,
						user_sessid = l.request_session_id,
						hostname = l.hostname,
						program_name = l.program_name,
						program_process_id = l.hostprocess,
						user_id = SidToString(l.sid),
						msLock = l,
						type = l.resource_type
					});
				}
			}
			return lockList;
		}

		/// <summary>
		/// Formats a byte-array SID as 0x followed by uppercase hex, e.g. {0x01, 0x05, 0xFF} gives
		/// "0x0105FF". Any other value goes through Convert.ToString, which turns null into an
		/// empty string.
		/// </summary>
		private static string SidToString(object sid) {
			byte[] bytes = sid as byte[];
			return bytes != null ? "0x" + BitConverter.ToString(bytes).Replace("-", "") : Convert.ToString(sid);
		}

		/// <summary>
		/// Loads locks on Informix database
		/// </summary>
		/// <returns></returns>
		public List<GInformixDBLockDto> LoadInformixLocks() {
			// DISTINCT collapses repeated rows. The filters drop the TBLSpace, sysdatabases and
			// sysdistrib entries and any table name whose first character is a space.
			string select = "SELECT DISTINCT syslocks.dbsname, " +
						"LOWER(syslocks.tabname) as tabname, " +
						"syslocks.type, " +
						"syslocks.owner, " +
						"syssessions.hostname, " +
						"syssessions.username, " +
						"syssessions.uid, " +
						"syssessions.pid, " +
						"syssessions.feprogram, " +
						"syssessions.tty " +
						"FROM sysmaster: \"informix\".syssessions  syssessions, sysmaster: \"informix\".syslocks  syslocks " +
						"WHERE syslocks.owner = syssessions.sid " +
						"    AND  NOT tabname IN( 'TBLSpace', 'sysdatabases', 'sysdistrib' ) " +
						"AND NOT tabname[1, 1] = ' '";
			return this.FillDto<GInformixDBLockDto>(select);
		}

		protected List<GDBLockDto> MergeInformixLocksToLockDto(IEnumerable<GInformixDBLockDto> locks) {
			List<GDBLockDto> lockList = new List<GDBLockDto>();
			if (locks.Count() > 0) {
				foreach (var l in locks) {
					lockList.Add(new GDBLockDto {
						table_name = l.tabname,
						user_sessid = l.owner,
						hostname = l.hostname,
						program_name = l.feprogram,
						program_process_id = Convert.ToString(l.pid),
						user_id = Convert.ToString(l.uid),
						type = l.type,
						informixLock = l
					});
				}
			}
			return lockList;
		}

		/// <summary>
		/// Fills GDto from datatable
		/// </summary>
		/// <typeparam name="D"></typeparam>
		/// <param name="select"></param>
		/// <returns></returns>
		protected List<D> FillDto<D>(string select) where D : class, new() {
			// The class, new() constraint lets the converter create D objects from the filled
			// table's rows.
			DataTable td = new DataTable();
			m_oSourceDatabase.SQL.FillDataTable(td, select);
			return GDtoConverter.ToDtoList<D>(td);
		}

		#region Copy from GDatabaseSetup
		/// <summary>
		/// Selects gor string value
		/// </summary>
		/// <param name="select"></param>
		/// <param name="pars"></param>
		/// <returns></returns>
		protected GString SelectImmediateString(string select, params IGDbType[] pars) {
			// Created with 32767 (Int16.MaxValue cast to ushort) as its constructor argument; null
			// is returned instead when SelectImmediate reports failure.
			GString value = new GString((ushort)Int16.MaxValue);
			if (m_oSourceDatabase.SQL.SelectImmediate(select, pars, value)) {
				return value;
			} else {
				return null;
			}
		}

		/// <summary>
		/// For the string where (select ....) takes x-Modifier to add ' indicators if required
		/// </summary>
		/// <param name="where"></param>
		/// <param name="whereOperatorValues"></param>
		/// <returns></returns>
		protected String ReplaceQMInWhere(string where, params IGDbType[] whereOperatorValues) {
			// idx walks the value array in order, so each '?' found takes the next unused value.
			int idx = 0;
			int start = 0;
			while (true) {
				int i = where.IndexOf('?', start);
				// The loop ends once IndexOf finds no further '?' at or after start.
				if (i <= 0) {
					break;
				}
				start = i + 1;
				// More '?' markers than values raises a GException; surplus values are ignored.
				if (idx >= whereOperatorValues.Length) {
					throw new GException(31700001, 31750001);
				}

				string rest = string.Empty;
				if (where.Length > start) {
					rest = where.Substring(start);
				}

				string snewparam = whereOperatorValues[idx].ToString();
				if (NeedsApostrofes(whereOperatorValues[idx])) {
					snewparam = "\'" + snewparam + "\'";
				}

				where = where.Substring(0, i) + snewparam + rest;
				// Moves start just past the inserted text, so a '?' inside a value is not replaced
				// again. Example: in "a = ? and b = ?" the first '?' is at 4, so start becomes 5.
				// Inserting 'x' (3 characters) sets start to 5 + 3 - 1 = 7, the index of " and".
				start = start + snewparam.Length - 1;
				idx++;
			}
			return where;
		}

		/// <summary>
		/// Needs args apostrofes
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		protected bool NeedsApostrofes(IGDbType val) {
			// Strings and dates are wrapped in apostrophes; every other type is inserted as its
			// bare ToString text.
			return (val is GString || val is GDate || val is GDateTime);
		}
		#endregion
	}
}
