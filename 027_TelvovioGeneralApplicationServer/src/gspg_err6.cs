/*
 * Wraps the stored procedure SPG_ERR6 of owner VAS as an object whose typed properties are its
 * parameters: ten inputs, and six outputs. Five of the outputs are the base class's shared error
 * members and one is held here. A caller creates the object with a database, fills the inputs
 * through the properties or one of the two SetInParams overloads, then calls Execute. Execute
 * prepares the call, registers the input and output values, runs it and then calls CheckSpResult.
 * The log number and com mode inputs need not be set: their getters fill them from the session,
 * and with 0, while they are still null.
 */
#pragma warning disable 1591
#pragma warning disable 1587

namespace Telvovio.General.ApplicationServer
{
	using System;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Support.Database;
	
	
	/// <summary>
	/// There are no comments for gspg_err6 in the schema.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_err6 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{

		/// <summary>
		/// Each parameter field is created once in the constructor with its SourceColumn name and
		/// kept for the life of the object. Setters only copy DbValue into it, so the instance and
		/// its column name stay the same.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;

		private GInt16 m_oa_com_mode;

		private GInt32 m_oa_gor_err;

		private GInt32 m_oa_db_err;

		private GInt32 m_oa_isam_err;

		private GString m_oa_lok_err;

		private GString m_oa_txt_err;

		private GString m_oa_proces_id;

		private GString m_oa_proces_txt;

		private GInt32 m_oa_ktg_err;

		/// <summary>
		/// The one output stored in this class rather than in a base error member; it is listed
		/// last among the outputs in Execute.
		/// </summary>
		private GInt32 m_oo_ser_cis_err;

		/// <summary>
		///  Constructor for gspg_err6
		/// </summary>
		/// <param name="db">
		///  database to be used with the invocation of Execute() statement.
		/// </param>
		public gspg_err6(GDatabase db) : 
				base(db)
		{
			// Every parameter gets a SourceColumn equal to its parameter name, and the four string
			// inputs are built with the ushort argument 254.
			GInt32 loc_a_log_por_cislo = new GInt32();
			loc_a_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_log_por_cislo = loc_a_log_por_cislo;
			GInt16 loc_a_com_mode = new GInt16();
			loc_a_com_mode.SourceColumn = "a_com_mode";
			this.m_oa_com_mode = loc_a_com_mode;
			GInt32 loc_a_gor_err = new GInt32();
			loc_a_gor_err.SourceColumn = "a_gor_err";
			this.m_oa_gor_err = loc_a_gor_err;
			GInt32 loc_a_db_err = new GInt32();
			loc_a_db_err.SourceColumn = "a_db_err";
			this.m_oa_db_err = loc_a_db_err;
			GInt32 loc_a_isam_err = new GInt32();
			loc_a_isam_err.SourceColumn = "a_isam_err";
			this.m_oa_isam_err = loc_a_isam_err;
			GString loc_a_lok_err = new GString(((ushort)(254)));
			loc_a_lok_err.SourceColumn = "a_lok_err";
			this.m_oa_lok_err = loc_a_lok_err;
			GString loc_a_txt_err = new GString(((ushort)(254)));
			loc_a_txt_err.SourceColumn = "a_txt_err";
			this.m_oa_txt_err = loc_a_txt_err;
			GString loc_a_proces_id = new GString(((ushort)(254)));
			loc_a_proces_id.SourceColumn = "a_proces_id";
			this.m_oa_proces_id = loc_a_proces_id;
			GString loc_a_proces_txt = new GString(((ushort)(254)));
			loc_a_proces_txt.SourceColumn = "a_proces_txt";
			this.m_oa_proces_txt = loc_a_proces_txt;
			GInt32 loc_a_ktg_err = new GInt32();
			loc_a_ktg_err.SourceColumn = "a_ktg_err";
			this.m_oa_ktg_err = loc_a_ktg_err;
			GInt32 loc_o_ser_cis_err = new GInt32();
			loc_o_ser_cis_err.SourceColumn = "o_ser_cis_err";
			this.m_oo_ser_cis_err = loc_o_ser_cis_err;
			// These values identify the procedure as SPG_ERR6 under owner VAS with an empty
			// package name.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_ERR6";
			// The shared error members from the base class get their column names here. o_db_err
			// is backed by GinSqlErr, so that member carries the column name o_db_err in this
			// class.
			this.o_gor_err.SourceColumn = "o_gor_err";
			this.o_db_err.SourceColumn = "o_db_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
			// Sets SanitizeHtml to false, a step the constructor of gspg_get_gpc004 leaves out.
			this.SanitizeHtml = false;
		}

		/// <summary>
		///  Default constructor
		/// </summary>
		public gspg_err6(): 
				this(null)
		{
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A still-null log number takes the session's LogPorCislo on first read and keeps
				// it. Once a non-null value is stored, later reads return it without consulting
				// the session. Execute reads this property, which is how an unset value still
				// reaches the call.
				if (this.m_oa_log_por_cislo.IsNull)
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// Only the value is copied; the caller's object is not kept, so later changes to
				// it do not reach this parameter.
				this.m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null com mode becomes 0 on first read, so a fresh object passes 0 unless a
				// caller sets another value.
				if (this.m_oa_com_mode.IsNull)
					this.m_oa_com_mode.DbValue = 0;
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt32 a_gor_err
		{
			get
			{
				// The plain inputs have no default and go to the procedure unchanged from
				// construction when never set.
				return this.m_oa_gor_err;
			}
			set
			{
				this.m_oa_gor_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt32 a_db_err
		{
			get
			{
				return this.m_oa_db_err;
			}
			set
			{
				this.m_oa_db_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt32 a_isam_err
		{
			get
			{
				return this.m_oa_isam_err;
			}
			set
			{
				this.m_oa_isam_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GString a_lok_err
		{
			get
			{
				return this.m_oa_lok_err;
			}
			set
			{
				this.m_oa_lok_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GString a_txt_err
		{
			get
			{
				return this.m_oa_txt_err;
			}
			set
			{
				this.m_oa_txt_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GString a_proces_id
		{
			get
			{
				return this.m_oa_proces_id;
			}
			set
			{
				this.m_oa_proces_id.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GString a_proces_txt
		{
			get
			{
				return this.m_oa_proces_txt;
			}
			set
			{
				this.m_oa_proces_txt.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Input parameter
		/// </summary>
		public GInt32 a_ktg_err
		{
			get
			{
				return this.m_oa_ktg_err;
			}
			set
			{
				this.m_oa_ktg_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_gor_err
		{
			get
			{
				// This output is the base class's GinErrCode object itself, not a field of this
				// class, so reading or setting it works on that shared member.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_db_err
		{
			get
			{
				// o_db_err reads the base member GinSqlErr; gspg_get_gpc004 exposes the same
				// member as o_sql_err.
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_err_txt
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		///  Output parameter
		/// </summary>
		public GInt32 o_ser_cis_err
		{
			get
			{
				// Unlike the other five outputs, this one returns a field of this class.
				return this.m_oo_ser_cis_err;
			}
			set
			{
				this.m_oo_ser_cis_err.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sets the eight error inputs but leaves log number and com mode as they are, so those
		/// still take their getter defaults if never set. All null checks run before any
		/// assignment, so a GArgumentNullException leaves every field unchanged.
		/// </summary>
		public void SetInParams(GInt32 a_gor_err, GInt32 a_db_err, GInt32 a_isam_err, GString a_lok_err, GString a_txt_err, GString a_proces_id, GString a_proces_txt, GInt32 a_ktg_err)
		{
			if ((a_gor_err == null))
				throw new GArgumentNullException("a_gor_err");
			if ((a_db_err == null))
				throw new GArgumentNullException("a_db_err");
			if ((a_isam_err == null))
				throw new GArgumentNullException("a_isam_err");
			if ((a_lok_err == null))
				throw new GArgumentNullException("a_lok_err");
			if ((a_txt_err == null))
				throw new GArgumentNullException("a_txt_err");
			if ((a_proces_id == null))
				throw new GArgumentNullException("a_proces_id");
			if ((a_proces_txt == null))
				throw new GArgumentNullException("a_proces_txt");
			if ((a_ktg_err == null))
				throw new GArgumentNullException("a_ktg_err");
			this.m_oa_gor_err.DbValue = a_gor_err.DbValue;
			this.m_oa_db_err.DbValue = a_db_err.DbValue;
			this.m_oa_isam_err.DbValue = a_isam_err.DbValue;
			this.m_oa_lok_err.DbValue = a_lok_err.DbValue;
			this.m_oa_txt_err.DbValue = a_txt_err.DbValue;
			this.m_oa_proces_id.DbValue = a_proces_id.DbValue;
			this.m_oa_proces_txt.DbValue = a_proces_txt.DbValue;
			this.m_oa_ktg_err.DbValue = a_ktg_err.DbValue;
		}

		/// <summary>
		/// Full overload that also sets log number and com mode. A non-null object whose DbValue is
		/// null is accepted, and the getters then replace it with their defaults on the next read.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt32 a_gor_err, GInt32 a_db_err, GInt32 a_isam_err, GString a_lok_err, GString a_txt_err, GString a_proces_id, GString a_proces_txt, GInt32 a_ktg_err)
		{
			if ((a_log_por_cislo == null))
				throw new GArgumentNullException("a_log_por_cislo");
			if ((a_com_mode == null))
				throw new GArgumentNullException("a_com_mode");
			if ((a_gor_err == null))
				throw new GArgumentNullException("a_gor_err");
			if ((a_db_err == null))
				throw new GArgumentNullException("a_db_err");
			if ((a_isam_err == null))
				throw new GArgumentNullException("a_isam_err");
			if ((a_lok_err == null))
				throw new GArgumentNullException("a_lok_err");
			if ((a_txt_err == null))
				throw new GArgumentNullException("a_txt_err");
			if ((a_proces_id == null))
				throw new GArgumentNullException("a_proces_id");
			if ((a_proces_txt == null))
				throw new GArgumentNullException("a_proces_txt");
			if ((a_ktg_err == null))
				throw new GArgumentNullException("a_ktg_err");
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_gor_err.DbValue = a_gor_err.DbValue;
			this.m_oa_db_err.DbValue = a_db_err.DbValue;
			this.m_oa_isam_err.DbValue = a_isam_err.DbValue;
			this.m_oa_lok_err.DbValue = a_lok_err.DbValue;
			this.m_oa_txt_err.DbValue = a_txt_err.DbValue;
			this.m_oa_proces_id.DbValue = a_proces_id.DbValue;
			this.m_oa_proces_txt.DbValue = a_proces_txt.DbValue;
			this.m_oa_ktg_err.DbValue = a_ktg_err.DbValue;
		}

		/// <summary>
		///  Executor
		/// </summary>
		public void Execute()
		{
			// Execute runs these five steps in this fixed order on every call. The inputs are read
			// through their properties, so the log number and com mode defaults are applied at
			// this point.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo, 
                        this.a_com_mode, 
                        this.a_gor_err, 
                        this.a_db_err, 
                        this.a_isam_err, 
                        this.a_lok_err, 
                        this.a_txt_err, 
                        this.a_proces_id, 
                        this.a_proces_txt, 
                        this.a_ktg_err});
			// The outputs are passed as the same objects the properties return, with the base
			// error members first and o_ser_cis_err last.
			this.SpDefineOutParams(new IGDbType[] {
                        this.o_gor_err, 
                        this.o_db_err, 
                        this.o_isam_err, 
                        this.o_err_txt, 
                        this.o_lok_err, 
                        this.o_ser_cis_err});
			this.SpExecute();
			// Runs only after SpExecute returns.
			this.CheckSpResult();
		}
		/// <summary>
		/// Kept as an Obsolete entry point: all three arguments are ignored and the call behaves
		/// exactly like Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
		
	}
	
}

#pragma warning restore 1591
