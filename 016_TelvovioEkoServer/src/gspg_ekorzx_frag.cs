/*
 * Wraps one call of the database procedure spg_ekorzx_frag. It keeps twenty-four typed input
 * holders and thirty-one output holders, and a SourceColumn name binds each one. Callers fill the
 * inputs through the properties or one of the two SetInParams overloads, then run Execute or
 * DbExecute; both hand the same holder objects to base-class routines as the input and output
 * lists. The five error outputs are not fields of this class but the inherited holders GinErrCode,
 * GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, so their values are shared with the base. Two
 * inputs are defaulted when read while null: a_log_por_cislo from the session and a_com_mode to
 * zero.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
/* Vygenerovano GSP generatorem */

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Derives all call machinery from GSpgLogicGinBase. Nothing here resets the holders between
    /// calls, so a second Execute sends whatever inputs remain from the first unless they are set
    /// again.
    /// </summary>
    [SecurityCritical]
	public class gspg_ekorzx_frag : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Stores the owner vas, an empty package name and the procedure name in base fields, then
		/// gives the five inherited error holders their column names. Those names must be assigned
		/// here because those holders are not created in this class, unlike the fields below, which
		/// name themselves in their initializers.
		/// </summary>
		public gspg_ekorzx_frag( GDatabase db )
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekorzx_frag";

			// Without these SourceColumn values the error holders would carry no parameter name,
			// while every other output holder has one.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";

		}

		/// <summary>
		/// Chains to the main constructor with a null database, so the names and error columns are
		/// still set up the same way.
		/// </summary>
		public gspg_ekorzx_frag()
			: this(null)
		{
		}

		#region Parametry

		/// <summary>
		/// Left null at construction. The a_log_por_cislo getter fills it from the session on first
		/// read, so an unset value is resolved when Execute or DbExecute reads it, not when the
		/// object is built.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Also left null. The a_com_mode getter turns null into 0 on first read.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The number given to each GString constructor is its size. Each SourceColumn string is
		/// the name under which that holder is bound.
		/// </summary>
		private GString m_oin_ico = new GString(10) { SourceColumn = "in_ico" };
		private GString m_oin_ucs = new GString(10) { SourceColumn = "in_ucs" };
		private GInt16 m_oin_typ_ag = new GInt16() { SourceColumn = "in_typ_ag" };
		private GInt16 m_oin_rok = new GInt16() { SourceColumn = "in_rok" };
		private GInt16 m_oin_mesic = new GInt16() { SourceColumn = "in_mesic" };
		private GInt16 m_oin_uroven_num = new GInt16() { SourceColumn = "in_uroven_num" };
		private GInt16 m_oin_rezim = new GInt16() { SourceColumn = "in_rezim" };
		private GString m_oin_uea = new GString(3) { SourceColumn = "in_uea" };
		private GString m_oin_ueb = new GString(4) { SourceColumn = "in_ueb" };
		private GString m_oin_uec = new GString(12) { SourceColumn = "in_uec" };
		private GString m_oin_ued = new GString(12) { SourceColumn = "in_ued" };
		private GString m_oin_uee = new GString(12) { SourceColumn = "in_uee" };
		private GString m_oin_uef = new GString(3) { SourceColumn = "in_uef" };
		private GString m_oin_ueg = new GString(16) { SourceColumn = "in_ueg" };
		private GString m_oin_ueh = new GString(4) { SourceColumn = "in_ueh" };
		private GString m_oin_uei = new GString(4) { SourceColumn = "in_uei" };
		private GString m_oin_uej = new GString(12) { SourceColumn = "in_uej" };
		private GString m_oin_te0 = new GString(16) { SourceColumn = "in_te0" };
		private GString m_oin_te1 = new GString(16) { SourceColumn = "in_te1" };
		private GString m_oin_te2 = new GString(16) { SourceColumn = "in_te2" };
		private GString m_oin_te3 = new GString(6) { SourceColumn = "in_te3" };
		private GString m_oin_te4 = new GString(12) { SourceColumn = "in_te4" };
		/// <summary>
		/// First of the output holders. o_stav and the help strings are passed only in the output
		/// lists, and neither SetInParams overload writes to them.
		/// </summary>
		private GInt16 m_oo_stav = new GInt16() { SourceColumn = "o_stav" };
		private GString m_oo_help_zkratka = new GString(16) { SourceColumn = "o_help_zkratka" };
		private GString m_oo_help_select = new GString(16) { SourceColumn = "o_help_select" };
		private GString m_oo_help_from = new GString(16) { SourceColumn = "o_help_from" };
		/// <summary>
		/// Twenty-one holders of size 50, numbered 000 to 020. They appear in the same numeric
		/// order in both output lists.
		/// </summary>
		private GString m_oo_help_where_000 = new GString(50) { SourceColumn = "o_help_where_000" };
		private GString m_oo_help_where_001 = new GString(50) { SourceColumn = "o_help_where_001" };
		private GString m_oo_help_where_002 = new GString(50) { SourceColumn = "o_help_where_002" };
		private GString m_oo_help_where_003 = new GString(50) { SourceColumn = "o_help_where_003" };
		private GString m_oo_help_where_004 = new GString(50) { SourceColumn = "o_help_where_004" };
		private GString m_oo_help_where_005 = new GString(50) { SourceColumn = "o_help_where_005" };
		private GString m_oo_help_where_006 = new GString(50) { SourceColumn = "o_help_where_006" };
		private GString m_oo_help_where_007 = new GString(50) { SourceColumn = "o_help_where_007" };
		private GString m_oo_help_where_008 = new GString(50) { SourceColumn = "o_help_where_008" };
		private GString m_oo_help_where_009 = new GString(50) { SourceColumn = "o_help_where_009" };
		private GString m_oo_help_where_010 = new GString(50) { SourceColumn = "o_help_where_010" };
		private GString m_oo_help_where_011 = new GString(50) { SourceColumn = "o_help_where_011" };
		private GString m_oo_help_where_012 = new GString(50) { SourceColumn = "o_help_where_012" };
		private GString m_oo_help_where_013 = new GString(50) { SourceColumn = "o_help_where_013" };
		private GString m_oo_help_where_014 = new GString(50) { SourceColumn = "o_help_where_014" };
		private GString m_oo_help_where_015 = new GString(50) { SourceColumn = "o_help_where_015" };
		private GString m_oo_help_where_016 = new GString(50) { SourceColumn = "o_help_where_016" };
		private GString m_oo_help_where_017 = new GString(50) { SourceColumn = "o_help_where_017" };
		private GString m_oo_help_where_018 = new GString(50) { SourceColumn = "o_help_where_018" };
		private GString m_oo_help_where_019 = new GString(50) { SourceColumn = "o_help_where_019" };
		private GString m_oo_help_where_020 = new GString(50) { SourceColumn = "o_help_where_020" };
		private GString m_oo_help_order = new GString(16) { SourceColumn = "o_help_order" };

		/// <summary>
		/// Example: if the field is null and SessionInfo.LogPorCislo holds 17, the first read
		/// stores 17 and returns the holder. Later reads return 17 even if the session value
		/// changes, because the field is no longer null.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if( m_oa_log_por_cislo.IsNull )
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Copies the value into the existing holder instead of replacing it, so the object
			// carrying the SourceColumn name stays the one that is sent. A null argument fails on
			// the value.DbValue read.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode
		{
			get 
			{
				// Example: never set, the first read stores 0. After a holder with value 3 is
				// assigned, reads return 3 and the default no longer applies.
				if( m_oa_com_mode.IsNull )
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Each getter returns the stored holder itself, so changing the returned object's value
		/// changes what Execute sends. Each setter writes only DbValue into the existing holder.
		/// </summary>
		public GString in_ico
		{
			get { return m_oin_ico; }
			set { m_oin_ico.DbValue = value.DbValue; }
		}
		public GString in_ucs
		{
			get { return m_oin_ucs; }
			set { m_oin_ucs.DbValue = value.DbValue; }
		}
		public GInt16 in_typ_ag
		{
			get { return m_oin_typ_ag; }
			set { m_oin_typ_ag.DbValue = value.DbValue; }
		}
		public GInt16 in_rok
		{
			get { return m_oin_rok; }
			set { m_oin_rok.DbValue = value.DbValue; }
		}
		public GInt16 in_mesic
		{
			get { return m_oin_mesic; }
			set { m_oin_mesic.DbValue = value.DbValue; }
		}
		public GInt16 in_uroven_num
		{
			get { return m_oin_uroven_num; }
			set { m_oin_uroven_num.DbValue = value.DbValue; }
		}
		public GInt16 in_rezim
		{
			get { return m_oin_rezim; }
			set { m_oin_rezim.DbValue = value.DbValue; }
		}
		public GString in_uea
		{
			get { return m_oin_uea; }
			set { m_oin_uea.DbValue = value.DbValue; }
		}
		public GString in_ueb
		{
			get { return m_oin_ueb; }
			set { m_oin_ueb.DbValue = value.DbValue; }
		}
		public GString in_uec
		{
			get { return m_oin_uec; }
			set { m_oin_uec.DbValue = value.DbValue; }
		}
		public GString in_ued
		{
			get { return m_oin_ued; }
			set { m_oin_ued.DbValue = value.DbValue; }
		}
		public GString in_uee
		{
			get { return m_oin_uee; }
			set { m_oin_uee.DbValue = value.DbValue; }
		}
		public GString in_uef
		{
			get { return m_oin_uef; }
			set { m_oin_uef.DbValue = value.DbValue; }
		}
		public GString in_ueg
		{
			get { return m_oin_ueg; }
			set { m_oin_ueg.DbValue = value.DbValue; }
		}
		public GString in_ueh
		{
			get { return m_oin_ueh; }
			set { m_oin_ueh.DbValue = value.DbValue; }
		}
		public GString in_uei
		{
			get { return m_oin_uei; }
			set { m_oin_uei.DbValue = value.DbValue; }
		}
		public GString in_uej
		{
			get { return m_oin_uej; }
			set { m_oin_uej.DbValue = value.DbValue; }
		}
		public GString in_te0
		{
			get { return m_oin_te0; }
			set { m_oin_te0.DbValue = value.DbValue; }
		}
		public GString in_te1
		{
			get { return m_oin_te1; }
			set { m_oin_te1.DbValue = value.DbValue; }
		}
		public GString in_te2
		{
			get { return m_oin_te2; }
			set { m_oin_te2.DbValue = value.DbValue; }
		}
		public GString in_te3
		{
			get { return m_oin_te3; }
			set { m_oin_te3.DbValue = value.DbValue; }
		}
		public GString in_te4
		{
			get { return m_oin_te4; }
			set { m_oin_te4.DbValue = value.DbValue; }
		}
		/// <summary>
		/// The error outputs route to the inherited Gin holders. Reading o_err_code gives the same
		/// object the base uses, and setting it writes into that shared holder.
		/// </summary>
		public GInt32 o_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		/// <summary>
		/// o_stav and the help properties have no defaults. Their getters return the holders as
		/// they are, whether or not a call has run.
		/// </summary>
		public GInt16 o_stav
		{
			get { return m_oo_stav; }
			set { m_oo_stav.DbValue = value.DbValue; }
		}
		public GString o_help_zkratka
		{
			get { return m_oo_help_zkratka; }
			set { m_oo_help_zkratka.DbValue = value.DbValue; }
		}
		public GString o_help_select
		{
			get { return m_oo_help_select; }
			set { m_oo_help_select.DbValue = value.DbValue; }
		}
		public GString o_help_from
		{
			get { return m_oo_help_from; }
			set { m_oo_help_from.DbValue = value.DbValue; }
		}
		public GString o_help_where_000
		{
			get { return m_oo_help_where_000; }
			set { m_oo_help_where_000.DbValue = value.DbValue; }
		}
		public GString o_help_where_001
		{
			get { return m_oo_help_where_001; }
			set { m_oo_help_where_001.DbValue = value.DbValue; }
		}
		public GString o_help_where_002
		{
			get { return m_oo_help_where_002; }
			set { m_oo_help_where_002.DbValue = value.DbValue; }
		}
		public GString o_help_where_003
		{
			get { return m_oo_help_where_003; }
			set { m_oo_help_where_003.DbValue = value.DbValue; }
		}
		public GString o_help_where_004
		{
			get { return m_oo_help_where_004; }
			set { m_oo_help_where_004.DbValue = value.DbValue; }
		}
		public GString o_help_where_005
		{
			get { return m_oo_help_where_005; }
			set { m_oo_help_where_005.DbValue = value.DbValue; }
		}
		public GString o_help_where_006
		{
			get { return m_oo_help_where_006; }
			set { m_oo_help_where_006.DbValue = value.DbValue; }
		}
		public GString o_help_where_007
		{
			get { return m_oo_help_where_007; }
			set { m_oo_help_where_007.DbValue = value.DbValue; }
		}
		public GString o_help_where_008
		{
			get { return m_oo_help_where_008; }
			set { m_oo_help_where_008.DbValue = value.DbValue; }
		}
		public GString o_help_where_009
		{
			get { return m_oo_help_where_009; }
			set { m_oo_help_where_009.DbValue = value.DbValue; }
		}
		public GString o_help_where_010
		{
			get { return m_oo_help_where_010; }
			set { m_oo_help_where_010.DbValue = value.DbValue; }
		}
		public GString o_help_where_011
		{
			get { return m_oo_help_where_011; }
			set { m_oo_help_where_011.DbValue = value.DbValue; }
		}
		public GString o_help_where_012
		{
			get { return m_oo_help_where_012; }
			set { m_oo_help_where_012.DbValue = value.DbValue; }
		}
		public GString o_help_where_013
		{
			get { return m_oo_help_where_013; }
			set { m_oo_help_where_013.DbValue = value.DbValue; }
		}
		public GString o_help_where_014
		{
			get { return m_oo_help_where_014; }
			set { m_oo_help_where_014.DbValue = value.DbValue; }
		}
		public GString o_help_where_015
		{
			get { return m_oo_help_where_015; }
			set { m_oo_help_where_015.DbValue = value.DbValue; }
		}
		public GString o_help_where_016
		{
			get { return m_oo_help_where_016; }
			set { m_oo_help_where_016.DbValue = value.DbValue; }
		}
		public GString o_help_where_017
		{
			get { return m_oo_help_where_017; }
			set { m_oo_help_where_017.DbValue = value.DbValue; }
		}
		public GString o_help_where_018
		{
			get { return m_oo_help_where_018; }
			set { m_oo_help_where_018.DbValue = value.DbValue; }
		}
		public GString o_help_where_019
		{
			get { return m_oo_help_where_019; }
			set { m_oo_help_where_019.DbValue = value.DbValue; }
		}
		public GString o_help_where_020
		{
			get { return m_oo_help_where_020; }
			set { m_oo_help_where_020.DbValue = value.DbValue; }
		}
		public GString o_help_order
		{
			get { return m_oo_help_order; }
			set { m_oo_help_order.DbValue = value.DbValue; }
		}
		#endregion

		/// <summary>
		/// Checks all twenty-two arguments for null before copying any of them. A null makes it
		/// throw GArgumentNullException naming the first null argument in parameter order, and
		/// every input keeps its earlier value. a_log_por_cislo and a_com_mode are not touched, so
		/// they keep earlier values or get their defaults when read.
		/// </summary>
		public void SetInParams( GString in_ico, GString in_ucs, GInt16 in_typ_ag, GInt16 in_rok, GInt16 in_mesic, GInt16 in_uroven_num, GInt16 in_rezim, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4 )
		{
			// Example: if in_rok and in_te4 are both null, only in_rok is reported, since checks
			// run top to bottom and stop at the first throw.
			if( in_ico == null )
			{
				throw new GArgumentNullException( "in_ico" );
			}

			if( in_ucs == null )
			{
				throw new GArgumentNullException( "in_ucs" );
			}

			if( in_typ_ag == null )
			{
				throw new GArgumentNullException( "in_typ_ag" );
			}

			if( in_rok == null )
			{
				throw new GArgumentNullException( "in_rok" );
			}

			if( in_mesic == null )
			{
				throw new GArgumentNullException( "in_mesic" );
			}

			if( in_uroven_num == null )
			{
				throw new GArgumentNullException( "in_uroven_num" );
			}

			if( in_rezim == null )
			{
				throw new GArgumentNullException( "in_rezim" );
			}

			if( in_uea == null )
			{
				throw new GArgumentNullException( "in_uea" );
			}

			if( in_ueb == null )
			{
				throw new GArgumentNullException( "in_ueb" );
			}

			if( in_uec == null )
			{
				throw new GArgumentNullException( "in_uec" );
			}

			if( in_ued == null )
			{
				throw new GArgumentNullException( "in_ued" );
			}

			if( in_uee == null )
			{
				throw new GArgumentNullException( "in_uee" );
			}

			if( in_uef == null )
			{
				throw new GArgumentNullException( "in_uef" );
			}

			if( in_ueg == null )
			{
				throw new GArgumentNullException( "in_ueg" );
			}

			if( in_ueh == null )
			{
				throw new GArgumentNullException( "in_ueh" );
			}

			if( in_uei == null )
			{
				throw new GArgumentNullException( "in_uei" );
			}

			if( in_uej == null )
			{
				throw new GArgumentNullException( "in_uej" );
			}

			if( in_te0 == null )
			{
				throw new GArgumentNullException( "in_te0" );
			}

			if( in_te1 == null )
			{
				throw new GArgumentNullException( "in_te1" );
			}

			if( in_te2 == null )
			{
				throw new GArgumentNullException( "in_te2" );
			}

			if( in_te3 == null )
			{
				throw new GArgumentNullException( "in_te3" );
			}

			if( in_te4 == null )
			{
				throw new GArgumentNullException( "in_te4" );
			}

			// Assignments begin only after every check has passed, so there is no half-filled
			// state on a failed call.
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_mesic.DbValue = in_mesic.DbValue;
			m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
			m_oin_rezim.DbValue = in_rezim.DbValue;
			m_oin_uea.DbValue = in_uea.DbValue;
			m_oin_ueb.DbValue = in_ueb.DbValue;
			m_oin_uec.DbValue = in_uec.DbValue;
			m_oin_ued.DbValue = in_ued.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_uef.DbValue = in_uef.DbValue;
			m_oin_ueg.DbValue = in_ueg.DbValue;
			m_oin_ueh.DbValue = in_ueh.DbValue;
			m_oin_uei.DbValue = in_uei.DbValue;
			m_oin_uej.DbValue = in_uej.DbValue;
			m_oin_te0.DbValue = in_te0.DbValue;
			m_oin_te1.DbValue = in_te1.DbValue;
			m_oin_te2.DbValue = in_te2.DbValue;
			m_oin_te3.DbValue = in_te3.DbValue;
			m_oin_te4.DbValue = in_te4.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload, but also takes a_log_por_cislo and a_com_mode and writes
		/// them directly. The getters fall back to the session number or zero only while these
		/// holders are null.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ico, GString in_ucs, GInt16 in_typ_ag, GInt16 in_rok, GInt16 in_mesic, GInt16 in_uroven_num, GInt16 in_rezim, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4 )
		{
			// The two extra arguments are checked first, matching their place at the head of the
			// input list.
			if( a_log_por_cislo == null )
			{
				throw new GArgumentNullException( "a_log_por_cislo" );
			}

			if( a_com_mode == null )
			{
				throw new GArgumentNullException( "a_com_mode" );
			}

			if( in_ico == null )
			{
				throw new GArgumentNullException( "in_ico" );
			}

			if( in_ucs == null )
			{
				throw new GArgumentNullException( "in_ucs" );
			}

			if( in_typ_ag == null )
			{
				throw new GArgumentNullException( "in_typ_ag" );
			}

			if( in_rok == null )
			{
				throw new GArgumentNullException( "in_rok" );
			}

			if( in_mesic == null )
			{
				throw new GArgumentNullException( "in_mesic" );
			}

			if( in_uroven_num == null )
			{
				throw new GArgumentNullException( "in_uroven_num" );
			}

			if( in_rezim == null )
			{
				throw new GArgumentNullException( "in_rezim" );
			}

			if( in_uea == null )
			{
				throw new GArgumentNullException( "in_uea" );
			}

			if( in_ueb == null )
			{
				throw new GArgumentNullException( "in_ueb" );
			}

			if( in_uec == null )
			{
				throw new GArgumentNullException( "in_uec" );
			}

			if( in_ued == null )
			{
				throw new GArgumentNullException( "in_ued" );
			}

			if( in_uee == null )
			{
				throw new GArgumentNullException( "in_uee" );
			}

			if( in_uef == null )
			{
				throw new GArgumentNullException( "in_uef" );
			}

			if( in_ueg == null )
			{
				throw new GArgumentNullException( "in_ueg" );
			}

			if( in_ueh == null )
			{
				throw new GArgumentNullException( "in_ueh" );
			}

			if( in_uei == null )
			{
				throw new GArgumentNullException( "in_uei" );
			}

			if( in_uej == null )
			{
				throw new GArgumentNullException( "in_uej" );
			}

			if( in_te0 == null )
			{
				throw new GArgumentNullException( "in_te0" );
			}

			if( in_te1 == null )
			{
				throw new GArgumentNullException( "in_te1" );
			}

			if( in_te2 == null )
			{
				throw new GArgumentNullException( "in_te2" );
			}

			if( in_te3 == null )
			{
				throw new GArgumentNullException( "in_te3" );
			}

			if( in_te4 == null )
			{
				throw new GArgumentNullException( "in_te4" );
			}

			// All twenty-four copies run only after all twenty-four checks have passed.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_ico.DbValue = in_ico.DbValue;
			m_oin_ucs.DbValue = in_ucs.DbValue;
			m_oin_typ_ag.DbValue = in_typ_ag.DbValue;
			m_oin_rok.DbValue = in_rok.DbValue;
			m_oin_mesic.DbValue = in_mesic.DbValue;
			m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
			m_oin_rezim.DbValue = in_rezim.DbValue;
			m_oin_uea.DbValue = in_uea.DbValue;
			m_oin_ueb.DbValue = in_ueb.DbValue;
			m_oin_uec.DbValue = in_uec.DbValue;
			m_oin_ued.DbValue = in_ued.DbValue;
			m_oin_uee.DbValue = in_uee.DbValue;
			m_oin_uef.DbValue = in_uef.DbValue;
			m_oin_ueg.DbValue = in_ueg.DbValue;
			m_oin_ueh.DbValue = in_ueh.DbValue;
			m_oin_uei.DbValue = in_uei.DbValue;
			m_oin_uej.DbValue = in_uej.DbValue;
			m_oin_te0.DbValue = in_te0.DbValue;
			m_oin_te1.DbValue = in_te1.DbValue;
			m_oin_te2.DbValue = in_te2.DbValue;
			m_oin_te3.DbValue = in_te3.DbValue;
			m_oin_te4.DbValue = in_te4.DbValue;
		}

		/// <summary>
		/// Runs the procedure in a fixed order: prepare the call by owner, package and procedure
		/// name, declare inputs, declare outputs, execute, then check the result. Declaring
		/// parameters before SpPrepare or executing before both lists exist would break that order.
		/// </summary>
		public void Execute()
		{
			SpPrepare( OwnerName, PackageName, ProcedureName );

			// Inputs are read through the properties, not the fields, so the defaults for
			// a_log_por_cislo and a_com_mode take effect here. This list's order matches the input
			// array in DbExecute and should stay that way.
			SpDefineInParams(
				a_log_por_cislo, 
				a_com_mode, 
				in_ico, 
				in_ucs, 
				in_typ_ag, 
				in_rok, 
				in_mesic, 
				in_uroven_num, 
				in_rezim, 
				in_uea, 
				in_ueb, 
				in_uec, 
				in_ued, 
				in_uee, 
				in_uef, 
				in_ueg, 
				in_ueh, 
				in_uei, 
				in_uej, 
				in_te0, 
				in_te1, 
				in_te2, 
				in_te3, 
				in_te4 );
			// The five error holders lead the output list, followed by o_stav, o_help_zkratka,
			// o_help_select, o_help_from, the where holders 000 to 020 and o_help_order. The order
			// matches the output array in DbExecute.
			SpDefineOutParams( 
				o_err_code, 
				o_sql_err, 
				o_isam_err, 
				o_txt_err, 
				o_lok_err, 
				o_stav, 
				o_help_zkratka, 
				o_help_select, 
				o_help_from, 
				o_help_where_000, 
				o_help_where_001, 
				o_help_where_002, 
				o_help_where_003, 
				o_help_where_004, 
				o_help_where_005, 
				o_help_where_006, 
				o_help_where_007, 
				o_help_where_008, 
				o_help_where_009, 
				o_help_where_010, 
				o_help_where_011, 
				o_help_where_012, 
				o_help_where_013, 
				o_help_where_014, 
				o_help_where_015, 
				o_help_where_016, 
				o_help_where_017, 
				o_help_where_018, 
				o_help_where_019, 
				o_help_where_020, 
				o_help_order );
			// Runs only after both parameter lists are declared.
			SpExecute();
			// Called after every execution through this method. DbExecute makes no such call of
			// its own.
			CheckSpResult();
		}

	   	/// <summary>
	   	/// Alternative path that hands everything to the base DbExecute overload in one call: the
	   	/// caller's location code first, then the three names, then the input and output arrays.
	   	/// </summary>
	   	public void DbExecute( int a_error_location_code )
		{
			// The array initializers read the properties too, so the same defaults apply. New
			// arrays are built on each call, but they hold the same holder objects that the
			// properties return.
			DbExecute( 
				a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType[]
				{
					a_log_por_cislo, 
					a_com_mode, 
					in_ico, 
					in_ucs, 
					in_typ_ag, 
					in_rok, 
					in_mesic, 
					in_uroven_num, 
					in_rezim, 
					in_uea, 
					in_ueb, 
					in_uec, 
					in_ued, 
					in_uee, 
					in_uef, 
					in_ueg, 
					in_ueh, 
					in_uei, 
					in_uej, 
					in_te0, 
					in_te1, 
					in_te2, 
					in_te3, 
					in_te4
				},
				new IGDbType[]
				{
					o_err_code, 
					o_sql_err, 
					o_isam_err, 
					o_txt_err, 
					o_lok_err, 
					o_stav, 
					o_help_zkratka, 
					o_help_select, 
					o_help_from, 
					o_help_where_000, 
					o_help_where_001, 
					o_help_where_002, 
					o_help_where_003, 
					o_help_where_004, 
					o_help_where_005, 
					o_help_where_006, 
					o_help_where_007, 
					o_help_where_008, 
					o_help_where_009, 
					o_help_where_010, 
					o_help_where_011, 
					o_help_where_012, 
					o_help_where_013, 
					o_help_where_014, 
					o_help_where_015, 
					o_help_where_016, 
					o_help_where_017, 
					o_help_where_018, 
					o_help_where_019, 
					o_help_where_020, 
					o_help_order
				} );
		}

		/// <summary>
		/// Marked obsolete. AutoLog, AutoEndTrans and LogPorCislo are ignored and the call is plain
		/// Execute, so the number sent still comes from a_log_por_cislo or the session, not from
		/// LogPorCislo.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			Execute();
		}
	}
}
