/*
 * Wraps one call to the stored procedure spg_ekosmsr524 of owner vas. Each procedure parameter has
 * a typed value holder whose SourceColumn matches the parameter name; the holders keep the inputs
 * and receive the outputs. A caller fills the inputs through SetInParams or the property setters,
 * then runs Execute or DbExecute. Both methods read every holder through its property and hand 30
 * inputs and 30 outputs to the base class in one fixed order. The five error outputs are not
 * fields of this class but the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
 * GinLokErr. Setters only assign values into holders that live as long as the instance, so a
 * holder returned by a getter stays the one the call uses.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
//using Telvovio.General.ApplicationDataBase; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server {
    /// <summary>
    /// Trida logicke podvrstvy pro spravu Sms
    /// </summary>
    [System.Security.SecurityCritical]
public partial class gspg_ekosmsr524: GSpgLogicGinBase, GSPGenerator470{

    /// <summary>
    /// Deklarace atributu
    /// </summary>
        GInt32  m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
        /// <summary>
        /// Starts null, like every holder here. The a_com_mode getter turns null into 0 on its
        /// first read. Execute and DbExecute read it through that getter, so they send 0 unless a
        /// caller assigned a value before.
        /// </summary>
        GInt16  m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
        /// <summary>
        /// in_rok is the only in_ holder of type GInt16; every other in_ holder is a GString. The
        /// first SetInParams overload takes it as its first argument, ahead of the 27 strings.
        /// </summary>
        GInt16  m_oin_rok = new GInt16(){SourceColumn="in_rok"};
        /// <summary>
        /// The number given to each GString matches its o_ partner further down: in_te5 and o_te5
        /// are both 30, and in_ueb and o_ueb are both 4. in_ico and in_ucs have no o_ partner, so
        /// their sizes stand alone.
        /// </summary>
        GString m_oin_ico = new GString(10){SourceColumn="in_ico"};
        GString m_oin_ucs = new GString(10){SourceColumn="in_ucs"};
        GString m_oin_nks = new GString(12){SourceColumn="in_nks"};
        GString m_oin_uea = new GString(3){SourceColumn="in_uea"};
        GString m_oin_ueb = new GString(4){SourceColumn="in_ueb"};
        GString m_oin_uec = new GString(12){SourceColumn="in_uec"};
        GString m_oin_ued = new GString(12){SourceColumn="in_ued"};
        GString m_oin_uee = new GString(12){SourceColumn="in_uee"};
        GString m_oin_uef = new GString(3){SourceColumn="in_uef"};
        GString m_oin_ueg = new GString(16){SourceColumn="in_ueg"};
        GString m_oin_ueh = new GString(4){SourceColumn="in_ueh"};
        GString m_oin_uei = new GString(4){SourceColumn="in_uei"};
        GString m_oin_uej = new GString(16){SourceColumn="in_uej"};
        /// <summary>
        /// The te0 to te9 holders are not declared in numeric order. te0 to te4 sit between uej and
        /// uek, and te5 to te9 follow uen. Execute and DbExecute keep this same interleaved order,
        /// which matters if the arrays bind by position.
        /// </summary>
        GString m_oin_te0 = new GString(20){SourceColumn="in_te0"};
        GString m_oin_te1 = new GString(16){SourceColumn="in_te1"};
        GString m_oin_te2 = new GString(20){SourceColumn="in_te2"};
        GString m_oin_te3 = new GString(6){SourceColumn="in_te3"};
        GString m_oin_te4 = new GString(12){SourceColumn="in_te4"};
        GString m_oin_uek = new GString(6){SourceColumn="in_uek"};
        GString m_oin_uel = new GString(10){SourceColumn="in_uel"};
        GString m_oin_uem = new GString(10){SourceColumn="in_uem"};
        GString m_oin_uen = new GString(6){SourceColumn="in_uen"};
        GString m_oin_te5 = new GString(30){SourceColumn="in_te5"};
        GString m_oin_te6 = new GString(12){SourceColumn="in_te6"};
        GString m_oin_te7 = new GString(20){SourceColumn="in_te7"};
        GString m_oin_te8 = new GString(12){SourceColumn="in_te8"};
        GString m_oin_te9 = new GString(20){SourceColumn="in_te9"};

        /// <summary>
        /// Output holders, 25 in all, starting with o_nks. No output pairs with in_rok, in_ico or
        /// in_ucs. Together with the five base error holders they make up the 30 entries of the
        /// output arrays in Execute and DbExecute.
        /// </summary>
        GString m_oo_nks = new GString(12){SourceColumn="o_nks"};
        GString m_oo_uea = new GString(3){SourceColumn="o_uea"};
        GString m_oo_ueb = new GString(4){SourceColumn="o_ueb"};
        GString m_oo_uec = new GString(12){SourceColumn="o_uec"};
        GString m_oo_ued = new GString(12){SourceColumn="o_ued"};
        GString m_oo_uee = new GString(12){SourceColumn="o_uee"};
        GString m_oo_uef = new GString(3){SourceColumn="o_uef"};
        GString m_oo_ueg = new GString(16){SourceColumn="o_ueg"};
        GString m_oo_ueh = new GString(4){SourceColumn="o_ueh"};
        GString m_oo_uei = new GString(4){SourceColumn="o_uei"};
        GString m_oo_uej = new GString(16){SourceColumn="o_uej"};
        GString m_oo_te0 = new GString(20){SourceColumn="o_te0"};
        GString m_oo_te1 = new GString(16){SourceColumn="o_te1"};
        GString m_oo_te2 = new GString(20){SourceColumn="o_te2"};
        GString m_oo_te3 = new GString(6){SourceColumn="o_te3"};
        GString m_oo_te4 = new GString(12){SourceColumn="o_te4"};
        GString m_oo_uek = new GString(6){SourceColumn="o_uek"};
        GString m_oo_uel = new GString(10){SourceColumn="o_uel"};
        GString m_oo_uem = new GString(10){SourceColumn="o_uem"};
        GString m_oo_uen = new GString(6){SourceColumn="o_uen"};
        /// <summary>
        /// o_te5 is the widest output, with a size of 30, matching in_te5. If one size changes, its
        /// partner is a separate declaration and needs the same change by hand.
        /// </summary>
        GString m_oo_te5 = new GString(30){SourceColumn="o_te5"};
        GString m_oo_te6 = new GString(12){SourceColumn="o_te6"};
        GString m_oo_te7 = new GString(20){SourceColumn="o_te7"};
        GString m_oo_te8 = new GString(12){SourceColumn="o_te8"};
        GString m_oo_te9 = new GString(20){SourceColumn="o_te9"};

        /// <summary>
        ///	Konstruktor s lokickou databazi jako parametr.
        /// </summary>
        public gspg_ekosmsr524(GDatabase db) : base(db) {
            // These three names are set here and are not read back by this class. Execute and
            // DbExecute pass the base members OwnerName, PackageName and ProcedureName instead, so
            // a change here takes effect only through the base class.
            this.csOwnerName="vas";
            this.csPackageName="";
            // The procedure name is the class name without its leading g. It is the only place
            // this class names the database routine it calls.
            this.csProcedureName="spg_ekosmsr524";

            // The error holders belong to the base class and are not declared here with
            // initializers. Their SourceColumn names are therefore assigned in the constructor to
            // match the procedure's first five output parameters.
            this.o_gor_err.SourceColumn="o_gor_err";
            this.o_sql_err.SourceColumn="o_sql_err";
            this.o_isam_err.SourceColumn="o_isam_err";
            this.o_txt_err.SourceColumn="o_txt_err";
            // The parameterless constructor chains here with a null database. That null goes
            // straight to the base constructor; this constructor itself does nothing more with it.
            this.o_lok_err.SourceColumn="o_lok_err";
        }

         /// <summary>
        ///	Konstruktor bez parametru.
        /// </summary>
        public gspg_ekosmsr524() : this(null) { 
        }

        /// <summary>
        /// The holder is returned, not a copy, so a caller that changes the returned object changes
        /// what the next call sends.
        /// </summary>
        public GInt32 a_log_por_cislo{ 
            get{
                // Lazy default. If nothing was ever assigned, the first read copies
                // SessionInfo.LogPorCislo into the holder. Trace: never set, session number 17;
                // Execute reads 17 and the holder keeps it. If the session number later becomes
                // 18, later reads still give 17, because the holder is no longer null.
                if(this.m_oa_log_por_cislo.IsNull){
                     this.m_oa_log_por_cislo.DbValue=this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo; 
            }
            // Assigns value.DbValue into the existing holder rather than replacing the holder.
            // Objects already handed out by the getter or placed in a parameter array therefore
            // stay the live ones. A null value argument throws when DbValue is read, with no
            // named-argument check here.
            set{this.m_oa_log_por_cislo.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Same lazy pattern as a_log_por_cislo, but the fallback is a fixed 0 instead of a session
        /// value.
        /// </summary>
        public GInt16 a_com_mode{ 
            get{
                // Null is replaced only on read. Assigning a value that leaves the holder null
                // brings the 0 back at the next Execute.
                if(this.m_oa_com_mode.IsNull){
                     this.m_oa_com_mode.DbValue=0;
                }
                return this.m_oa_com_mode; 
            }
            set{this.m_oa_com_mode.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Every in_ property follows this shape. The getter returns the field holder itself, and
        /// the setter assigns DbValue into it. Unlike the two a_ properties, the getter supplies no
        /// default, so an unset input reaches the procedure as whatever null state its holder
        /// started with.
        /// </summary>
        public GInt16 in_rok{ 
            get{return this.m_oin_rok; }
            set{this.m_oin_rok.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// in_ico, like every later in_ string, has no paired output, so its value is only ever
        /// sent, never read back from the call.
        /// </summary>
        public GString in_ico{ 
            get{return this.m_oin_ico; }
            set{this.m_oin_ico.DbValue=value.DbValue;  } 
        }
 
        public GString in_ucs{ 
            get{return this.m_oin_ucs; }
            set{this.m_oin_ucs.DbValue=value.DbValue;  } 
        }
 
        public GString in_nks{ 
            get{return this.m_oin_nks; }
            set{this.m_oin_nks.DbValue=value.DbValue;  } 
        }
 
        public GString in_uea{ 
            get{return this.m_oin_uea; }
            set{this.m_oin_uea.DbValue=value.DbValue;  } 
        }
 
        public GString in_ueb{ 
            get{return this.m_oin_ueb; }
            set{this.m_oin_ueb.DbValue=value.DbValue;  } 
        }
 
        public GString in_uec{ 
            get{return this.m_oin_uec; }
            set{this.m_oin_uec.DbValue=value.DbValue;  } 
        }
 
        public GString in_ued{ 
            get{return this.m_oin_ued; }
            set{this.m_oin_ued.DbValue=value.DbValue;  } 
        }
 
        public GString in_uee{ 
            get{return this.m_oin_uee; }
            set{this.m_oin_uee.DbValue=value.DbValue;  } 
        }
 
        public GString in_uef{ 
            get{return this.m_oin_uef; }
            set{this.m_oin_uef.DbValue=value.DbValue;  } 
        }
 
        public GString in_ueg{ 
            get{return this.m_oin_ueg; }
            set{this.m_oin_ueg.DbValue=value.DbValue;  } 
        }
 
        public GString in_ueh{ 
            get{return this.m_oin_ueh; }
            set{this.m_oin_ueh.DbValue=value.DbValue;  } 
        }
 
        public GString in_uei{ 
            get{return this.m_oin_uei; }
            set{this.m_oin_uei.DbValue=value.DbValue;  } 
        }
 
        public GString in_uej{ 
            get{return this.m_oin_uej; }
            set{this.m_oin_uej.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// in_te0 comes right after in_uej here and in every argument list below. Keep that
        /// position when editing either SetInParams overload or the two arrays.
        /// </summary>
        public GString in_te0{ 
            get{return this.m_oin_te0; }
            set{this.m_oin_te0.DbValue=value.DbValue;  } 
        }
 
        public GString in_te1{ 
            get{return this.m_oin_te1; }
            set{this.m_oin_te1.DbValue=value.DbValue;  } 
        }
 
        public GString in_te2{ 
            get{return this.m_oin_te2; }
            set{this.m_oin_te2.DbValue=value.DbValue;  } 
        }
 
        public GString in_te3{ 
            get{return this.m_oin_te3; }
            set{this.m_oin_te3.DbValue=value.DbValue;  } 
        }
 
        public GString in_te4{ 
            get{return this.m_oin_te4; }
            set{this.m_oin_te4.DbValue=value.DbValue;  } 
        }
 
        public GString in_uek{ 
            get{return this.m_oin_uek; }
            set{this.m_oin_uek.DbValue=value.DbValue;  } 
        }
 
        public GString in_uel{ 
            get{return this.m_oin_uel; }
            set{this.m_oin_uel.DbValue=value.DbValue;  } 
        }
 
        public GString in_uem{ 
            get{return this.m_oin_uem; }
            set{this.m_oin_uem.DbValue=value.DbValue;  } 
        }
 
        public GString in_uen{ 
            get{return this.m_oin_uen; }
            set{this.m_oin_uen.DbValue=value.DbValue;  } 
        }
 
        public GString in_te5{ 
            get{return this.m_oin_te5; }
            set{this.m_oin_te5.DbValue=value.DbValue;  } 
        }
 
        public GString in_te6{ 
            get{return this.m_oin_te6; }
            set{this.m_oin_te6.DbValue=value.DbValue;  } 
        }
 
        public GString in_te7{ 
            get{return this.m_oin_te7; }
            set{this.m_oin_te7.DbValue=value.DbValue;  } 
        }
 
        public GString in_te8{ 
            get{return this.m_oin_te8; }
            set{this.m_oin_te8.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// in_te9 is the last input in both SetInParams overloads and the last entry of the input
        /// arrays in Execute and DbExecute.
        /// </summary>
        public GString in_te9{ 
            get{return this.m_oin_te9; }
            set{this.m_oin_te9.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Maps the procedure's first output onto the base class holder GinErrCode. Reading returns
        /// that shared object, and setting assigns into it, so base-class code that reads
        /// GinErrCode sees the same value.
        /// </summary>
        public GInt32 o_gor_err{ 
            get{return this.GinErrCode; }
            set{this.GinErrCode.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Maps to the base holder GinSqlErr. It is the second entry of both output arrays, right
        /// after o_gor_err.
        /// </summary>
        public GInt32 o_sql_err{ 
            get{return this.GinSqlErr; }
            set{this.GinSqlErr.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Maps to the base holder GinIsamErr, the third error output in both arrays.
        /// </summary>
        public GInt32 o_isam_err{ 
            get{return this.GinIsamErr; }
            set{this.GinIsamErr.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Maps to the base holder GinTxtErr. It is the only string among the five error outputs;
        /// the other four are GInt32.
        /// </summary>
        public GString o_txt_err{ 
            get{return this.GinTxtErr; }
            set{this.GinTxtErr.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// Maps to the base holder GinLokErr. It closes the block of five error outputs that
        /// precedes the 25 data outputs in both arrays.
        /// </summary>
        public GString o_lok_err{ 
            get{return this.GinLokErr; }
            set{this.GinLokErr.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// From here on, every output property returns its own field holder. Each holder is placed
        /// in the output arrays of Execute and DbExecute, so after a call it holds whatever the
        /// base class put there. Before any call it holds its initial state.
        /// </summary>
        public GString o_nks{ 
            get{return this.m_oo_nks; }
            set{this.m_oo_nks.DbValue=value.DbValue;  } 
        }
 
        public GString o_uea{ 
            get{return this.m_oo_uea; }
            set{this.m_oo_uea.DbValue=value.DbValue;  } 
        }
 
        public GString o_ueb{ 
            get{return this.m_oo_ueb; }
            set{this.m_oo_ueb.DbValue=value.DbValue;  } 
        }
 
        public GString o_uec{ 
            get{return this.m_oo_uec; }
            set{this.m_oo_uec.DbValue=value.DbValue;  } 
        }
 
        public GString o_ued{ 
            get{return this.m_oo_ued; }
            set{this.m_oo_ued.DbValue=value.DbValue;  } 
        }
 
        public GString o_uee{ 
            get{return this.m_oo_uee; }
            set{this.m_oo_uee.DbValue=value.DbValue;  } 
        }
 
        public GString o_uef{ 
            get{return this.m_oo_uef; }
            set{this.m_oo_uef.DbValue=value.DbValue;  } 
        }
 
        public GString o_ueg{ 
            get{return this.m_oo_ueg; }
            set{this.m_oo_ueg.DbValue=value.DbValue;  } 
        }
 
        public GString o_ueh{ 
            get{return this.m_oo_ueh; }
            set{this.m_oo_ueh.DbValue=value.DbValue;  } 
        }
 
        public GString o_uei{ 
            get{return this.m_oo_uei; }
            set{this.m_oo_uei.DbValue=value.DbValue;  } 
        }
 
        public GString o_uej{ 
            get{return this.m_oo_uej; }
            set{this.m_oo_uej.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// o_te0 follows o_uej, mirroring the input order.
        /// </summary>
        public GString o_te0{ 
            get{return this.m_oo_te0; }
            set{this.m_oo_te0.DbValue=value.DbValue;  } 
        }
 
        public GString o_te1{ 
            get{return this.m_oo_te1; }
            set{this.m_oo_te1.DbValue=value.DbValue;  } 
        }
 
        public GString o_te2{ 
            get{return this.m_oo_te2; }
            set{this.m_oo_te2.DbValue=value.DbValue;  } 
        }
 
        public GString o_te3{ 
            get{return this.m_oo_te3; }
            set{this.m_oo_te3.DbValue=value.DbValue;  } 
        }
 
        public GString o_te4{ 
            get{return this.m_oo_te4; }
            set{this.m_oo_te4.DbValue=value.DbValue;  } 
        }
 
        public GString o_uek{ 
            get{return this.m_oo_uek; }
            set{this.m_oo_uek.DbValue=value.DbValue;  } 
        }
 
        public GString o_uel{ 
            get{return this.m_oo_uel; }
            set{this.m_oo_uel.DbValue=value.DbValue;  } 
        }
 
        public GString o_uem{ 
            get{return this.m_oo_uem; }
            set{this.m_oo_uem.DbValue=value.DbValue;  } 
        }
 
        public GString o_uen{ 
            get{return this.m_oo_uen; }
            set{this.m_oo_uen.DbValue=value.DbValue;  } 
        }
 
        public GString o_te5{ 
            get{return this.m_oo_te5; }
            set{this.m_oo_te5.DbValue=value.DbValue;  } 
        }
 
        public GString o_te6{ 
            get{return this.m_oo_te6; }
            set{this.m_oo_te6.DbValue=value.DbValue;  } 
        }
 
        public GString o_te7{ 
            get{return this.m_oo_te7; }
            set{this.m_oo_te7.DbValue=value.DbValue;  } 
        }
 
        public GString o_te8{ 
            get{return this.m_oo_te8; }
            set{this.m_oo_te8.DbValue=value.DbValue;  } 
        }
 
        /// <summary>
        /// o_te9 is the last entry of both output arrays.
        /// </summary>
        public GString o_te9{ 
            get{return this.m_oo_te9; }
            set{this.m_oo_te9.DbValue=value.DbValue;  } 
        }
        /// <summary>
        /// Naplneni vstupnich parametru procedury pro eko rozhrani (podvrstva gin, 28 argumentu).
        /// </summary>
        /// <param name="in_rok">Hodnota parametru "in_rok", ocekavany datovy typ: GInt16</param>
        /// <param name="in_ico">Hodnota parametru "in_ico", ocekavany datovy typ: GString</param>
        /// <param name="in_ucs">Hodnota parametru "in_ucs", ocekavany datovy typ: GString</param>
        /// <param name="in_nks">Hodnota parametru "in_nks", ocekavany datovy typ: GString</param>
        /// <param name="in_uea">Hodnota parametru "in_uea", ocekavany datovy typ: GString</param>
        /// <param name="in_ueb">Hodnota parametru "in_ueb", ocekavany datovy typ: GString</param>
        /// <param name="in_uec">Hodnota parametru "in_uec", ocekavany datovy typ: GString</param>
        /// <param name="in_ued">Hodnota parametru "in_ued", ocekavany datovy typ: GString</param>
        /// <param name="in_uee">Hodnota parametru "in_uee", ocekavany datovy typ: GString</param>
        /// <param name="in_uef">Hodnota parametru "in_uef", ocekavany datovy typ: GString</param>
        /// <param name="in_ueg">Hodnota parametru "in_ueg", ocekavany datovy typ: GString</param>
        /// <param name="in_ueh">Hodnota parametru "in_ueh", ocekavany datovy typ: GString</param>
        /// <param name="in_uei">Hodnota parametru "in_uei", ocekavany datovy typ: GString</param>
        /// <param name="in_uej">Hodnota parametru "in_uej", ocekavany datovy typ: GString</param>
        /// <param name="in_te0">Hodnota parametru "in_te0", ocekavany datovy typ: GString</param>
        /// <param name="in_te1">Hodnota parametru "in_te1", ocekavany datovy typ: GString</param>
        /// <param name="in_te2">Hodnota parametru "in_te2", ocekavany datovy typ: GString</param>
        /// <param name="in_te3">Hodnota parametru "in_te3", ocekavany datovy typ: GString</param>
        /// <param name="in_te4">Hodnota parametru "in_te4", ocekavany datovy typ: GString</param>
        /// <param name="in_uek">Hodnota parametru "in_uek", ocekavany datovy typ: GString</param>
        /// <param name="in_uel">Hodnota parametru "in_uel", ocekavany datovy typ: GString</param>
        /// <param name="in_uem">Hodnota parametru "in_uem", ocekavany datovy typ: GString</param>
        /// <param name="in_uen">Hodnota parametru "in_uen", ocekavany datovy typ: GString</param>
        /// <param name="in_te5">Hodnota parametru "in_te5", ocekavany datovy typ: GString</param>
        /// <param name="in_te6">Hodnota parametru "in_te6", ocekavany datovy typ: GString</param>
        /// <param name="in_te7">Hodnota parametru "in_te7", ocekavany datovy typ: GString</param>
        /// <param name="in_te8">Hodnota parametru "in_te8", ocekavany datovy typ: GString</param>
        /// <param name="in_te9">Hodnota parametru "in_te9", ocekavany datovy typ: GString</param>
        public void SetInParams(GInt16 in_rok, GString in_ico, GString in_ucs, GString in_nks, GString in_uea, GString in_ueb, 
                                GString in_uec, GString in_ued, GString in_uee, GString in_uef, GString in_ueg, GString in_ueh, 
                                GString in_uei, GString in_uej, GString in_te0, GString in_te1, GString in_te2, GString in_te3, 
                                GString in_te4, GString in_uek, GString in_uel, GString in_uem, GString in_uen, GString in_te5, 
                                GString in_te6, GString in_te7, GString in_te8, GString in_te9){


            // All 28 arguments are checked before any holder is touched. A null anywhere therefore
            // throws GArgumentNullException with that argument's name and leaves every holder as
            // it was. Trace: 27 valid arguments and a null in_te9; the check at the end throws,
            // and no in_ holder has changed.
            if(in_rok==null){
                throw new GArgumentNullException("in_rok");
            }
            if(in_ico==null){
                throw new GArgumentNullException("in_ico");
            }
            if(in_ucs==null){
                throw new GArgumentNullException("in_ucs");
            }
            if(in_nks==null){
                throw new GArgumentNullException("in_nks");
            }
            if(in_uea==null){
                throw new GArgumentNullException("in_uea");
            }
            if(in_ueb==null){
                throw new GArgumentNullException("in_ueb");
            }
            if(in_uec==null){
                throw new GArgumentNullException("in_uec");
            }
            if(in_ued==null){
                throw new GArgumentNullException("in_ued");
            }
            if(in_uee==null){
                throw new GArgumentNullException("in_uee");
            }
            if(in_uef==null){
                throw new GArgumentNullException("in_uef");
            }
            if(in_ueg==null){
                throw new GArgumentNullException("in_ueg");
            }
            if(in_ueh==null){
                throw new GArgumentNullException("in_ueh");
            }
            if(in_uei==null){
                throw new GArgumentNullException("in_uei");
            }
            if(in_uej==null){
                throw new GArgumentNullException("in_uej");
            }
            if(in_te0==null){
                throw new GArgumentNullException("in_te0");
            }
            if(in_te1==null){
                throw new GArgumentNullException("in_te1");
            }
            if(in_te2==null){
                throw new GArgumentNullException("in_te2");
            }
            if(in_te3==null){
                throw new GArgumentNullException("in_te3");
            }
            if(in_te4==null){
                throw new GArgumentNullException("in_te4");
            }
            if(in_uek==null){
                throw new GArgumentNullException("in_uek");
            }
            if(in_uel==null){
                throw new GArgumentNullException("in_uel");
            }
            if(in_uem==null){
                throw new GArgumentNullException("in_uem");
            }
            if(in_uen==null){
                throw new GArgumentNullException("in_uen");
            }
            if(in_te5==null){
                throw new GArgumentNullException("in_te5");
            }
            if(in_te6==null){
                throw new GArgumentNullException("in_te6");
            }
            if(in_te7==null){
                throw new GArgumentNullException("in_te7");
            }
            if(in_te8==null){
                throw new GArgumentNullException("in_te8");
            }
            if(in_te9==null){
                throw new GArgumentNullException("in_te9");
            }

            // Assigns each argument's DbValue into the existing holder, keeping holder identity.
            // This overload leaves a_log_por_cislo and a_com_mode alone, so they keep earlier
            // values or fall back to their getter defaults at call time.
            this.m_oin_rok.DbValue=in_rok.DbValue;
            this.m_oin_ico.DbValue=in_ico.DbValue;
            this.m_oin_ucs.DbValue=in_ucs.DbValue;
            this.m_oin_nks.DbValue=in_nks.DbValue;
            this.m_oin_uea.DbValue=in_uea.DbValue;
            this.m_oin_ueb.DbValue=in_ueb.DbValue;
            this.m_oin_uec.DbValue=in_uec.DbValue;
            this.m_oin_ued.DbValue=in_ued.DbValue;
            this.m_oin_uee.DbValue=in_uee.DbValue;
            this.m_oin_uef.DbValue=in_uef.DbValue;
            this.m_oin_ueg.DbValue=in_ueg.DbValue;
            this.m_oin_ueh.DbValue=in_ueh.DbValue;
            this.m_oin_uei.DbValue=in_uei.DbValue;
            this.m_oin_uej.DbValue=in_uej.DbValue;
            this.m_oin_te0.DbValue=in_te0.DbValue;
            this.m_oin_te1.DbValue=in_te1.DbValue;
            this.m_oin_te2.DbValue=in_te2.DbValue;
            this.m_oin_te3.DbValue=in_te3.DbValue;
            this.m_oin_te4.DbValue=in_te4.DbValue;
            this.m_oin_uek.DbValue=in_uek.DbValue;
            this.m_oin_uel.DbValue=in_uel.DbValue;
            this.m_oin_uem.DbValue=in_uem.DbValue;
            this.m_oin_uen.DbValue=in_uen.DbValue;
            this.m_oin_te5.DbValue=in_te5.DbValue;
            this.m_oin_te6.DbValue=in_te6.DbValue;
            this.m_oin_te7.DbValue=in_te7.DbValue;
            this.m_oin_te8.DbValue=in_te8.DbValue;
            this.m_oin_te9.DbValue=in_te9.DbValue;
        }

         /// <summary>
        ///	Naplneni vstupnich parametru procedury pro eko rozhrani (podvrstva gin, 30 argumentu).
        /// </summary>
        /// <param name="a_log_por_cislo">Hodnota parametru "a_log_por_cislo", ocekavany datovy typ: GInt32</param>
        /// <param name="a_com_mode">Hodnota parametru "a_com_mode", ocekavany datovy typ: GInt16</param>
        /// <param name="in_rok">Hodnota parametru "in_rok", ocekavany datovy typ: GInt16</param>
        /// <param name="in_ico">Hodnota parametru "in_ico", ocekavany datovy typ: GString</param>
        /// <param name="in_ucs">Hodnota parametru "in_ucs", ocekavany datovy typ: GString</param>
        /// <param name="in_nks">Hodnota parametru "in_nks", ocekavany datovy typ: GString</param>
        /// <param name="in_uea">Hodnota parametru "in_uea", ocekavany datovy typ: GString</param>
        /// <param name="in_ueb">Hodnota parametru "in_ueb", ocekavany datovy typ: GString</param>
        /// <param name="in_uec">Hodnota parametru "in_uec", ocekavany datovy typ: GString</param>
        /// <param name="in_ued">Hodnota parametru "in_ued", ocekavany datovy typ: GString</param>
        /// <param name="in_uee">Hodnota parametru "in_uee", ocekavany datovy typ: GString</param>
        /// <param name="in_uef">Hodnota parametru "in_uef", ocekavany datovy typ: GString</param>
        /// <param name="in_ueg">Hodnota parametru "in_ueg", ocekavany datovy typ: GString</param>
        /// <param name="in_ueh">Hodnota parametru "in_ueh", ocekavany datovy typ: GString</param>
        /// <param name="in_uei">Hodnota parametru "in_uei", ocekavany datovy typ: GString</param>
        /// <param name="in_uej">Hodnota parametru "in_uej", ocekavany datovy typ: GString</param>
        /// <param name="in_te0">Hodnota parametru "in_te0", ocekavany datovy typ: GString</param>
        /// <param name="in_te1">Hodnota parametru "in_te1", ocekavany datovy typ: GString</param>
        /// <param name="in_te2">Hodnota parametru "in_te2", ocekavany datovy typ: GString</param>
        /// <param name="in_te3">Hodnota parametru "in_te3", ocekavany datovy typ: GString</param>
        /// <param name="in_te4">Hodnota parametru "in_te4", ocekavany datovy typ: GString</param>
        /// <param name="in_uek">Hodnota parametru "in_uek", ocekavany datovy typ: GString</param>
        /// <param name="in_uel">Hodnota parametru "in_uel", ocekavany datovy typ: GString</param>
        /// <param name="in_uem">Hodnota parametru "in_uem", ocekavany datovy typ: GString</param>
        /// <param name="in_uen">Hodnota parametru "in_uen", ocekavany datovy typ: GString</param>
        /// <param name="in_te5">Hodnota parametru "in_te5", ocekavany datovy typ: GString</param>
        /// <param name="in_te6">Hodnota parametru "in_te6", ocekavany datovy typ: GString</param>
        /// <param name="in_te7">Hodnota parametru "in_te7", ocekavany datovy typ: GString</param>
        /// <param name="in_te8">Hodnota parametru "in_te8", ocekavany datovy typ: GString</param>
        /// <param name="in_te9">Hodnota parametru "in_te9", ocekavany datovy typ: GString</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 in_rok, GString in_ico, GString in_ucs, 
                        GString in_nks, GString in_uea, GString in_ueb, GString in_uec, GString in_ued, GString in_uee, 
                        GString in_uef, GString in_ueg, GString in_ueh, GString in_uei, GString in_uej, GString in_te0, 
                        GString in_te1, GString in_te2, GString in_te3, GString in_te4, GString in_uek, GString in_uel, 
                        GString in_uem, GString in_uen, GString in_te5, GString in_te6, GString in_te7, GString in_te8, GString in_te9){
                        

			// The 30-argument overload adds checks for a_log_por_cislo and a_com_mode, run before
			// the same 28 checks. A null in any of the 30 still aborts before any assignment.
			if(a_log_por_cislo==null){
				throw new GArgumentNullException("a_log_por_cislo");
			}

			if(a_com_mode==null){
				throw new GArgumentNullException("a_com_mode");
			}


            if(in_rok==null){
                throw new GArgumentNullException("in_rok");
            }
            if(in_ico==null){
                throw new GArgumentNullException("in_ico");
            }
            if(in_ucs==null){
                throw new GArgumentNullException("in_ucs");
            }
            if(in_nks==null){
                throw new GArgumentNullException("in_nks");
            }
            if(in_uea==null){
                throw new GArgumentNullException("in_uea");
            }
            if(in_ueb==null){
                throw new GArgumentNullException("in_ueb");
            }
            if(in_uec==null){
                throw new GArgumentNullException("in_uec");
            }
            if(in_ued==null){
                throw new GArgumentNullException("in_ued");
            }
            if(in_uee==null){
                throw new GArgumentNullException("in_uee");
            }
            if(in_uef==null){
                throw new GArgumentNullException("in_uef");
            }
            if(in_ueg==null){
                throw new GArgumentNullException("in_ueg");
            }
            if(in_ueh==null){
                throw new GArgumentNullException("in_ueh");
            }
            if(in_uei==null){
                throw new GArgumentNullException("in_uei");
            }
            if(in_uej==null){
                throw new GArgumentNullException("in_uej");
            }
            if(in_te0==null){
                throw new GArgumentNullException("in_te0");
            }
            if(in_te1==null){
                throw new GArgumentNullException("in_te1");
            }
            if(in_te2==null){
                throw new GArgumentNullException("in_te2");
            }
            if(in_te3==null){
                throw new GArgumentNullException("in_te3");
            }
            if(in_te4==null){
                throw new GArgumentNullException("in_te4");
            }
            if(in_uek==null){
                throw new GArgumentNullException("in_uek");
            }
            if(in_uel==null){
                throw new GArgumentNullException("in_uel");
            }
            if(in_uem==null){
                throw new GArgumentNullException("in_uem");
            }
            if(in_uen==null){
                throw new GArgumentNullException("in_uen");
            }
            if(in_te5==null){
                throw new GArgumentNullException("in_te5");
            }
            if(in_te6==null){
                throw new GArgumentNullException("in_te6");
            }
            if(in_te7==null){
                throw new GArgumentNullException("in_te7");
            }
            if(in_te8==null){
                throw new GArgumentNullException("in_te8");
            }
            if(in_te9==null){
                throw new GArgumentNullException("in_te9");
            }


			// After these assignments the getter fallbacks act only if the assigned values leave
			// the holders null. A caller passing explicit values here overrides the session number
			// and the 0 default.
			this.m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue=a_com_mode.DbValue;

            // These 28 lines repeat those of the 28-argument overload. A holder added to or
            // removed from one overload needs the same change in the other.
            this.m_oin_rok.DbValue=in_rok.DbValue;
            this.m_oin_ico.DbValue=in_ico.DbValue;
            this.m_oin_ucs.DbValue=in_ucs.DbValue;
            this.m_oin_nks.DbValue=in_nks.DbValue;
            this.m_oin_uea.DbValue=in_uea.DbValue;
            this.m_oin_ueb.DbValue=in_ueb.DbValue;
            this.m_oin_uec.DbValue=in_uec.DbValue;
            this.m_oin_ued.DbValue=in_ued.DbValue;
            this.m_oin_uee.DbValue=in_uee.DbValue;
            this.m_oin_uef.DbValue=in_uef.DbValue;
            this.m_oin_ueg.DbValue=in_ueg.DbValue;
            this.m_oin_ueh.DbValue=in_ueh.DbValue;
            this.m_oin_uei.DbValue=in_uei.DbValue;
            this.m_oin_uej.DbValue=in_uej.DbValue;
            this.m_oin_te0.DbValue=in_te0.DbValue;
            this.m_oin_te1.DbValue=in_te1.DbValue;
            this.m_oin_te2.DbValue=in_te2.DbValue;
            this.m_oin_te3.DbValue=in_te3.DbValue;
            this.m_oin_te4.DbValue=in_te4.DbValue;
            this.m_oin_uek.DbValue=in_uek.DbValue;
            this.m_oin_uel.DbValue=in_uel.DbValue;
            this.m_oin_uem.DbValue=in_uem.DbValue;
            this.m_oin_uen.DbValue=in_uen.DbValue;
            this.m_oin_te5.DbValue=in_te5.DbValue;
            this.m_oin_te6.DbValue=in_te6.DbValue;
            this.m_oin_te7.DbValue=in_te7.DbValue;
            this.m_oin_te8.DbValue=in_te8.DbValue;
            this.m_oin_te9.DbValue=in_te9.DbValue;
		}

         /// <summary>
        ///	Vykonani procedury pro  eko rozhrani (podvrstva gin) a kontrola chyb.
        /// </summary>
        public void Execute(){
            // The sequence is prepare, define inputs, define outputs, execute, check. Inputs and
            // outputs are bound after SpPrepare, and CheckSpResult runs only after SpExecute.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // The holders are read through their properties, not their fields. This is where the
            // a_log_por_cislo and a_com_mode defaults get applied before binding. The array holds
            // 30 entries: the two a_ values, in_rok, in_ico, in_ucs, then the 25 inputs that have
            // o_ partners.
            this.SpDefineInParams(new IGDbType[] { 
                this.a_log_por_cislo, this.a_com_mode, this.in_rok, this.in_ico, this.in_ucs, 
                this.in_nks, this.in_uea, this.in_ueb, this.in_uec, this.in_ued, this.in_uee, 
                this.in_uef, this.in_ueg, this.in_ueh, this.in_uei, this.in_uej, this.in_te0, 
                this.in_te1, this.in_te2, this.in_te3, this.in_te4, this.in_uek, this.in_uel, 
                this.in_uem, this.in_uen, this.in_te5, this.in_te6, this.in_te7, this.in_te8, this.in_te9

            });
            // The output array holds the five base error holders, then 25 data outputs in the same
            // order as the matching inputs. DbExecute builds an identical array, so both lists
            // must change together.
            this.SpDefineOutParams(new IGDbType[] { 
                this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, 
                this.o_nks, this.o_uea, this.o_ueb, this.o_uec, this.o_ued, this.o_uee, 
                this.o_uef, this.o_ueg, this.o_ueh, this.o_uei, this.o_uej, this.o_te0, 
                this.o_te1, this.o_te2, this.o_te3, this.o_te4, this.o_uek, this.o_uel, 
                this.o_uem, this.o_uen, this.o_te5, this.o_te6, this.o_te7, this.o_te8, this.o_te9

            });
          
            // SpExecute is followed by CheckSpResult within the same method. A caller of Execute
            // gets both steps and has nothing further to run.
            this.SpExecute();
            this.CheckSpResult();
        }

         /// <summary>
        ///	Vykonani procedury pro eko rozhrani (podvrstva gin) a kontrola chyb.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // Hands the location code, the base names and the same two 30-entry arrays to the base
            // DbExecute. This method calls neither SpPrepare nor CheckSpResult itself. The
            // property getters are again read while the arrays are built, so the a_ defaults apply
            // here too.
            base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, 
                new IGDbType[] { 
                    this.a_log_por_cislo, this.a_com_mode, this.in_rok, this.in_ico, this.in_ucs, 
                    this.in_nks, this.in_uea, this.in_ueb, this.in_uec, this.in_ued, this.in_uee, 
                    this.in_uef, this.in_ueg, this.in_ueh, this.in_uei, this.in_uej, this.in_te0, 
                    this.in_te1, this.in_te2, this.in_te3, this.in_te4, this.in_uek, this.in_uel, 
                    this.in_uem, this.in_uen, this.in_te5, this.in_te6, this.in_te7, this.in_te8, this.in_te9

                }, 
                new IGDbType[] { 
                    this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, 
                    this.o_nks, this.o_uea, this.o_ueb, this.o_uec, this.o_ued, this.o_uee, 
                    this.o_uef, this.o_ueg, this.o_ueh, this.o_uei, this.o_uej, this.o_te0, 
                    this.o_te1, this.o_te2, this.o_te3, this.o_te4, this.o_uek, this.o_uel, 
                    this.o_uem, this.o_uen, this.o_te5, this.o_te6, this.o_te7, this.o_te8, this.o_te9

                }
            );

        }

         /// <summary>
         /// Kept for older callers. It ignores AutoLog, AutoEndTrans and LogPorCislo, and just runs
         /// Execute. The LogPorCislo argument does not reach a_log_por_cislo; set that through the
         /// property or the 30-argument SetInParams.
         /// </summary>
         [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Runs the same prepare, bind, execute and check sequence as a direct call to Execute.
            this.Execute();
        }
    }
}
