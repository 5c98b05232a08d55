/*
 * Wraps one call to the stored procedure spg_rzvexpander03 under owner vas. It holds fifty typed
 * input values and five error outputs. Callers fill the inputs either through the properties one
 * at a time or through one of the two SetInParams overloads, which reject null arguments before
 * copying any value. Execute or DbExecute then hands the same fifty inputs and five outputs to
 * inherited base-class routines. The login number and communication mode fill in their own
 * defaults when still null at the moment they are read. The five error holders belong to the base
 * class, and this class only names them and exposes them through the l_ properties.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationSupport.Logging; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using System.Security;

namespace Telvovio.Eko.Server
{
    /// <summary>
    ///  Class for procedure Oracle package SPG_RZVEXPANDER03
    /// </summary>
    [SecurityCritical]
    public class gspg_rzvexpander03: GSpgLogicGinBase, GSPGenerator470
    {
        // Inputs variables
        GInt32    m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" } ;
        /// <summary>
        /// Each input holder is created once with the instance and never replaced, because the
        /// setters and SetInParams copy DbValue into it. A reference taken from a getter therefore
        /// keeps showing later assignments. SourceColumn records the matching parameter name, which
        /// is the property name without the m_o prefix: m_oa_com_mode carries a_com_mode, and
        /// m_oin_rok carries in_rok.
        /// </summary>
        GInt16    m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" } ;
        /// <summary>
        /// The number passed to each GString constructor is set per field and is left exactly as
        /// given; the properties and SetInParams never change it.
        /// </summary>
        GString    m_oin_ixs_roz = new GString(12) { SourceColumn = "in_ixs_roz" } ;
        GInt16    m_oin_rok = new GInt16 { SourceColumn = "in_rok" } ;
        GString    m_oin_cfu = new GString(1) { SourceColumn = "in_cfu" } ;
        GString    m_oin_uea = new GString(3) { SourceColumn = "in_uea" } ;
        GString    m_oin_ueb = new GString(4) { SourceColumn = "in_ueb" } ;
        GString    m_oin_uec = new GString(12) { SourceColumn = "in_uec" } ;
        GString    m_oin_ued = new GString(12) { SourceColumn = "in_ued" } ;
        GString    m_oin_uee = new GString(12) { SourceColumn = "in_uee" } ;
        GString    m_oin_uef = new GString(3) { SourceColumn = "in_uef" } ;
        GString    m_oin_ueg = new GString(16) { SourceColumn = "in_ueg" } ;
        GString    m_oin_ueh = new GString(4) { SourceColumn = "in_ueh" } ;
        GString    m_oin_uei = new GString(4) { SourceColumn = "in_uei" } ;
        GString    m_oin_uej = new GString(12) { SourceColumn = "in_uej" } ;
        GString    m_oin_te0 = new GString(16) { SourceColumn = "in_te0" } ;
        GString    m_oin_te1 = new GString(16) { SourceColumn = "in_te1" } ;
        GString    m_oin_te2 = new GString(16) { SourceColumn = "in_te2" } ;
        GString    m_oin_te3 = new GString(6) { SourceColumn = "in_te3" } ;
        GString    m_oin_te4 = new GString(12) { SourceColumn = "in_te4" } ;
        GString    m_oin_lic = new GString(4) { SourceColumn = "in_lic" } ;
        GInt16    m_oin_aktivita_uct = new GInt16 { SourceColumn = "in_aktivita_uct" } ;
        GInt16    m_oin_aktivita_roz = new GInt16 { SourceColumn = "in_aktivita_roz" } ;
        GString    m_oin_zkratka = new GString(16) { SourceColumn = "in_zkratka" } ;
        GString    m_oin_nazev = new GString(50) { SourceColumn = "in_nazev" } ;
        GString    m_oin_kod = new GString(30) { SourceColumn = "in_kod" } ;
        /// <summary>
        /// The two date inputs are independent holders. Nothing in this class compares in_dat_od
        /// with in_dat_do, so any start and end pair is stored and sent as given.
        /// </summary>
        GDate    m_oin_dat_od = new GDate { SourceColumn = "in_dat_od" } ;
        GDate    m_oin_dat_do = new GDate { SourceColumn = "in_dat_do" } ;
        GString    m_oin_uroven_kon = new GString(1) { SourceColumn = "in_uroven_kon" } ;
        GString    m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" } ;
        GString    m_oin_bupsrr = new GString(6) { SourceColumn = "in_bupsrr" } ;
        /// <summary>
        /// The in_o_ holders mirror the in_ue and in_te holders one for one, with the same
        /// constructor arguments in the same order. For example, in_uea and in_o_uea both take 3,
        /// in_ueg and in_o_ueg both take 16, and in_te3 and in_o_te3 both take 6.
        /// </summary>
        GString    m_oin_o_uea = new GString(3) { SourceColumn = "in_o_uea" } ;
        GString    m_oin_o_ueb = new GString(4) { SourceColumn = "in_o_ueb" } ;
        GString    m_oin_o_uec = new GString(12) { SourceColumn = "in_o_uec" } ;
        GString    m_oin_o_ued = new GString(12) { SourceColumn = "in_o_ued" } ;
        GString    m_oin_o_uee = new GString(12) { SourceColumn = "in_o_uee" } ;
        GString    m_oin_o_uef = new GString(3) { SourceColumn = "in_o_uef" } ;
        GString    m_oin_o_ueg = new GString(16) { SourceColumn = "in_o_ueg" } ;
        GString    m_oin_o_ueh = new GString(4) { SourceColumn = "in_o_ueh" } ;
        GString    m_oin_o_uei = new GString(4) { SourceColumn = "in_o_uei" } ;
        GString    m_oin_o_uej = new GString(12) { SourceColumn = "in_o_uej" } ;
        GString    m_oin_o_te0 = new GString(16) { SourceColumn = "in_o_te0" } ;
        GString    m_oin_o_te1 = new GString(16) { SourceColumn = "in_o_te1" } ;
        GString    m_oin_o_te2 = new GString(16) { SourceColumn = "in_o_te2" } ;
        GString    m_oin_o_te3 = new GString(6) { SourceColumn = "in_o_te3" } ;
        GString    m_oin_o_te4 = new GString(12) { SourceColumn = "in_o_te4" } ;
        /// <summary>
        /// in_command, in_zd and in_zd_active are GInt16 holders. This class stores whatever number
        /// it receives, with no range check, and no code path here branches on their values.
        /// </summary>
        GInt16    m_oin_command = new GInt16 { SourceColumn = "in_command" } ;
        GInt16    m_oin_zd = new GInt16 { SourceColumn = "in_zd" } ;
        GInt16    m_oin_zd_active = new GInt16 { SourceColumn = "in_zd_active" } ;
        /// <summary>
        /// in_ixs_indir is the last input and stays in last position in the argument lists of both
        /// SetInParams overloads, in Execute and in the input array of DbExecute.
        /// </summary>
        GString    m_oin_ixs_indir = new GString(12) { SourceColumn = "in_ixs_indir" } ;

        /// <summary>
        /// Passes the database handle straight to the base constructor. The body then sets the
        /// inherited owner, package and procedure name fields, which both execute paths later pass
        /// on through OwnerName, PackageName and ProcedureName.
        /// </summary>
        public gspg_rzvexpander03(GDatabase db) : base(db)
        {
            // Owner name
            csOwnerName = "vas";

            // Package name
            csPackageName = "";

            // Procedure name
            csProcedureName = "spg_rzvexpander03";

            // Assign predefined variables
            l_err_code.SourceColumn = "l_err_code" ;
            // Each of these assignments goes through an l_ property whose getter returns an
            // inherited holder. The constructor is therefore naming the base class's error
            // holders, not fields of this class.
            l_sql_err.SourceColumn = "l_sql_err" ;
            l_isam_err.SourceColumn = "l_isam_err" ;
            l_txt_err.SourceColumn = "l_txt_err" ;
            l_lok_err.SourceColumn = "l_lok_err" ;
        }

        /// <summary>
        /// Chains to the database constructor with null, so the owner, procedure and error-holder
        /// names are set by the same code on both construction paths.
        /// </summary>
        public gspg_rzvexpander03() : this ( null )
        {
        }

        // Variable properties

        // <summary>
        //  Number of login of application/station or 0 ( in param )
        // </summary>
        public GInt32 a_log_por_cislo
        {
            get {
            // Lazy default: while the holder is null, the first read copies the session's login
            // number into it. For example, with the session number at 7, the first read stores and
            // returns 7. That value then stays until a setter or the long SetInParams overload
            // writes another one.
            if ( m_oa_log_por_cislo.IsNull )
            m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            // Returns the holder itself, not a new object, so a caller writing to its DbValue
            // changes what the next Execute or DbExecute passes on.
            return m_oa_log_por_cislo;
            }
            // Copies only the value and leaves SourceColumn untouched. A null argument throws
            // NullReferenceException at the DbValue access, unlike SetInParams, which raises
            // GArgumentNullException with the parameter's name.
            set { m_oa_log_por_cislo.DbValue = value.DbValue;}
        }

        // <summary>
        //  Mode of communication ( 0=network,1=com ) ( in param )
        // </summary>
        public GInt16 a_com_mode
        {
            get {
            // Follows the same lazy pattern as a_log_por_cislo but with a fixed default: a new
            // instance reads 0 and keeps 0 from then on. After an explicit set to 1, every later
            // read returns 1.
            if ( m_oa_com_mode.IsNull )
            m_oa_com_mode.DbValue = 0;
            return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue;}
        }

        // <summary>
        //  ID for expander item ( in param )
        // </summary>
        public GString in_ixs_roz
        {
            // From here on the plain input properties have no default. An unset holder is returned
            // and later passed on exactly as it stands.
            get { return m_oin_ixs_roz;}
            // Like every input setter below, this copies DbValue into the existing holder and
            // never swaps the holder object, so references from earlier getter calls stay valid.
            set { m_oin_ixs_roz.DbValue = value.DbValue;}
        }

        // <summary>
        //  Year for expanded item ( in param )
        // </summary>
        public GInt16 in_rok
        {
            // The year is a GInt16 input, copied as a number with no check on its range.
            get { return m_oin_rok;}
            set { m_oin_rok.DbValue = value.DbValue;}
        }

        // <summary>
        //  Flag - 1= financial item in expanded item ( in param )
        // </summary>
        public GString in_cfu
        {
            // Single-character holder. The class does not test its text against any list of flag
            // values; whatever string is set is sent.
            get { return m_oin_cfu;}
            set { m_oin_cfu.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVACC - item Account - internal code ( in param )
        // </summary>
        public GString in_uea
        {
            get { return m_oin_uea;}
            set { m_oin_uea.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVDRP - item of functional grouping - internal code ( in param )
        // </summary>
        public GString in_ueb
        {
            get { return m_oin_ueb;}
            set { m_oin_ueb.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVCIS - item Item - internal code ( in param )
        // </summary>
        public GString in_uec
        {
            get { return m_oin_uec;}
            set { m_oin_uec.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVPCE - item Purpose, IDE - internal code ( in param )
        // </summary>
        public GString in_ued
        {
            get { return m_oin_ued;}
            set { m_oin_ued.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVPOL - item item separator - internal code ( in param )
        // </summary>
        public GString in_uee
        {
            get { return m_oin_uee;}
            set { m_oin_uee.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVAUJ - item Subject - internal code ( in param )
        // </summary>
        public GString in_uef
        {
            get { return m_oin_uef;}
            set { m_oin_uef.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVAFU - item item structure - internal code ( in param )
        // </summary>
        public GString in_ueg
        {
            get { return m_oin_ueg;}
            set { m_oin_ueg.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVDET - item Analytical proper - internal code ( in param )
        // </summary>
        public GString in_ueh
        {
            get { return m_oin_ueh;}
            set { m_oin_ueh.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVPOD - item subsection - internal code ( in param )
        // </summary>
        public GString in_uei
        {
            get { return m_oin_uei;}
            set { m_oin_uei.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVKS1 - item item number - internal code ( in param )
        // </summary>
        public GString in_uej
        {
            get { return m_oin_uej;}
            set { m_oin_uej.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVTE0 - item ??? FU - internal code ( in param )
        // </summary>
        public GString in_te0
        {
            // The in_te0 to in_te4 holders follow the same getter and setter pattern as the in_ue
            // holders, with no default and no validation.
            get { return m_oin_te0;}
            set { m_oin_te0.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVTE1 - ??? FU UEX - internal code ( in param )
        // </summary>
        public GString in_te1
        {
            get { return m_oin_te1;}
            set { m_oin_te1.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVTE2 - ??? FU UFB - internal code ( in param )
        // </summary>
        public GString in_te2
        {
            get { return m_oin_te2;}
            set { m_oin_te2.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVTE3 - by ??? FU UEA - internal code ( in param )
        // </summary>
        public GString in_te3
        {
            get { return m_oin_te3;}
            set { m_oin_te3.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? UIVTE4 - by ??? FU UEC - internal code ( in param )
        // </summary>
        public GString in_te4
        {
            get { return m_oin_te4;}
            set { m_oin_te4.DbValue = value.DbValue;}
        }

        // <summary>
        //  Licenses - UPREQU - UPREQU ( in param )
        // </summary>
        public GString in_lic
        {
            // Stored and passed on as given. No check of its content happens in this class.
            get { return m_oin_lic;}
            set { m_oin_lic.DbValue = value.DbValue;}
        }

        // <summary>
        //  Any activity of sub item of account ( in param )
        // </summary>
        public GInt16 in_aktivita_uct
        {
            // The activity values are GInt16 holders copied without change; nothing here reads
            // them to decide anything.
            get { return m_oin_aktivita_uct;}
            set { m_oin_aktivita_uct.DbValue = value.DbValue;}
        }

        // <summary>
        //  Any activity in the sub item of the item structure ( in param )
        // </summary>
        public GInt16 in_aktivita_roz
        {
            get { return m_oin_aktivita_roz;}
            set { m_oin_aktivita_roz.DbValue = value.DbValue;}
        }

        // <summary>
        //  Short cut ( in param )
        // </summary>
        public GString in_zkratka
        {
            // The shortcut, name and code texts are held as given. No trimming, length check or
            // emptiness check is done in this class.
            get { return m_oin_zkratka;}
            set { m_oin_zkratka.DbValue = value.DbValue;}
        }

        // <summary>
        //  Name ( in param )
        // </summary>
        public GString in_nazev
        {
            get { return m_oin_nazev;}
            set { m_oin_nazev.DbValue = value.DbValue;}
        }

        // <summary>
        //  Code ( in param )
        // </summary>
        public GString in_kod
        {
            get { return m_oin_kod;}
            set { m_oin_kod.DbValue = value.DbValue;}
        }

        // <summary>
        //  Start date ( in param )
        // </summary>
        public GDate in_dat_od
        {
            // Returns the date holder itself. An unset date is passed on in whatever state the
            // holder is in.
            get { return m_oin_dat_od;}
            set { m_oin_dat_od.DbValue = value.DbValue;}
        }

        // <summary>
        //  End date ( in param )
        // </summary>
        public GDate in_dat_do
        {
            get { return m_oin_dat_do;}
            set { m_oin_dat_do.DbValue = value.DbValue;}
        }

        // <summary>
        //  Flag - 1=end level of uctu ( in param )
        // </summary>
        public GString in_uroven_kon
        {
            // Like in_cfu, this is a single-character flag that is stored without checking its
            // value.
            get { return m_oin_uroven_kon;}
            set { m_oin_uroven_kon.DbValue = value.DbValue;}
        }

        // <summary>
        //  Lock ( in param )
        // </summary>
        public GString in_zmenu_prov
        {
            get { return m_oin_zmenu_prov;}
            set { m_oin_zmenu_prov.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? ID for Assignment state Filter ( in param )
        // </summary>
        public GString in_bupsrr
        {
            // Passed through unchanged like the other string inputs; no lookup happens in this
            // class.
            get { return m_oin_bupsrr;}
            set { m_oin_bupsrr.DbValue = value.DbValue;}
        }

        // <summary>
        //  Year for which to modify the item ( in param )
        // </summary>
        public GString in_o_uea
        {
            // Start of the in_o_ group. Each getter returns its holder with no default, so an
            // in_o_ value the caller never set still goes out in whatever state its holder has.
            get { return m_oin_o_uea;}
            set { m_oin_o_uea.DbValue = value.DbValue;}
        }

        // <summary>
        //  Year for which the modification of the item is made ( in param )
        // </summary>
        public GString in_o_ueb
        {
            get { return m_oin_o_ueb;}
            set { m_oin_o_ueb.DbValue = value.DbValue;}
        }

        // <summary>
        //  Item to be changed ( in param )
        // </summary>
        public GString in_o_uec
        {
            get { return m_oin_o_uec;}
            set { m_oin_o_uec.DbValue = value.DbValue;}
        }

        // <summary>
        //  Item to be changed ( in param )
        // </summary>
        public GString in_o_ued
        {
            get { return m_oin_o_ued;}
            set { m_oin_o_ued.DbValue = value.DbValue;}
        }

        // <summary>
        //  Itemacket item to be changed ( in param )
        // </summary>
        public GString in_o_uee
        {
            get { return m_oin_o_uee;}
            set { m_oin_o_uee.DbValue = value.DbValue;}
        }

        // <summary>
        //  Item in which it is to be changed ( in param )
        // </summary>
        public GString in_o_uef
        {
            get { return m_oin_o_uef;}
            set { m_oin_o_uef.DbValue = value.DbValue;}
        }

        // <summary>
        //  Item to be changed ( in param )
        // </summary>
        public GString in_o_ueg
        {
            get { return m_oin_o_ueg;}
            set { m_oin_o_ueg.DbValue = value.DbValue;}
        }

        // <summary>
        //  Sub item to be changed ( in param )
        // </summary>
        public GString in_o_ueh
        {
            get { return m_oin_o_ueh;}
            set { m_oin_o_ueh.DbValue = value.DbValue;}
        }

        // <summary>
        //  * In which it is to be changed ( in param )
        // </summary>
        public GString in_o_uei
        {
            get { return m_oin_o_uei;}
            set { m_oin_o_uei.DbValue = value.DbValue;}
        }

        // <summary>
        //  Item number to be changed ( in param )
        // </summary>
        public GString in_o_uej
        {
            // Pairs with in_uej. The two holders are independent, and setting one never changes
            // the other.
            get { return m_oin_o_uej;}
            set { m_oin_o_uej.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? FU item to be changed ( in param )
        // </summary>
        public GString in_o_te0
        {
            // The in_o_te holders pair with in_te0 to in_te4 in the same way and are copied one to
            // one by both SetInParams overloads.
            get { return m_oin_o_te0;}
            set { m_oin_o_te0.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? FU UEX item to be changed ( in param )
        // </summary>
        public GString in_o_te1
        {
            get { return m_oin_o_te1;}
            set { m_oin_o_te1.DbValue = value.DbValue;}
        }

        // <summary>
        //  ??? FU UFB item to be changed ( in param )
        // </summary>
        public GString in_o_te2
        {
            get { return m_oin_o_te2;}
            set { m_oin_o_te2.DbValue = value.DbValue;}
        }

        // <summary>
        //  item to be changed ( in param )
        // </summary>
        public GString in_o_te3
        {
            get { return m_oin_o_te3;}
            set { m_oin_o_te3.DbValue = value.DbValue;}
        }

        // <summary>
        //  item to be changed ( in param )
        // </summary>
        public GString in_o_te4
        {
            get { return m_oin_o_te4;}
            set { m_oin_o_te4.DbValue = value.DbValue;}
        }

        // <summary>
        //  Flag of actions 0=Insert,1=Update,1=delete ( in param )
        // </summary>
        public GInt16 in_command
        {
            // Taken as given. Nothing here limits it to the values listed in the summary, and
            // every command value sends the same fifty inputs.
            get { return m_oin_command;}
            set { m_oin_command.DbValue = value.DbValue;}
        }

        // <summary>
        //  Flag 1=item item 1 (0=account item) ( in param )
        // </summary>
        public GInt16 in_zd
        {
            // in_zd, like in_command, does not change which parameters go out; both execute paths
            // always pass all fifty inputs.
            get { return m_oin_zd;}
            set { m_oin_zd.DbValue = value.DbValue;}
        }

        // <summary>
        //  Flag 1=active item ( in param )
        // </summary>
        public GInt16 in_zd_active
        {
            // Plain GInt16 holder with no default; an unset flag is sent as it stands.
            get { return m_oin_zd_active;}
            set { m_oin_zd_active.DbValue = value.DbValue;}
        }

        // <summary>
        //  Identification of the previous item to which the item is assigned ( in param )
        // </summary>
        public GString in_ixs_indir
        {
            // Returns the holder used as the last input in both execute paths.
            get { return m_oin_ixs_indir;}
            set { m_oin_ixs_indir.DbValue = value.DbValue;}
        }

        // <summary>
        //  Error code (0=SQL,10=Locked,...) ( out param )
        // </summary>
        public GInt32 l_err_code
        {
            // The error outputs have no field in this class. The getter returns the inherited
            // GinErrCode holder and the setter writes into it, so reading l_err_code after a call
            // shows whatever the base class stored there.
            get { return GinErrCode;}
            set { GinErrCode.DbValue = value.DbValue;}
        }

        // <summary>
        //  Type of error from Oracle SQL ( out param )
        // </summary>
        public GInt32 l_sql_err
        {
            // Backed by the inherited GinSqlErr holder and read and written the same way as
            // l_err_code.
            get { return GinSqlErr;}
            set { GinSqlErr.DbValue = value.DbValue;}
        }

        // <summary>
        //  Error code INGRES - isam - without using ( out param )
        // </summary>
        public GInt32 l_isam_err
        {
            // Backed by the inherited GinIsamErr holder and bound as the third output by both
            // execute paths.
            get { return GinIsamErr;}
            set { GinIsamErr.DbValue = value.DbValue;}
        }

        // <summary>
        //  Error text ( out param )
        // </summary>
        public GString l_txt_err
        {
            // Backed by the inherited GinTxtErr holder; the setter copies into it rather than
            // replacing it.
            get { return GinTxtErr;}
            set { GinTxtErr.DbValue = value.DbValue;}
        }

        // <summary>
        //  Who is locking before ( out param )
        // </summary>
        public GString l_lok_err
        {
            // Backed by the inherited GinLokErr holder, the fifth and last output in both execute
            // paths.
            get { return GinLokErr;}
            set { GinLokErr.DbValue = value.DbValue;}
        }


        // Set all the in variable
        //
        // ityp      : IbData

        // <summary>
        // Set in Parameters
        // </summary>
        public void SetInParams( GString in_ixs_roz, GInt16 in_rok, GString in_cfu, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4, GString in_lic, GInt16 in_aktivita_uct, GInt16 in_aktivita_roz, GString in_zkratka, GString in_nazev, GString in_kod, GDate in_dat_od, GDate in_dat_do, GString in_uroven_kon, GString in_zmenu_prov, GString in_bupsrr, GString in_o_uea, GString in_o_ueb, GString in_o_uec, GString in_o_ued, GString in_o_uee, GString in_o_uef, GString in_o_ueg, GString in_o_ueh, GString in_o_uei, GString in_o_uej, GString in_o_te0, GString in_o_te1, GString in_o_te2, GString in_o_te3, GString in_o_te4, GInt16 in_command, GInt16 in_zd, GInt16 in_zd_active, GString in_ixs_indir )
        {

            // All forty-eight null checks run before any assignment. One null argument therefore
            // throws GArgumentNullException with its name and leaves every held value as it was.
            // For example, null for in_kod, the twenty-fourth argument, throws before even
            // in_ixs_roz is written.
            if ( in_ixs_roz == null )
            throw new GArgumentNullException("in_ixs_roz");

            if ( in_rok == null )
            throw new GArgumentNullException("in_rok");

            if ( in_cfu == null )
            throw new GArgumentNullException("in_cfu");

            if ( in_uea == null )
            throw new GArgumentNullException("in_uea");

            if ( in_ueb == null )
            throw new GArgumentNullException("in_ueb");

            if ( in_uec == null )
            throw new GArgumentNullException("in_uec");

            if ( in_ued == null )
            throw new GArgumentNullException("in_ued");

            if ( in_uee == null )
            throw new GArgumentNullException("in_uee");

            if ( in_uef == null )
            throw new GArgumentNullException("in_uef");

            if ( in_ueg == null )
            throw new GArgumentNullException("in_ueg");

            if ( in_ueh == null )
            throw new GArgumentNullException("in_ueh");

            if ( in_uei == null )
            throw new GArgumentNullException("in_uei");

            if ( in_uej == null )
            throw new GArgumentNullException("in_uej");

            if ( in_te0 == null )
            throw new GArgumentNullException("in_te0");

            if ( in_te1 == null )
            throw new GArgumentNullException("in_te1");

            if ( in_te2 == null )
            throw new GArgumentNullException("in_te2");

            if ( in_te3 == null )
            throw new GArgumentNullException("in_te3");

            if ( in_te4 == null )
            throw new GArgumentNullException("in_te4");

            if ( in_lic == null )
            throw new GArgumentNullException("in_lic");

            if ( in_aktivita_uct == null )
            throw new GArgumentNullException("in_aktivita_uct");

            if ( in_aktivita_roz == null )
            throw new GArgumentNullException("in_aktivita_roz");

            if ( in_zkratka == null )
            throw new GArgumentNullException("in_zkratka");

            if ( in_nazev == null )
            throw new GArgumentNullException("in_nazev");

            if ( in_kod == null )
            throw new GArgumentNullException("in_kod");

            if ( in_dat_od == null )
            throw new GArgumentNullException("in_dat_od");

            if ( in_dat_do == null )
            throw new GArgumentNullException("in_dat_do");

            if ( in_uroven_kon == null )
            throw new GArgumentNullException("in_uroven_kon");

            if ( in_zmenu_prov == null )
            throw new GArgumentNullException("in_zmenu_prov");

            if ( in_bupsrr == null )
            throw new GArgumentNullException("in_bupsrr");

            if ( in_o_uea == null )
            throw new GArgumentNullException("in_o_uea");

            if ( in_o_ueb == null )
            throw new GArgumentNullException("in_o_ueb");

            if ( in_o_uec == null )
            throw new GArgumentNullException("in_o_uec");

            if ( in_o_ued == null )
            throw new GArgumentNullException("in_o_ued");

            if ( in_o_uee == null )
            throw new GArgumentNullException("in_o_uee");

            if ( in_o_uef == null )
            throw new GArgumentNullException("in_o_uef");

            if ( in_o_ueg == null )
            throw new GArgumentNullException("in_o_ueg");

            if ( in_o_ueh == null )
            throw new GArgumentNullException("in_o_ueh");

            if ( in_o_uei == null )
            throw new GArgumentNullException("in_o_uei");

            if ( in_o_uej == null )
            throw new GArgumentNullException("in_o_uej");

            if ( in_o_te0 == null )
            throw new GArgumentNullException("in_o_te0");

            if ( in_o_te1 == null )
            throw new GArgumentNullException("in_o_te1");

            if ( in_o_te2 == null )
            throw new GArgumentNullException("in_o_te2");

            if ( in_o_te3 == null )
            throw new GArgumentNullException("in_o_te3");

            if ( in_o_te4 == null )
            throw new GArgumentNullException("in_o_te4");

            if ( in_command == null )
            throw new GArgumentNullException("in_command");

            if ( in_zd == null )
            throw new GArgumentNullException("in_zd");

            if ( in_zd_active == null )
            throw new GArgumentNullException("in_zd_active");

            if ( in_ixs_indir == null )
            throw new GArgumentNullException("in_ixs_indir");


            // Only DbValue is transferred. The argument objects themselves are not stored in any
            // field of this instance.
            m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue ;
            m_oin_rok.DbValue = in_rok.DbValue ;
            m_oin_cfu.DbValue = in_cfu.DbValue ;
            m_oin_uea.DbValue = in_uea.DbValue ;
            m_oin_ueb.DbValue = in_ueb.DbValue ;
            m_oin_uec.DbValue = in_uec.DbValue ;
            m_oin_ued.DbValue = in_ued.DbValue ;
            m_oin_uee.DbValue = in_uee.DbValue ;
            m_oin_uef.DbValue = in_uef.DbValue ;
            m_oin_ueg.DbValue = in_ueg.DbValue ;
            m_oin_ueh.DbValue = in_ueh.DbValue ;
            m_oin_uei.DbValue = in_uei.DbValue ;
            m_oin_uej.DbValue = in_uej.DbValue ;
            m_oin_te0.DbValue = in_te0.DbValue ;
            m_oin_te1.DbValue = in_te1.DbValue ;
            m_oin_te2.DbValue = in_te2.DbValue ;
            m_oin_te3.DbValue = in_te3.DbValue ;
            m_oin_te4.DbValue = in_te4.DbValue ;
            m_oin_lic.DbValue = in_lic.DbValue ;
            m_oin_aktivita_uct.DbValue = in_aktivita_uct.DbValue ;
            m_oin_aktivita_roz.DbValue = in_aktivita_roz.DbValue ;
            m_oin_zkratka.DbValue = in_zkratka.DbValue ;
            m_oin_nazev.DbValue = in_nazev.DbValue ;
            m_oin_kod.DbValue = in_kod.DbValue ;
            m_oin_dat_od.DbValue = in_dat_od.DbValue ;
            m_oin_dat_do.DbValue = in_dat_do.DbValue ;
            m_oin_uroven_kon.DbValue = in_uroven_kon.DbValue ;
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue ;
            m_oin_bupsrr.DbValue = in_bupsrr.DbValue ;
            m_oin_o_uea.DbValue = in_o_uea.DbValue ;
            m_oin_o_ueb.DbValue = in_o_ueb.DbValue ;
            m_oin_o_uec.DbValue = in_o_uec.DbValue ;
            m_oin_o_ued.DbValue = in_o_ued.DbValue ;
            m_oin_o_uee.DbValue = in_o_uee.DbValue ;
            m_oin_o_uef.DbValue = in_o_uef.DbValue ;
            m_oin_o_ueg.DbValue = in_o_ueg.DbValue ;
            m_oin_o_ueh.DbValue = in_o_ueh.DbValue ;
            m_oin_o_uei.DbValue = in_o_uei.DbValue ;
            m_oin_o_uej.DbValue = in_o_uej.DbValue ;
            m_oin_o_te0.DbValue = in_o_te0.DbValue ;
            m_oin_o_te1.DbValue = in_o_te1.DbValue ;
            m_oin_o_te2.DbValue = in_o_te2.DbValue ;
            m_oin_o_te3.DbValue = in_o_te3.DbValue ;
            m_oin_o_te4.DbValue = in_o_te4.DbValue ;
            m_oin_command.DbValue = in_command.DbValue ;
            m_oin_zd.DbValue = in_zd.DbValue ;
            m_oin_zd_active.DbValue = in_zd_active.DbValue ;
            // This overload never writes a_log_por_cislo or a_com_mode. They keep any earlier
            // value, or their getters fill in the session login number and 0 when Execute or
            // DbExecute reads them.
            m_oin_ixs_indir.DbValue = in_ixs_indir.DbValue;
        }

        // <summary>
        // Set all in/out Parameters
        // </summary>
        public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString in_ixs_roz, GInt16 in_rok, GString in_cfu, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, GString in_te4, GString in_lic, GInt16 in_aktivita_uct, GInt16 in_aktivita_roz, GString in_zkratka, GString in_nazev, GString in_kod, GDate in_dat_od, GDate in_dat_do, GString in_uroven_kon, GString in_zmenu_prov, GString in_bupsrr, GString in_o_uea, GString in_o_ueb, GString in_o_uec, GString in_o_ued, GString in_o_uee, GString in_o_uef, GString in_o_ueg, GString in_o_ueh, GString in_o_uei, GString in_o_uej, GString in_o_te0, GString in_o_te1, GString in_o_te2, GString in_o_te3, GString in_o_te4, GInt16 in_command, GInt16 in_zd, GInt16 in_zd_active, GString in_ixs_indir )
        {

            // The long overload adds the login number and communication mode in front. With
            // non-null values passed in, the getter defaults no longer fill these two holders.
            if ( a_log_por_cislo == null )
            throw new GArgumentNullException("a_log_por_cislo");

            if ( a_com_mode == null )
            throw new GArgumentNullException("a_com_mode");

            if ( in_ixs_roz == null )
            throw new GArgumentNullException("in_ixs_roz");

            if ( in_rok == null )
            throw new GArgumentNullException("in_rok");

            if ( in_cfu == null )
            throw new GArgumentNullException("in_cfu");

            if ( in_uea == null )
            throw new GArgumentNullException("in_uea");

            if ( in_ueb == null )
            throw new GArgumentNullException("in_ueb");

            if ( in_uec == null )
            throw new GArgumentNullException("in_uec");

            if ( in_ued == null )
            throw new GArgumentNullException("in_ued");

            if ( in_uee == null )
            throw new GArgumentNullException("in_uee");

            if ( in_uef == null )
            throw new GArgumentNullException("in_uef");

            if ( in_ueg == null )
            throw new GArgumentNullException("in_ueg");

            if ( in_ueh == null )
            throw new GArgumentNullException("in_ueh");

            if ( in_uei == null )
            throw new GArgumentNullException("in_uei");

            if ( in_uej == null )
            throw new GArgumentNullException("in_uej");

            if ( in_te0 == null )
            throw new GArgumentNullException("in_te0");

            if ( in_te1 == null )
            throw new GArgumentNullException("in_te1");

            if ( in_te2 == null )
            throw new GArgumentNullException("in_te2");

            if ( in_te3 == null )
            throw new GArgumentNullException("in_te3");

            if ( in_te4 == null )
            throw new GArgumentNullException("in_te4");

            if ( in_lic == null )
            throw new GArgumentNullException("in_lic");

            if ( in_aktivita_uct == null )
            throw new GArgumentNullException("in_aktivita_uct");

            if ( in_aktivita_roz == null )
            throw new GArgumentNullException("in_aktivita_roz");

            if ( in_zkratka == null )
            throw new GArgumentNullException("in_zkratka");

            if ( in_nazev == null )
            throw new GArgumentNullException("in_nazev");

            if ( in_kod == null )
            throw new GArgumentNullException("in_kod");

            if ( in_dat_od == null )
            throw new GArgumentNullException("in_dat_od");

            if ( in_dat_do == null )
            throw new GArgumentNullException("in_dat_do");

            if ( in_uroven_kon == null )
            throw new GArgumentNullException("in_uroven_kon");

            if ( in_zmenu_prov == null )
            throw new GArgumentNullException("in_zmenu_prov");

            if ( in_bupsrr == null )
            throw new GArgumentNullException("in_bupsrr");

            if ( in_o_uea == null )
            throw new GArgumentNullException("in_o_uea");

            if ( in_o_ueb == null )
            throw new GArgumentNullException("in_o_ueb");

            if ( in_o_uec == null )
            throw new GArgumentNullException("in_o_uec");

            if ( in_o_ued == null )
            throw new GArgumentNullException("in_o_ued");

            if ( in_o_uee == null )
            throw new GArgumentNullException("in_o_uee");

            if ( in_o_uef == null )
            throw new GArgumentNullException("in_o_uef");

            if ( in_o_ueg == null )
            throw new GArgumentNullException("in_o_ueg");

            if ( in_o_ueh == null )
            throw new GArgumentNullException("in_o_ueh");

            if ( in_o_uei == null )
            throw new GArgumentNullException("in_o_uei");

            if ( in_o_uej == null )
            throw new GArgumentNullException("in_o_uej");

            if ( in_o_te0 == null )
            throw new GArgumentNullException("in_o_te0");

            if ( in_o_te1 == null )
            throw new GArgumentNullException("in_o_te1");

            if ( in_o_te2 == null )
            throw new GArgumentNullException("in_o_te2");

            if ( in_o_te3 == null )
            throw new GArgumentNullException("in_o_te3");

            if ( in_o_te4 == null )
            throw new GArgumentNullException("in_o_te4");

            if ( in_command == null )
            throw new GArgumentNullException("in_command");

            if ( in_zd == null )
            throw new GArgumentNullException("in_zd");

            if ( in_zd_active == null )
            throw new GArgumentNullException("in_zd_active");

            if ( in_ixs_indir == null )
            throw new GArgumentNullException("in_ixs_indir");

            // Assignment starts only after all fifty arguments have passed their null checks, so a
            // failed call leaves both the defaultable holders and the plain inputs unchanged.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue ;
            m_oa_com_mode.DbValue = a_com_mode.DbValue ;
            m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue ;
            m_oin_rok.DbValue = in_rok.DbValue ;
            m_oin_cfu.DbValue = in_cfu.DbValue ;
            m_oin_uea.DbValue = in_uea.DbValue ;
            m_oin_ueb.DbValue = in_ueb.DbValue ;
            m_oin_uec.DbValue = in_uec.DbValue ;
            m_oin_ued.DbValue = in_ued.DbValue ;
            m_oin_uee.DbValue = in_uee.DbValue ;
            m_oin_uef.DbValue = in_uef.DbValue ;
            m_oin_ueg.DbValue = in_ueg.DbValue ;
            m_oin_ueh.DbValue = in_ueh.DbValue ;
            m_oin_uei.DbValue = in_uei.DbValue ;
            m_oin_uej.DbValue = in_uej.DbValue ;
            m_oin_te0.DbValue = in_te0.DbValue ;
            m_oin_te1.DbValue = in_te1.DbValue ;
            m_oin_te2.DbValue = in_te2.DbValue ;
            m_oin_te3.DbValue = in_te3.DbValue ;
            m_oin_te4.DbValue = in_te4.DbValue ;
            m_oin_lic.DbValue = in_lic.DbValue ;
            m_oin_aktivita_uct.DbValue = in_aktivita_uct.DbValue ;
            m_oin_aktivita_roz.DbValue = in_aktivita_roz.DbValue ;
            m_oin_zkratka.DbValue = in_zkratka.DbValue ;
            m_oin_nazev.DbValue = in_nazev.DbValue ;
            m_oin_kod.DbValue = in_kod.DbValue ;
            m_oin_dat_od.DbValue = in_dat_od.DbValue ;
            m_oin_dat_do.DbValue = in_dat_do.DbValue ;
            m_oin_uroven_kon.DbValue = in_uroven_kon.DbValue ;
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue ;
            m_oin_bupsrr.DbValue = in_bupsrr.DbValue ;
            m_oin_o_uea.DbValue = in_o_uea.DbValue ;
            m_oin_o_ueb.DbValue = in_o_ueb.DbValue ;
            m_oin_o_uec.DbValue = in_o_uec.DbValue ;
            m_oin_o_ued.DbValue = in_o_ued.DbValue ;
            m_oin_o_uee.DbValue = in_o_uee.DbValue ;
            m_oin_o_uef.DbValue = in_o_uef.DbValue ;
            m_oin_o_ueg.DbValue = in_o_ueg.DbValue ;
            m_oin_o_ueh.DbValue = in_o_ueh.DbValue ;
            m_oin_o_uei.DbValue = in_o_uei.DbValue ;
            m_oin_o_uej.DbValue = in_o_uej.DbValue ;
            m_oin_o_te0.DbValue = in_o_te0.DbValue ;
            m_oin_o_te1.DbValue = in_o_te1.DbValue ;
            m_oin_o_te2.DbValue = in_o_te2.DbValue ;
            m_oin_o_te3.DbValue = in_o_te3.DbValue ;
            m_oin_o_te4.DbValue = in_o_te4.DbValue ;
            m_oin_command.DbValue = in_command.DbValue ;
            m_oin_zd.DbValue = in_zd.DbValue ;
            m_oin_zd_active.DbValue = in_zd_active.DbValue ;
            m_oin_ixs_indir.DbValue = in_ixs_indir.DbValue;
        }

        // <summary>
        // Execute Oracle SPG
        // </summary>
        public void Execute()
        {

            // Runs the call in five base-class steps: prepare with the names set in the
            // constructor, define the inputs, define the outputs, execute, then check the result.
            SpPrepare(OwnerName,PackageName,ProcedureName);
            // Reading the properties here runs their getters, which is where a null login number
            // or communication mode receives its default. The argument order matches the input
            // array in DbExecute, so both paths pass the same values in the same positions.
            SpDefineInParams( a_log_por_cislo,a_com_mode,in_ixs_roz,in_rok,in_cfu,in_uea,in_ueb,in_uec,in_ued,in_uee,in_uef,in_ueg,in_ueh,in_uei,in_uej,in_te0,in_te1,in_te2,in_te3,in_te4,in_lic,in_aktivita_uct,in_aktivita_roz,in_zkratka,in_nazev,in_kod,in_dat_od,in_dat_do,in_uroven_kon,in_zmenu_prov,in_bupsrr,in_o_uea,in_o_ueb,in_o_uec,in_o_ued,in_o_uee,in_o_uef,in_o_ueg,in_o_ueh,in_o_uei,in_o_uej,in_o_te0,in_o_te1,in_o_te2,in_o_te3,in_o_te4,in_command,in_zd,in_zd_active,in_ixs_indir);
            // These are the inherited holders behind the l_ properties, so callers read the
            // results through those properties after the call.
            SpDefineOutParams( l_err_code,l_sql_err,l_isam_err,l_txt_err,l_lok_err);
            SpExecute();
            // Runs only when SpExecute returns without throwing, and always after it.
            CheckSpResult();
        }

        /// <summary>
        /// Runs as an alternative to Execute. A single base call receives the caller's
        /// error-location code, the three names and the same two arrays, instead of the step
        /// sequence. Building the input array reads every getter, so the same defaults apply as in
        /// Execute.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // The array contents and order must stay in step with the SpDefineInParams and
            // SpDefineOutParams calls in Execute if either path changes.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
	          new IGDbType[] { a_log_por_cislo,a_com_mode,in_ixs_roz,in_rok,in_cfu,in_uea,in_ueb,in_uec,in_ued,in_uee,in_uef,in_ueg,in_ueh,in_uei,in_uej,in_te0,in_te1,in_te2,in_te3,in_te4,in_lic,in_aktivita_uct,in_aktivita_roz,in_zkratka,in_nazev,in_kod,in_dat_od,in_dat_do,in_uroven_kon,in_zmenu_prov,in_bupsrr,in_o_uea,in_o_ueb,in_o_uec,in_o_ued,in_o_uee,in_o_uef,in_o_ueg,in_o_ueh,in_o_uei,in_o_uej,in_o_te0,in_o_te1,in_o_te2,in_o_te3,in_o_te4,in_command,in_zd,in_zd_active,in_ixs_indir },
               new IGDbType[] { l_err_code,l_sql_err,l_isam_err,l_txt_err,l_lok_err });
        }

        /// <summary>
        /// Marked Obsolete, so any call to it compiles with a warning.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
        // The three arguments are never read, so the call behaves exactly like Execute on the
        // values currently held.
        Execute();

        }
    }
}
