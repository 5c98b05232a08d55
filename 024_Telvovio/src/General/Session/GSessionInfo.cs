/*
 * Holds the session values of a signed-in user as a flat set of wrapped values (GString, GInt16,
 * GInt32, GInt64, GDateTime). Each member appears in five places that must agree: the constructor
 * that gives it an empty value, the copy constructor, its property, ToXml and ParseXml. In the
 * last two, the element name and the GSessionXml reader must match the property's name and type.
 * The session moves as XML through ToXml and ParseXml, and in memory through the copy constructor.
 * IsLogPorCislo is the only value derived from the others.
 */
using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Session of a signed-in user as the login procedure returns it; stored in the server context
    /// and returned by the authorization service under <see cref="SerializationName"/>, one child
    /// element per member.
    /// </summary>
    [System.Serializable]
    public class GSessionInfo : IGSessionInfo {
        /// <summary>Name of the XML element and of the server-context slot.</summary>
        public const string SerializationName = "SessionInfo";

        /// <summary>
        /// Gives each member a fresh empty value of its own wrapped type, so no property of a new
        /// instance is null. The type used here must match the property and its reader in ParseXml.
        /// Sessid is the only GInt64, and TypAg, PrizF, SubVerzeAdz, PrizTest, StuVerExu and
        /// PrizVyvoj are the GInt16 members.
        /// </summary>
        public GSessionInfo() {
            ErrCode = new GInt32();
            SqlErr = new GInt32();
            IsamErr = new GInt32();
            ErrText = new GString();
            LogPorCislo = new GInt32();
            IxsRef = new GString();
            NazevRef = new GString();
            Zkratka = new GString();
            IxsFun = new GString();
            NazevFun = new GString();
            IxsZmp = new GString();
            PrioritaMax = new GInt32();
            Fc = new GString();
            IxsOrj = new GString();
            NazevOrj = new GString();
            Ldb = new GString();
            Pdb = new GString();
            IxsIns = new GString();
            IxsSu = new GString();
            LicAdr = new GString();
            CsDb = new GInt32();
            TypInst = new GInt32();
            PrizArchiv = new GInt32();
            PrizBlob = new GInt32();
            IxsIsu = new GString();
            Vzkazy = new GString();
            DatAkt = new GDateTime();
            VerzeDb = new GInt32();
            SubVerzeDb = new GInt32();
            NazevRf = new GString();
            Project = new GString();
            PrizD = new GInt32();
            NazevSu = new GString();
            DatLogin = new GDateTime();
            NazevIns = new GString();
            DatExp = new GDateTime();
            Rezim = new GInt32();
            PoradiLog = new GInt32();
            Aktuz = new GInt32();
            TypAg = new GInt16();
            IxsLpc = new GString();
            Vysledek = new GInt32();
            FazeToReinst = new GString();
            PrizF = new GInt16();
            ExpTic = new GInt32();
            Sessid = new GInt64();
            LogPorCisloKon = new GInt32();
            NazevRefKon = new GString();
            IpAdrKon = new GString();
            DatLoginKon = new GDateTime();
            LoginUzivKon = new GString();
            SubVerzeAdz = new GInt16();
            Vodotisk = new GString();
            PrizTest = new GInt16();
            VzkazTest = new GString();
            IxsExu = new GString();
            PorCisExu = new GInt32();
            IxsEsuExu = new GString();
            LicEsuExu = new GString();
            PorZasExu = new GInt32();
            StuVerExu = new GInt16();
            IxsUsrExu = new GString();
            LastLoginExu = new GDateTime();
            RevizeAdz = new GInt32();
            Ico = new GString();
            IxsUsr = new GString();
            NazevUsr = new GString();
            LogPorCisloNad = new GInt32();
            IxsLpcNad = new GString();
            IxsTre = new GString();
            TotpKey = new GString();
            LockTimeout = new GInt32();
            CommandTimeout = new GInt32();
            PrizVyvoj = new GInt16();
            ZkratkaSu = new GString();
            IxsExuLogin = new GString();
            IxsExuPrev = new GString();
            IxsPrevExu = new GString();
        }

        /// <summary>
        /// A null source keeps the empty values from this(). Otherwise each member is assigned from
        /// source in property order, so a member left out here would keep its empty value in the
        /// copy without any error.
        /// </summary>
        public GSessionInfo(IGSessionInfo source) : this() {
            if (source == null)
                return;
            ErrCode = source.ErrCode;
            SqlErr = source.SqlErr;
            IsamErr = source.IsamErr;
            ErrText = source.ErrText;
            LogPorCislo = source.LogPorCislo;
            IxsRef = source.IxsRef;
            NazevRef = source.NazevRef;
            Zkratka = source.Zkratka;
            IxsFun = source.IxsFun;
            NazevFun = source.NazevFun;
            IxsZmp = source.IxsZmp;
            PrioritaMax = source.PrioritaMax;
            Fc = source.Fc;
            IxsOrj = source.IxsOrj;
            NazevOrj = source.NazevOrj;
            Ldb = source.Ldb;
            Pdb = source.Pdb;
            IxsIns = source.IxsIns;
            IxsSu = source.IxsSu;
            LicAdr = source.LicAdr;
            CsDb = source.CsDb;
            TypInst = source.TypInst;
            PrizArchiv = source.PrizArchiv;
            PrizBlob = source.PrizBlob;
            IxsIsu = source.IxsIsu;
            Vzkazy = source.Vzkazy;
            DatAkt = source.DatAkt;
            VerzeDb = source.VerzeDb;
            SubVerzeDb = source.SubVerzeDb;
            NazevRf = source.NazevRf;
            Project = source.Project;
            PrizD = source.PrizD;
            NazevSu = source.NazevSu;
            DatLogin = source.DatLogin;
            NazevIns = source.NazevIns;
            DatExp = source.DatExp;
            Rezim = source.Rezim;
            PoradiLog = source.PoradiLog;
            Aktuz = source.Aktuz;
            TypAg = source.TypAg;
            IxsLpc = source.IxsLpc;
            Vysledek = source.Vysledek;
            FazeToReinst = source.FazeToReinst;
            PrizF = source.PrizF;
            ExpTic = source.ExpTic;
            // Members are assigned, not cloned. Where the wrapped types are reference types, the
            // copy and the source share each value object, so changing one in place changes the
            // other.
            Sessid = source.Sessid;
            LogPorCisloKon = source.LogPorCisloKon;
            NazevRefKon = source.NazevRefKon;
            IpAdrKon = source.IpAdrKon;
            DatLoginKon = source.DatLoginKon;
            LoginUzivKon = source.LoginUzivKon;
            SubVerzeAdz = source.SubVerzeAdz;
            Vodotisk = source.Vodotisk;
            PrizTest = source.PrizTest;
            VzkazTest = source.VzkazTest;
            IxsExu = source.IxsExu;
            PorCisExu = source.PorCisExu;
            IxsEsuExu = source.IxsEsuExu;
            LicEsuExu = source.LicEsuExu;
            PorZasExu = source.PorZasExu;
            StuVerExu = source.StuVerExu;
            IxsUsrExu = source.IxsUsrExu;
            LastLoginExu = source.LastLoginExu;
            RevizeAdz = source.RevizeAdz;
            Ico = source.Ico;
            IxsUsr = source.IxsUsr;
            NazevUsr = source.NazevUsr;
            LogPorCisloNad = source.LogPorCisloNad;
            IxsLpcNad = source.IxsLpcNad;
            IxsTre = source.IxsTre;
            TotpKey = source.TotpKey;
            LockTimeout = source.LockTimeout;
            CommandTimeout = source.CommandTimeout;
            PrizVyvoj = source.PrizVyvoj;
            ZkratkaSu = source.ZkratkaSu;
            IxsExuLogin = source.IxsExuLogin;
            IxsExuPrev = source.IxsExuPrev;
            IxsPrevExu = source.IxsPrevExu;
        }

        /// <summary>
        /// The Serializable attribute carries these auto-properties' backing fields. Every wrapped
        /// type used here must therefore be serializable too, or formatter serialization fails. Any
        /// setter may also be given null by a caller, and only IsLogPorCislo guards against that.
        /// </summary>
        public GInt32 ErrCode { get; set; }
        public GInt32 SqlErr { get; set; }
        public GInt32 IsamErr { get; set; }
        public GString ErrText { get; set; }
        public GInt32 LogPorCislo { get; set; }
        public GString IxsRef { get; set; }
        public GString NazevRef { get; set; }
        public GString Zkratka { get; set; }
        public GString IxsFun { get; set; }
        public GString NazevFun { get; set; }
        public GString IxsZmp { get; set; }
        public GInt32 PrioritaMax { get; set; }
        public GString Fc { get; set; }
        public GString IxsOrj { get; set; }
        public GString NazevOrj { get; set; }
        public GString Ldb { get; set; }
        public GString Pdb { get; set; }
        public GString IxsIns { get; set; }
        public GString IxsSu { get; set; }
        public GString LicAdr { get; set; }
        public GInt32 CsDb { get; set; }
        public GInt32 TypInst { get; set; }
        public GInt32 PrizArchiv { get; set; }
        public GInt32 PrizBlob { get; set; }
        public GString IxsIsu { get; set; }
        public GString Vzkazy { get; set; }
        /// <summary>
        /// One of the five GDateTime members, with DatLogin, DatExp, DatLoginKon and LastLoginExu.
        /// All five are read back with ReadDateTime.
        /// </summary>
        public GDateTime DatAkt { get; set; }
        public GInt32 VerzeDb { get; set; }
        public GInt32 SubVerzeDb { get; set; }
        public GString NazevRf { get; set; }
        public GString Project { get; set; }
        public GInt32 PrizD { get; set; }
        public GString NazevSu { get; set; }
        public GDateTime DatLogin { get; set; }
        public GString NazevIns { get; set; }
        public GDateTime DatExp { get; set; }
        public GInt32 Rezim { get; set; }
        public GInt32 PoradiLog { get; set; }
        public GInt32 Aktuz { get; set; }
        public GInt16 TypAg { get; set; }
        public GString IxsLpc { get; set; }
        public GInt32 Vysledek { get; set; }
        public GString FazeToReinst { get; set; }
        public GInt16 PrizF { get; set; }
        public GInt32 ExpTic { get; set; }
        public GInt64 Sessid { get; set; }
        public GInt32 LogPorCisloKon { get; set; }
        public GString NazevRefKon { get; set; }
        public GString IpAdrKon { get; set; }
        public GDateTime DatLoginKon { get; set; }
        public GString LoginUzivKon { get; set; }
        public GInt16 SubVerzeAdz { get; set; }
        public GString Vodotisk { get; set; }
        public GInt16 PrizTest { get; set; }
        public GString VzkazTest { get; set; }
        public GString IxsExu { get; set; }
        public GInt32 PorCisExu { get; set; }
        public GString IxsEsuExu { get; set; }
        public GString LicEsuExu { get; set; }
        public GInt32 PorZasExu { get; set; }
        public GInt16 StuVerExu { get; set; }
        public GString IxsUsrExu { get; set; }
        public GDateTime LastLoginExu { get; set; }
        public GInt32 RevizeAdz { get; set; }
        public GString Ico { get; set; }
        public GString IxsUsr { get; set; }
        public GString NazevUsr { get; set; }
        public GInt32 LogPorCisloNad { get; set; }
        public GString IxsLpcNad { get; set; }
        public GString IxsTre { get; set; }
        public GString TotpKey { get; set; }
        public GInt32 LockTimeout { get; set; }
        public GInt32 CommandTimeout { get; set; }
        public GInt16 PrizVyvoj { get; set; }
        public GString ZkratkaSu { get; set; }
        public GString IxsExuLogin { get; set; }
        public GString IxsExuPrev { get; set; }
        public GString IxsPrevExu { get; set; }

        /// <summary>
        /// True only when LogPorCislo holds a value above zero. Null or an IsNull value gives
        /// false, 0 or -1 gives false, and 17 gives true. The checks run left to right, so IsNull
        /// is read only on a non-null object and BaseValue only when it is not IsNull.
        /// </summary>
        public bool IsLogPorCislo {
            get { return LogPorCislo != null && !LogPorCislo.IsNull && LogPorCislo.BaseValue > 0; }
        }

        /// <summary>A new empty session (no login) for a context not yet signed in.</summary>
        public static GSessionInfo DefaultInstance {
            // Builds a new instance on every read, so callers never share or change one another's
            // default session.
            get { return new GSessionInfo(); }
        }

        /// <summary>
        /// As an explicit interface implementation, this is reachable only through IGSessionInfo.
        /// There is one GSessionXml.Write per member, in property order, with the property name as
        /// the element name. ParseXml looks each element up by the same string, so renaming only
        /// one side loses that value on the round trip.
        /// </summary>
        XmlNode IGSessionInfo.ToXml() {
            XmlElement root = GSessionXml.CreateRoot(SerializationName);
            GSessionXml.Write(root, "ErrCode", ErrCode);
            GSessionXml.Write(root, "SqlErr", SqlErr);
            GSessionXml.Write(root, "IsamErr", IsamErr);
            GSessionXml.Write(root, "ErrText", ErrText);
            // LogPorCislo goes out like any other member, and after ParseXml, IsLogPorCislo
            // reflects the value read back from the XML.
            GSessionXml.Write(root, "LogPorCislo", LogPorCislo);
            GSessionXml.Write(root, "IxsRef", IxsRef);
            GSessionXml.Write(root, "NazevRef", NazevRef);
            GSessionXml.Write(root, "Zkratka", Zkratka);
            GSessionXml.Write(root, "IxsFun", IxsFun);
            GSessionXml.Write(root, "NazevFun", NazevFun);
            GSessionXml.Write(root, "IxsZmp", IxsZmp);
            GSessionXml.Write(root, "PrioritaMax", PrioritaMax);
            GSessionXml.Write(root, "Fc", Fc);
            GSessionXml.Write(root, "IxsOrj", IxsOrj);
            GSessionXml.Write(root, "NazevOrj", NazevOrj);
            GSessionXml.Write(root, "Ldb", Ldb);
            GSessionXml.Write(root, "Pdb", Pdb);
            GSessionXml.Write(root, "IxsIns", IxsIns);
            GSessionXml.Write(root, "IxsSu", IxsSu);
            GSessionXml.Write(root, "LicAdr", LicAdr);
            GSessionXml.Write(root, "CsDb", CsDb);
            GSessionXml.Write(root, "TypInst", TypInst);
            GSessionXml.Write(root, "PrizArchiv", PrizArchiv);
            GSessionXml.Write(root, "PrizBlob", PrizBlob);
            GSessionXml.Write(root, "IxsIsu", IxsIsu);
            GSessionXml.Write(root, "Vzkazy", Vzkazy);
            GSessionXml.Write(root, "DatAkt", DatAkt);
            GSessionXml.Write(root, "VerzeDb", VerzeDb);
            GSessionXml.Write(root, "SubVerzeDb", SubVerzeDb);
            GSessionXml.Write(root, "NazevRf", NazevRf);
            GSessionXml.Write(root, "Project", Project);
            GSessionXml.Write(root, "PrizD", PrizD);
            GSessionXml.Write(root, "NazevSu", NazevSu);
            GSessionXml.Write(root, "DatLogin", DatLogin);
            GSessionXml.Write(root, "NazevIns", NazevIns);
            GSessionXml.Write(root, "DatExp", DatExp);
            GSessionXml.Write(root, "Rezim", Rezim);
            GSessionXml.Write(root, "PoradiLog", PoradiLog);
            GSessionXml.Write(root, "Aktuz", Aktuz);
            GSessionXml.Write(root, "TypAg", TypAg);
            GSessionXml.Write(root, "IxsLpc", IxsLpc);
            GSessionXml.Write(root, "Vysledek", Vysledek);
            GSessionXml.Write(root, "FazeToReinst", FazeToReinst);
            GSessionXml.Write(root, "PrizF", PrizF);
            GSessionXml.Write(root, "ExpTic", ExpTic);
            GSessionXml.Write(root, "Sessid", Sessid);
            GSessionXml.Write(root, "LogPorCisloKon", LogPorCisloKon);
            GSessionXml.Write(root, "NazevRefKon", NazevRefKon);
            GSessionXml.Write(root, "IpAdrKon", IpAdrKon);
            GSessionXml.Write(root, "DatLoginKon", DatLoginKon);
            GSessionXml.Write(root, "LoginUzivKon", LoginUzivKon);
            GSessionXml.Write(root, "SubVerzeAdz", SubVerzeAdz);
            GSessionXml.Write(root, "Vodotisk", Vodotisk);
            GSessionXml.Write(root, "PrizTest", PrizTest);
            GSessionXml.Write(root, "VzkazTest", VzkazTest);
            GSessionXml.Write(root, "IxsExu", IxsExu);
            GSessionXml.Write(root, "PorCisExu", PorCisExu);
            GSessionXml.Write(root, "IxsEsuExu", IxsEsuExu);
            GSessionXml.Write(root, "LicEsuExu", LicEsuExu);
            GSessionXml.Write(root, "PorZasExu", PorZasExu);
            GSessionXml.Write(root, "StuVerExu", StuVerExu);
            GSessionXml.Write(root, "IxsUsrExu", IxsUsrExu);
            GSessionXml.Write(root, "LastLoginExu", LastLoginExu);
            GSessionXml.Write(root, "RevizeAdz", RevizeAdz);
            GSessionXml.Write(root, "Ico", Ico);
            GSessionXml.Write(root, "IxsUsr", IxsUsr);
            GSessionXml.Write(root, "NazevUsr", NazevUsr);
            GSessionXml.Write(root, "LogPorCisloNad", LogPorCisloNad);
            GSessionXml.Write(root, "IxsLpcNad", IxsLpcNad);
            GSessionXml.Write(root, "IxsTre", IxsTre);
            GSessionXml.Write(root, "TotpKey", TotpKey);
            GSessionXml.Write(root, "LockTimeout", LockTimeout);
            GSessionXml.Write(root, "CommandTimeout", CommandTimeout);
            GSessionXml.Write(root, "PrizVyvoj", PrizVyvoj);
            GSessionXml.Write(root, "ZkratkaSu", ZkratkaSu);
            GSessionXml.Write(root, "IxsExuLogin", IxsExuLogin);
            GSessionXml.Write(root, "IxsExuPrev", IxsExuPrev);
            GSessionXml.Write(root, "IxsPrevExu", IxsPrevExu);
            // The derived IsLogPorCislo is not written, because ParseXml recomputes nothing and
            // the flag is always calculated from LogPorCislo on demand.
            return root;
        }

        /// <summary>
        /// Assigns every member from its element, so no value set before the call is kept. What a
        /// missing element or a null node yields is decided by the GSessionXml readers.
        /// </summary>
        void IGSessionInfo.ParseXml(XmlNode node) {
            ErrCode = GSessionXml.ReadInt32(node, "ErrCode");
            SqlErr = GSessionXml.ReadInt32(node, "SqlErr");
            IsamErr = GSessionXml.ReadInt32(node, "IsamErr");
            ErrText = GSessionXml.ReadString(node, "ErrText");
            LogPorCislo = GSessionXml.ReadInt32(node, "LogPorCislo");
            IxsRef = GSessionXml.ReadString(node, "IxsRef");
            NazevRef = GSessionXml.ReadString(node, "NazevRef");
            Zkratka = GSessionXml.ReadString(node, "Zkratka");
            IxsFun = GSessionXml.ReadString(node, "IxsFun");
            NazevFun = GSessionXml.ReadString(node, "NazevFun");
            IxsZmp = GSessionXml.ReadString(node, "IxsZmp");
            PrioritaMax = GSessionXml.ReadInt32(node, "PrioritaMax");
            Fc = GSessionXml.ReadString(node, "Fc");
            IxsOrj = GSessionXml.ReadString(node, "IxsOrj");
            NazevOrj = GSessionXml.ReadString(node, "NazevOrj");
            Ldb = GSessionXml.ReadString(node, "Ldb");
            Pdb = GSessionXml.ReadString(node, "Pdb");
            IxsIns = GSessionXml.ReadString(node, "IxsIns");
            IxsSu = GSessionXml.ReadString(node, "IxsSu");
            LicAdr = GSessionXml.ReadString(node, "LicAdr");
            CsDb = GSessionXml.ReadInt32(node, "CsDb");
            TypInst = GSessionXml.ReadInt32(node, "TypInst");
            PrizArchiv = GSessionXml.ReadInt32(node, "PrizArchiv");
            PrizBlob = GSessionXml.ReadInt32(node, "PrizBlob");
            IxsIsu = GSessionXml.ReadString(node, "IxsIsu");
            Vzkazy = GSessionXml.ReadString(node, "Vzkazy");
            DatAkt = GSessionXml.ReadDateTime(node, "DatAkt");
            VerzeDb = GSessionXml.ReadInt32(node, "VerzeDb");
            SubVerzeDb = GSessionXml.ReadInt32(node, "SubVerzeDb");
            NazevRf = GSessionXml.ReadString(node, "NazevRf");
            Project = GSessionXml.ReadString(node, "Project");
            PrizD = GSessionXml.ReadInt32(node, "PrizD");
            NazevSu = GSessionXml.ReadString(node, "NazevSu");
            DatLogin = GSessionXml.ReadDateTime(node, "DatLogin");
            NazevIns = GSessionXml.ReadString(node, "NazevIns");
            DatExp = GSessionXml.ReadDateTime(node, "DatExp");
            // Read with ReadInt32 to match this class's GInt32 Rezim. GLoginInfo's Rezim is a
            // separate GInt16 member read with ReadInt16.
            Rezim = GSessionXml.ReadInt32(node, "Rezim");
            PoradiLog = GSessionXml.ReadInt32(node, "PoradiLog");
            Aktuz = GSessionXml.ReadInt32(node, "Aktuz");
            // TypAg is the first of the six GInt16 members read with ReadInt16, followed by PrizF,
            // SubVerzeAdz, PrizTest, StuVerExu and PrizVyvoj. Each reader must match its
            // property's type.
            TypAg = GSessionXml.ReadInt16(node, "TypAg");
            IxsLpc = GSessionXml.ReadString(node, "IxsLpc");
            Vysledek = GSessionXml.ReadInt32(node, "Vysledek");
            FazeToReinst = GSessionXml.ReadString(node, "FazeToReinst");
            PrizF = GSessionXml.ReadInt16(node, "PrizF");
            ExpTic = GSessionXml.ReadInt32(node, "ExpTic");
            // Read with ReadInt64 to match Sessid's GInt64, the only 64-bit member.
            Sessid = GSessionXml.ReadInt64(node, "Sessid");
            LogPorCisloKon = GSessionXml.ReadInt32(node, "LogPorCisloKon");
            NazevRefKon = GSessionXml.ReadString(node, "NazevRefKon");
            IpAdrKon = GSessionXml.ReadString(node, "IpAdrKon");
            DatLoginKon = GSessionXml.ReadDateTime(node, "DatLoginKon");
            LoginUzivKon = GSessionXml.ReadString(node, "LoginUzivKon");
            SubVerzeAdz = GSessionXml.ReadInt16(node, "SubVerzeAdz");
            Vodotisk = GSessionXml.ReadString(node, "Vodotisk");
            PrizTest = GSessionXml.ReadInt16(node, "PrizTest");
            VzkazTest = GSessionXml.ReadString(node, "VzkazTest");
            IxsExu = GSessionXml.ReadString(node, "IxsExu");
            PorCisExu = GSessionXml.ReadInt32(node, "PorCisExu");
            IxsEsuExu = GSessionXml.ReadString(node, "IxsEsuExu");
            LicEsuExu = GSessionXml.ReadString(node, "LicEsuExu");
            PorZasExu = GSessionXml.ReadInt32(node, "PorZasExu");
            StuVerExu = GSessionXml.ReadInt16(node, "StuVerExu");
            IxsUsrExu = GSessionXml.ReadString(node, "IxsUsrExu");
            LastLoginExu = GSessionXml.ReadDateTime(node, "LastLoginExu");
            RevizeAdz = GSessionXml.ReadInt32(node, "RevizeAdz");
            Ico = GSessionXml.ReadString(node, "Ico");
            IxsUsr = GSessionXml.ReadString(node, "IxsUsr");
            NazevUsr = GSessionXml.ReadString(node, "NazevUsr");
            LogPorCisloNad = GSessionXml.ReadInt32(node, "LogPorCisloNad");
            IxsLpcNad = GSessionXml.ReadString(node, "IxsLpcNad");
            IxsTre = GSessionXml.ReadString(node, "IxsTre");
            TotpKey = GSessionXml.ReadString(node, "TotpKey");
            LockTimeout = GSessionXml.ReadInt32(node, "LockTimeout");
            CommandTimeout = GSessionXml.ReadInt32(node, "CommandTimeout");
            PrizVyvoj = GSessionXml.ReadInt16(node, "PrizVyvoj");
            ZkratkaSu = GSessionXml.ReadString(node, "ZkratkaSu");
            IxsExuLogin = GSessionXml.ReadString(node, "IxsExuLogin");
            IxsExuPrev = GSessionXml.ReadString(node, "IxsExuPrev");
            // IxsPrevExu is the last member in all four lists. A new member is best added after it
            // in both constructors, ToXml and ParseXml alike, so the lists keep one order and can
            // be checked side by side.
            IxsPrevExu = GSessionXml.ReadString(node, "IxsPrevExu");
        }
    }
}
