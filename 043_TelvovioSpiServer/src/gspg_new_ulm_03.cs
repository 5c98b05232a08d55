/*
 * Prepares and runs the database procedure SPG_NEW_ULM_03 under owner VAS, holding one typed
 * holder per input parameter and mapping the output parameters onto error holders inherited from
 * GSpgLogicGinBase. A caller fills the inputs, either through the properties or through one of the
 * two SetInParams overloads, and then calls Execute. Execute prepares the call, binds every input
 * through its property getter, binds the five outputs, runs the procedure and hands the result to
 * CheckSpResult. Because binding goes through the getters, the log number falls back to
 * SessionInfo and the communication mode falls back to 0 when they were never set. Every holder
 * object lives as long as the instance, and setters only copy values into it.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// The class supplies only parameter holders and the call order; preparing, binding, executing
	/// and result checking are base-class methods it calls in sequence from Execute.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_new_ulm_03 : GSpgLogicGinBase, GSPGenerator470
	{
		#region private property decalrations ***********************************
      // IN ****
      private GInt32 m_oa_log_por_cislo;
      /// <summary>
      /// Each input holder is created once in the constructor and never replaced. Setters and
      /// SetInParams copy DbValue into the existing object, so a reference obtained from a getter
      /// keeps reflecting later assignments.
      /// </summary>
      private GInt16 m_oa_com_mode;
      private GString m_oa_ixs_ulm;
      private GInt16 m_oa_aktivita;
      private GString m_oa_budova_kod;
      private GString m_oa_segment_kod;
      private GString m_oa_mistnost_kod;
      private GInt16 m_oa_kod_tyu;
      private GString m_oa_ixs_ulm_nad;
      private GInt16 m_oa_priz_nad;
      private GString m_oa_paprsek;
      private GString m_oa_police;
      private GDecimal m_oa_bm_plne;
      private GDecimal m_oa_kubatura_plne;
      private GDecimal m_oa_nosnost_plne;
      private GDecimal m_oa_bm_c;
      private GDecimal m_oa_kubatura_c;
      private GDecimal m_oa_nosnost_c;
      private GDecimal m_oa_vlhkost;
      private GString m_oa_ixs_spi;
      private GString m_oa_popis;
      private GInt32 m_oa_kapacita_krabic;
      private GInt16 m_oa_rezim;
		#endregion

	  	#region constructors *****************************************************

		/// <summary>
		/// Builds every input holder and sets its SourceColumn to the matching procedure parameter
		/// name, so the base binding methods can pair holder and parameter by that name. The string
		/// holders receive a size argument at construction, and the numeric holders receive none.
		/// </summary>
		public gspg_new_ulm_03 (Telvovio.Support.Database.GDatabase db)
			: base (db)
		{
			m_oa_log_por_cislo = new GInt32 ();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";

			m_oa_com_mode = new GInt16 ();
			m_oa_com_mode.SourceColumn = "a_com_mode";

			m_oa_ixs_ulm = new GString (12);
			m_oa_ixs_ulm.SourceColumn = "a_ixs_ulm";

			m_oa_aktivita = new GInt16 ();
			m_oa_aktivita.SourceColumn = "a_aktivita";

			m_oa_budova_kod = new GString (8);
			m_oa_budova_kod.SourceColumn = "a_budova_kod";

			m_oa_segment_kod = new GString (8);
			m_oa_segment_kod.SourceColumn = "a_segment_kod";

			m_oa_mistnost_kod = new GString (8);
			m_oa_mistnost_kod.SourceColumn = "a_mistnost_kod";

			m_oa_kod_tyu = new GInt16 ();
			m_oa_kod_tyu.SourceColumn = "a_kod_tyu";

			m_oa_ixs_ulm_nad = new GString (12);
			m_oa_ixs_ulm_nad.SourceColumn = "a_ixs_ulm_nad";

			m_oa_priz_nad = new GInt16 ();
			m_oa_priz_nad.SourceColumn = "a_priz_nad";

			m_oa_paprsek = new GString (20);
			m_oa_paprsek.SourceColumn = "a_paprsek";

			m_oa_police = new GString (20);
			m_oa_police.SourceColumn = "a_police";

			m_oa_bm_plne = new GDecimal ();
			m_oa_bm_plne.SourceColumn = "a_bm_plne";

			m_oa_kubatura_plne = new GDecimal ();
			m_oa_kubatura_plne.SourceColumn = "a_kubatura_plne";

			m_oa_nosnost_plne = new GDecimal ();
			m_oa_nosnost_plne.SourceColumn = "a_nosnost_plne";

			m_oa_bm_c = new GDecimal ();
			m_oa_bm_c.SourceColumn = "a_bm_c";

			m_oa_kubatura_c = new GDecimal ();
			m_oa_kubatura_c.SourceColumn = "a_kubatura_c";

			m_oa_nosnost_c = new GDecimal ();
			m_oa_nosnost_c.SourceColumn = "a_nosnost_c";

			m_oa_vlhkost = new GDecimal ();
			m_oa_vlhkost.SourceColumn = "a_vlhkost";

			m_oa_ixs_spi = new GString (12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";

			m_oa_popis = new GString (50);
			m_oa_popis.SourceColumn = "a_popis";

			m_oa_kapacita_krabic = new GInt32 ();
			m_oa_kapacita_krabic.SourceColumn = "a_kapacita_krabic";

			m_oa_rezim = new GInt16 ();
			m_oa_rezim.SourceColumn = "a_rezim";

			// Execute passes these three values to SpPrepare to choose which procedure is called,
			// so they must be set here before any Execute.
			csOwnerName   = "VAS";
			csPackageName = ""; 
			csProcedureName = @"SPG_NEW_ULM_03";

            // The output holders are base-class objects reached through the OUT properties. Naming
            // their SourceColumn here lets SpDefineOutParams bind them the same way as the inputs.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

		/// <summary>
		/// Chains to the main constructor with a null database, so the holders and procedure names
		/// are set up exactly as in the other constructor.
		/// </summary>
		public gspg_new_ulm_03 ()
			: this (null)
		{
		}

		#endregion

      #region Public properties declarations ***********************************

      #region IN
      public GInt32 a_log_por_cislo
      {
		    // Lazily defaults the value: when the holder is null, the getter copies
		    // SessionInfo.LogPorCislo into it and returns it. The write persists, so the session
		    // value stays in the holder until a setter or the full SetInParams overload replaces
		    // it. For example, with nothing set and a session value of 42, Execute binds 42.
		    get 
		    { 
                if(m_oa_log_por_cislo.IsNull)
                {
                    //ak nemam zadany LPC, predsadim hodnotu z SessionInfo
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
				return m_oa_log_por_cislo;
		    }
          // Copies only the value, so the holder keeps its SourceColumn. Setting a null DbValue
          // makes the next get fall back to the session value again.
          set { m_oa_log_por_cislo.DbValue = value.DbValue; }
      }

      public GInt16 a_com_mode
      {
		    get 
		    { 
                // The same lazy default as the log number, but with the constant 0. Once filled,
                // the holder keeps 0 until a setter overwrites it.
                if(m_oa_com_mode.IsNull)
                {
                    //ak nemam zadany com mode, predsadim hodnotu 0
                    m_oa_com_mode.DbValue = 0;
                }
				return m_oa_com_mode;
		    }
          // Copying a null DbValue here restores the default behaviour: the next get writes 0
          // again.
          set { m_oa_com_mode.DbValue = value.DbValue; }
      }

      /// <summary>
      /// The remaining input properties have no defaults. The getter returns the holder itself, and
      /// the setter copies the incoming DbValue into it, so a holder left unset is bound to the
      /// procedure with whatever value it had from construction.
      /// </summary>
      public GString a_ixs_ulm
      {
         get { return m_oa_ixs_ulm; }
         set { m_oa_ixs_ulm.DbValue = value.DbValue; }
      }

      public GInt16 a_aktivita
      {
         get { return m_oa_aktivita; }
         set { m_oa_aktivita.DbValue = value.DbValue; }
      }

      public GString a_budova_kod
      {
         get { return m_oa_budova_kod; }
         set { m_oa_budova_kod.DbValue = value.DbValue; }
      }

      public GString a_segment_kod
      {
         get { return m_oa_segment_kod; }
         set { m_oa_segment_kod.DbValue = value.DbValue; }
      }

      public GString a_mistnost_kod
      {
         get { return m_oa_mistnost_kod; }
         set { m_oa_mistnost_kod.DbValue = value.DbValue; }
      }

      public GInt16 a_kod_tyu
      {
         get { return m_oa_kod_tyu; }
         set { m_oa_kod_tyu.DbValue = value.DbValue; }
      }

      public GString a_ixs_ulm_nad
      {
         get { return m_oa_ixs_ulm_nad; }
         set { m_oa_ixs_ulm_nad.DbValue = value.DbValue; }
      }

      public GInt16 a_priz_nad
      {
         get { return m_oa_priz_nad; }
         set { m_oa_priz_nad.DbValue = value.DbValue; }
      }

      public GString a_paprsek
      {
         get { return m_oa_paprsek; }
         set { m_oa_paprsek.DbValue = value.DbValue; }
      }

      public GString a_police
      {
         get { return m_oa_police; }
         set { m_oa_police.DbValue = value.DbValue; }
      }

      public GDecimal a_bm_plne
      {
         get { return m_oa_bm_plne; }
         set { m_oa_bm_plne.DbValue = value.DbValue; }
      }

      public GDecimal a_kubatura_plne
      {
         get { return m_oa_kubatura_plne; }
         set { m_oa_kubatura_plne.DbValue = value.DbValue; }
      }

      public GDecimal a_nosnost_plne
      {
         get { return m_oa_nosnost_plne; }
         set { m_oa_nosnost_plne.DbValue = value.DbValue; }
      }

      public GDecimal a_bm_c
      {
         get { return m_oa_bm_c; }
         set { m_oa_bm_c.DbValue = value.DbValue; }
      }

      public GDecimal a_kubatura_c
      {
         get { return m_oa_kubatura_c; }
         set { m_oa_kubatura_c.DbValue = value.DbValue; }
      }

      public GDecimal a_nosnost_c
      {
         get { return m_oa_nosnost_c; }
         set { m_oa_nosnost_c.DbValue = value.DbValue; }
      }

      public GDecimal a_vlhkost
      {
         get { return m_oa_vlhkost; }
         set { m_oa_vlhkost.DbValue = value.DbValue; }
      }

      public GString a_ixs_spi
      {
         get { return m_oa_ixs_spi; }
         set { m_oa_ixs_spi.DbValue = value.DbValue; }
      }

      public GString a_popis
      {
         get { return m_oa_popis; }
         set { m_oa_popis.DbValue = value.DbValue; }
      }

      public GInt32 a_kapacita_krabic
      {
         get { return m_oa_kapacita_krabic; }
         set { m_oa_kapacita_krabic.DbValue = value.DbValue; }
      }

      public GInt16 a_rezim
      {
         get { return m_oa_rezim; }
         set { m_oa_rezim.DbValue = value.DbValue; }
      }


      #endregion

      #region OUT

      /// <summary>
      /// The OUT properties expose the base-class error holders directly. After Execute they carry
      /// what the procedure returned, and their setters copy a value into those shared holders
      /// rather than into fields of this class.
      /// </summary>
      public GInt32 v_err_code
      {
          get { return GinErrCode; }
          set { GinErrCode.DbValue = value.DbValue; }
      }

      public GInt32 v_sql_err
      {
          get { return GinSqlErr; }
          set { GinSqlErr.DbValue = value.DbValue; }
      }

      public GInt32 v_isam_err
      {
          get { return GinIsamErr; }
          set { GinIsamErr.DbValue = value.DbValue; }
      }

      public GString v_err_txt
      {
          get { return GinTxtErr; }
          set { GinTxtErr.DbValue = value.DbValue; }
      }

      /// <summary>
      /// Maps the fifth output onto GinLokErr, which completes the set of five holders that
      /// SpDefineOutParams binds after the inputs.
      /// </summary>
      public GString o_lok_err
      {
          get { return GinLokErr; }
          set { GinLokErr.DbValue = value.DbValue; }
      }


      #endregion

      #endregion

 	   #region Public Methods methods ***************************************

      /// <summary>
      /// This overload leaves the log number and communication mode untouched, so their getters
      /// supply the session value and 0 at Execute unless they were set earlier. Every argument is
      /// checked before any field is written, so a null argument throws GArgumentNullException and
      /// leaves all holders unchanged.
      /// </summary>
      public void SetInParams(
         GString a_ixs_ulm, 
         GInt16 a_aktivita, 
         GString a_budova_kod, 
         GString a_segment_kod, 
         GString a_mistnost_kod, 
         GInt16 a_kod_tyu, 
         GString a_ixs_ulm_nad, 
         GInt16 a_priz_nad, 
         GString a_paprsek, 
         GString a_police, 
         GDecimal a_bm_plne, 
         GDecimal a_kubatura_plne, 
         GDecimal a_nosnost_plne, 
         GDecimal a_bm_c, 
         GDecimal a_kubatura_c, 
         GDecimal a_nosnost_c, 
         GDecimal a_vlhkost, 
         GString a_ixs_spi, 
         GString a_popis, 
         GInt32 a_kapacita_krabic, 
         GInt16 a_rezim 
         )
      {
         // The check is on the wrapper reference only. A wrapper object whose DbValue is a
         // database null passes and is copied as that null.
         if(a_ixs_ulm == null)
         {
            throw new GArgumentNullException ( "a_ixs_ulm" );
         }
         if(a_aktivita == null)
         {
            throw new GArgumentNullException ( "a_aktivita" );
         }
         if(a_budova_kod == null)
         {
            throw new GArgumentNullException ( "a_budova_kod" );
         }
         if(a_segment_kod == null)
         {
            throw new GArgumentNullException ( "a_segment_kod" );
         }
         if(a_mistnost_kod == null)
         {
            throw new GArgumentNullException ( "a_mistnost_kod" );
         }
         if(a_kod_tyu == null)
         {
            throw new GArgumentNullException ( "a_kod_tyu" );
         }
         if(a_ixs_ulm_nad == null)
         {
            throw new GArgumentNullException ( "a_ixs_ulm_nad" );
         }
         if(a_priz_nad == null)
         {
            throw new GArgumentNullException ( "a_priz_nad" );
         }
         if(a_paprsek == null)
         {
            throw new GArgumentNullException ( "a_paprsek" );
         }
         if(a_police == null)
         {
            throw new GArgumentNullException ( "a_police" );
         }
         if(a_bm_plne == null)
         {
            throw new GArgumentNullException ( "a_bm_plne" );
         }
         if(a_kubatura_plne == null)
         {
            throw new GArgumentNullException ( "a_kubatura_plne" );
         }
         if(a_nosnost_plne == null)
         {
            throw new GArgumentNullException ( "a_nosnost_plne" );
         }
         if(a_bm_c == null)
         {
            throw new GArgumentNullException ( "a_bm_c" );
         }
         if(a_kubatura_c == null)
         {
            throw new GArgumentNullException ( "a_kubatura_c" );
         }
         if(a_nosnost_c == null)
         {
            throw new GArgumentNullException ( "a_nosnost_c" );
         }
         if(a_vlhkost == null)
         {
            throw new GArgumentNullException ( "a_vlhkost" );
         }
         if(a_ixs_spi == null)
         {
            throw new GArgumentNullException ( "a_ixs_spi" );
         }
         if(a_popis == null)
         {
            throw new GArgumentNullException ( "a_popis" );
         }
         if(a_kapacita_krabic == null)
         {
            throw new GArgumentNullException ( "a_kapacita_krabic" );
         }
         if(a_rezim == null)
         {
            throw new GArgumentNullException ( "a_rezim" );
         }

         // Copies values into the existing holders, in the same order as the checks. The caller's
         // objects are not kept, so changing them later does not affect this instance.
         m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
         m_oa_aktivita.DbValue = a_aktivita.DbValue;
         m_oa_budova_kod.DbValue = a_budova_kod.DbValue;
         m_oa_segment_kod.DbValue = a_segment_kod.DbValue;
         m_oa_mistnost_kod.DbValue = a_mistnost_kod.DbValue;
         m_oa_kod_tyu.DbValue = a_kod_tyu.DbValue;
         m_oa_ixs_ulm_nad.DbValue = a_ixs_ulm_nad.DbValue;
         m_oa_priz_nad.DbValue = a_priz_nad.DbValue;
         m_oa_paprsek.DbValue = a_paprsek.DbValue;
         m_oa_police.DbValue = a_police.DbValue;
         m_oa_bm_plne.DbValue = a_bm_plne.DbValue;
         m_oa_kubatura_plne.DbValue = a_kubatura_plne.DbValue;
         m_oa_nosnost_plne.DbValue = a_nosnost_plne.DbValue;
         m_oa_bm_c.DbValue = a_bm_c.DbValue;
         m_oa_kubatura_c.DbValue = a_kubatura_c.DbValue;
         m_oa_nosnost_c.DbValue = a_nosnost_c.DbValue;
         m_oa_vlhkost.DbValue = a_vlhkost.DbValue;
         m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
         m_oa_popis.DbValue = a_popis.DbValue;
         m_oa_kapacita_krabic.DbValue = a_kapacita_krabic.DbValue;
         m_oa_rezim.DbValue = a_rezim.DbValue;
      }

      /// <summary>
      /// Same as the shorter overload, but it also sets the log number and communication mode
      /// explicitly. It performs the same all-checks-before-any-write validation.
      /// </summary>
      public void SetInParams(
         GInt32 a_log_por_cislo, 
         GInt16 a_com_mode, 
         GString a_ixs_ulm, 
         GInt16 a_aktivita, 
         GString a_budova_kod, 
         GString a_segment_kod, 
         GString a_mistnost_kod, 
         GInt16 a_kod_tyu, 
         GString a_ixs_ulm_nad, 
         GInt16 a_priz_nad, 
         GString a_paprsek, 
         GString a_police, 
         GDecimal a_bm_plne, 
         GDecimal a_kubatura_plne, 
         GDecimal a_nosnost_plne, 
         GDecimal a_bm_c, 
         GDecimal a_kubatura_c, 
         GDecimal a_nosnost_c, 
         GDecimal a_vlhkost, 
         GString a_ixs_spi, 
         GString a_popis, 
         GInt32 a_kapacita_krabic, 
         GInt16 a_rezim 
         )
      {
         // A non-null wrapper with a null DbValue is accepted. Because the copy then leaves the
         // holder null, the getter still falls back to SessionInfo at Execute.
         if(a_log_por_cislo == null)
         {
            throw new GArgumentNullException ( "a_log_por_cislo" );
         }
         if(a_com_mode == null)
         {
            throw new GArgumentNullException ( "a_com_mode" );
         }
         if(a_ixs_ulm == null)
         {
            throw new GArgumentNullException ( "a_ixs_ulm" );
         }
         if(a_aktivita == null)
         {
            throw new GArgumentNullException ( "a_aktivita" );
         }
         if(a_budova_kod == null)
         {
            throw new GArgumentNullException ( "a_budova_kod" );
         }
         if(a_segment_kod == null)
         {
            throw new GArgumentNullException ( "a_segment_kod" );
         }
         if(a_mistnost_kod == null)
         {
            throw new GArgumentNullException ( "a_mistnost_kod" );
         }
         if(a_kod_tyu == null)
         {
            throw new GArgumentNullException ( "a_kod_tyu" );
         }
         if(a_ixs_ulm_nad == null)
         {
            throw new GArgumentNullException ( "a_ixs_ulm_nad" );
         }
         if(a_priz_nad == null)
         {
            throw new GArgumentNullException ( "a_priz_nad" );
         }
         if(a_paprsek == null)
         {
            throw new GArgumentNullException ( "a_paprsek" );
         }
         if(a_police == null)
         {
            throw new GArgumentNullException ( "a_police" );
         }
         if(a_bm_plne == null)
         {
            throw new GArgumentNullException ( "a_bm_plne" );
         }
         if(a_kubatura_plne == null)
         {
            throw new GArgumentNullException ( "a_kubatura_plne" );
         }
         if(a_nosnost_plne == null)
         {
            throw new GArgumentNullException ( "a_nosnost_plne" );
         }
         if(a_bm_c == null)
         {
            throw new GArgumentNullException ( "a_bm_c" );
         }
         if(a_kubatura_c == null)
         {
            throw new GArgumentNullException ( "a_kubatura_c" );
         }
         if(a_nosnost_c == null)
         {
            throw new GArgumentNullException ( "a_nosnost_c" );
         }
         if(a_vlhkost == null)
         {
            throw new GArgumentNullException ( "a_vlhkost" );
         }
         if(a_ixs_spi == null)
         {
            throw new GArgumentNullException ( "a_ixs_spi" );
         }
         if(a_popis == null)
         {
            throw new GArgumentNullException ( "a_popis" );
         }
         if(a_kapacita_krabic == null)
         {
            throw new GArgumentNullException ( "a_kapacita_krabic" );
         }
         if(a_rezim == null)
         {
            throw new GArgumentNullException ( "a_rezim" );
         }

         // An explicit value here takes precedence over the session default, since the getter only
         // fills the holder when it is null.
         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
         m_oa_aktivita.DbValue = a_aktivita.DbValue;
         m_oa_budova_kod.DbValue = a_budova_kod.DbValue;
         m_oa_segment_kod.DbValue = a_segment_kod.DbValue;
         m_oa_mistnost_kod.DbValue = a_mistnost_kod.DbValue;
         m_oa_kod_tyu.DbValue = a_kod_tyu.DbValue;
         m_oa_ixs_ulm_nad.DbValue = a_ixs_ulm_nad.DbValue;
         m_oa_priz_nad.DbValue = a_priz_nad.DbValue;
         m_oa_paprsek.DbValue = a_paprsek.DbValue;
         m_oa_police.DbValue = a_police.DbValue;
         m_oa_bm_plne.DbValue = a_bm_plne.DbValue;
         m_oa_kubatura_plne.DbValue = a_kubatura_plne.DbValue;
         m_oa_nosnost_plne.DbValue = a_nosnost_plne.DbValue;
         m_oa_bm_c.DbValue = a_bm_c.DbValue;
         m_oa_kubatura_c.DbValue = a_kubatura_c.DbValue;
         m_oa_nosnost_c.DbValue = a_nosnost_c.DbValue;
         m_oa_vlhkost.DbValue = a_vlhkost.DbValue;
         m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
         m_oa_popis.DbValue = a_popis.DbValue;
         m_oa_kapacita_krabic.DbValue = a_kapacita_krabic.DbValue;
         m_oa_rezim.DbValue = a_rezim.DbValue;
      }

      /// <summary>
      /// Runs the steps in a fixed order: prepare the named procedure, bind inputs, bind outputs,
      /// execute, then check the result. Binding must follow SpPrepare, and CheckSpResult reads
      /// what SpExecute returned, so the order cannot be rearranged.
      /// </summary>
      public void Execute ()
      {
          // Uses the owner, package and procedure names set in the constructor.
          SpPrepare(csOwnerName, csPackageName, csProcedureName);

          // The inputs are passed through their properties rather than the fields. This is what
          // triggers the log-number and communication-mode defaults at call time. The argument
          // order is the positional order the procedure receives.
          SpDefineInParams(a_log_por_cislo, 
            a_com_mode, 
            a_ixs_ulm, 
            a_aktivita, 
            a_budova_kod, 
            a_segment_kod, 
            a_mistnost_kod, 
            a_kod_tyu, 
            a_ixs_ulm_nad, 
            a_priz_nad, 
            a_paprsek, 
            a_police, 
            a_bm_plne, 
            a_kubatura_plne, 
            a_nosnost_plne, 
            a_bm_c, 
            a_kubatura_c, 
            a_nosnost_c, 
            a_vlhkost, 
            a_ixs_spi, 
            a_popis, 
            a_kapacita_krabic, 
            a_rezim
            );

          // The outputs are the base-class error holders, so after SpExecute their values are
          // visible through GinErrCode and the related properties as well as through v_err_code
          // and the other OUT properties.
          SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);

          // Runs the prepared call with the bindings defined above. The output holders are filled
          // only after this step.
          SpExecute();

          // Evaluates the outcome using the filled error holders. It is reached only after
          // SpExecute has returned normally.
          CheckSpResult();
      }
      
    /// <summary>
    /// Marked obsolete, so callers get a compiler warning. The body only calls Execute, so it
    /// behaves exactly like Execute.
    /// </summary>
    [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }


        #endregion
    }
}
