/*
 * Reads one subject on the client and exposes part of it. The server object is created on first
 * use through the user process and reused afterwards. ReadGinsesuDetail passes a full set of
 * freshly created ref variables to the server and then copies sixteen of them into read-only
 * properties; the rest are discarded. ObalkaCislo is computed from two of those properties each
 * time it is read.
 */
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Esu.Client
{
    /// <summary>
    /// Detail of an economic subject (register vas.ginsesu) on the client: ReadGinsesuDetail reads the subject's
    /// values through the server's IGDetGinsesu and keeps them in the properties 014's GKontrolniHlaseniDPH reads.
    /// </summary>
    public class GDetGinsesu : GAppLogicClient
    {
        /// <summary>
        /// Set on the first access to AppLogic and kept for the life of this object.
        /// </summary>
        private IGDetGinsesu m_oAppLogic;

        public GDetGinsesu(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        /// <summary>
        /// Lazy getter: no server object is created until ReadGinsesuDetail first needs one, and
        /// later calls reuse it.
        /// </summary>
        private IGDetGinsesu AppLogic
        {
            get
            {
                if (m_oAppLogic == null)
                {
                    m_oAppLogic = (IGDetGinsesu)UserProcess.CreateObject(typeof(IGDetGinsesu));
                }
                return m_oAppLogic;
            }
        }

        /// <summary>
        /// These are set only by ReadGinsesuDetail, and a later read overwrites all sixteen
        /// together.
        /// </summary>
        public GString IxsEsu { get; private set; }
        public GString Ico { get; private set; }
        public GString Dic { get; private set; }
        public GString RodneCislo { get; private set; }
        public GString ObchodniJmeno { get; private set; }
        public GString Jmeno { get; private set; }
        public GString Prijmeni { get; private set; }
        public GDate DatNar { get; private set; }
        public GString Ulice { get; private set; }
        public GString CastObce { get; private set; }
        public GString CisloPopisne { get; private set; }
        public GString CisloOrientacni { get; private set; }
        public GString Psc { get; private set; }
        public GString Obec { get; private set; }
        public GString EsuTxt { get; private set; }
        public GInt16 Stat { get; private set; }

        /// <summary>The house number as an address line writes it: the descriptive number, "/" and the orientation number when there is one.</summary>
        public GString ObalkaCislo
        {
            get
            {
                // A null part counts as empty. For example, "12" and "3" give "12/3", "12" with an
                // empty orientation number gives "12", and an empty descriptive number with "3"
                // gives "/3".
                string cpop = CisloPopisne == null ? "" : CisloPopisne.Trimmed;
                string cor = CisloOrientacni == null ? "" : CisloOrientacni.Trimmed;
                return (GString)(cor.Length == 0 ? cpop : cpop + "/" + cor);
            }
        }

        /// <summary>Reads the subject's values; the server refuses a subject that is not in the register.</summary>
        public void ReadGinsesuDetail(GString ixsEsu)
        {
            // Every argument starts as a new G value because the server method takes all of them
            // by ref; only those copied after the call are kept.
            GString idEsu = new GString(), nazev = new GString(), zkratka = new GString(), poznamka = new GString(), psc = new GString(),
                obec = new GString(), castObce = new GString(), ulice = new GString(), cor = new GString(), cpop = new GString(),
                kodUirAdr = new GString(), poBox = new GString(), telefon = new GString(), eMail = new GString(), fax = new GString(),
                obchodniJmeno = new GString(), ico = new GString(), dic = new GString(), rodneCislo = new GString(), jmeno = new GString(),
                prijmeni = new GString(), titulPred = new GString(), titulZa = new GString(), st0 = new GString(), st1 = new GString(),
                st2 = new GString(), st3 = new GString(), st4 = new GString(), st5 = new GString(), st6 = new GString(), st7 = new GString(),
                esuTxt = new GString(), url = new GString(), ixsOso = new GString(), zmenuProv = new GString(), typUpadkuTxt = new GString(),
                urlUpadku = new GString(), ixsNad = new GString(), gpsSirka = new GString(), gpsDelka = new GString(), oc = new GString(),
                rodPrijmeni = new GString(), mistoNar = new GString(), prezdivka = new GString(), ixsEsuZam = new GString(),
                idDs = new GString(), idGex = new GString(), ixsEko = new GString();
            GInt16 typEsu = new GInt16(), stupenVer = new GInt16(), stat = new GInt16(), typOrg = new GInt16(), urPri = new GInt16(),
                prizDph = new GInt16(), neaktObaInt = new GInt16(), aktivita = new GInt16(), statSp = new GInt16(), prizUmrti = new GInt16(),
                pohlavi = new GInt16(), rodStav = new GInt16(), typAdr = new GInt16();
            GDate datNar = new GDate(), datUmrti = new GDate();
            GDecimal bio = new GDecimal();
            GInt32 kodO = new GInt32(), pco = new GInt32();
            GDateTime datZmena = new GDateTime(), datAktDs = new GDateTime();

            // The argument order must match IGDetGinsesu.ReadGinsesuDetail exactly. Many arguments
            // share the GString type, so a swap still compiles but puts values into the wrong
            // properties.
            AppLogic.ReadGinsesuDetail(ixsEsu, ref idEsu, ref typEsu, ref nazev, ref zkratka, ref poznamka, ref stupenVer, ref stat,
                ref psc, ref obec, ref castObce, ref ulice, ref cor, ref cpop, ref kodUirAdr, ref poBox, ref telefon, ref eMail, ref fax,
                ref obchodniJmeno, ref typOrg, ref ico, ref dic, ref rodneCislo, ref jmeno, ref prijmeni, ref titulPred, ref titulZa,
                ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7, ref urPri, ref esuTxt, ref prizDph, ref neaktObaInt,
                ref url, ref datNar, ref bio, ref kodO, ref pco, ref ixsOso, ref aktivita, ref datZmena, ref zmenuProv, ref typUpadkuTxt,
                ref urlUpadku, ref ixsNad, ref statSp, ref gpsSirka, ref gpsDelka, ref prizUmrti, ref datUmrti, ref oc, ref pohlavi,
                ref rodStav, ref typAdr, ref rodPrijmeni, ref mistoNar, ref prezdivka, ref ixsEsuZam, ref idDs, ref idGex, ref datAktDs, ref ixsEko);

            // IxsEsu takes the idEsu the server returned, not the ixsEsu passed in.
            IxsEsu = idEsu;
            Ico = ico;
            Dic = dic;
            RodneCislo = rodneCislo;
            ObchodniJmeno = obchodniJmeno;
            Jmeno = jmeno;
            Prijmeni = prijmeni;
            DatNar = datNar;
            Ulice = ulice;
            CastObce = castObce;
            CisloPopisne = cpop;
            CisloOrientacni = cor;
            Psc = psc;
            Obec = obec;
            EsuTxt = esuTxt;
            Stat = stat;
        }
    }
}
