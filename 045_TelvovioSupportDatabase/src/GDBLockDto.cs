/*
 * Data holders for database lock rows. There are three vendor-specific shapes, whose fields mirror
 * the columns of the Informix, SQL Server and Oracle lock queries. There is also one common shape
 * that each vendor row is mapped into, so locks are filtered and listed the same way whatever the
 * active database.
 */
using Telvovio.General;

namespace Telvovio.Support.Database {
	public class GDBLockDto : IGDto {
		/// <summary>
		/// The mapping sets only the field matching the active database; the other two vendor
		/// fields stay null.
		/// </summary>
		public GMSDBLockDto msLock;
		public GOracleDBLockDto oracleLock;
		public GInformixDBLockDto informixLock;
		public string table_name = "";
		public string type = "";
		/// <summary>
		/// Starts as a null-valued GInt32 cast to GInt64, so a row with no session id carries a
		/// null value from the start.
		/// </summary>
		public GInt64 user_sessid = (GInt64)GInt32.Null;
		public GString hostname = GString.Null;
		public GString user_id = GString.Null;
		public GString program_name = GString.Null;
		public GString program_process_id = GString.Null;
	}

	public class GInformixDBLockDto : IGDto {
		public string dbsname;
		public string tabname;
		public string type; // S - shared lock, X - exclusive lock,
		public int owner; //session id
		public string hostname;
		public string username;
		public string feprogram;
		public int pid;
		public int uid;
		public string tty;
	}

	public class GMSDBLockDto : IGDto {
		public int request_session_id; //dm_tran_lock
		public long resource_associated_entity_id; // dm_tran_locks
		public string resource_type;
		public string resource_subtype;
		public string request_mode;
		public string table_name;
		public string hostname;
		public byte[] sid;
		public string program_name;
		public string hostprocess;
	}

	public class GOracleDBLockDto : IGDto {
		public decimal session_id;
		public decimal audsid;
		public string oracle_username;
		public string os_user_name;
		public string machine;
		public decimal user_id;
		public decimal locked_mode;
		public decimal object_id;
		public string object_name;
		public string program;
		public string process;
	}
}
