using System;
using Telvovio.General;
using Newtonsoft.Json.Linq;
using System.Reflection;

namespace Telvovio.Pap.Interface
{
    /// <summary>
    /// Kolekce globalnich promennych pro E-Spis/E-Zapis/E-Podatelna. Kolekci ziska servisni rozhrani a cpap, view apod. si tuto kolekci necha plnit tim, ze v ni plni a necita jednotlive child items
    /// </summary>
    [Serializable]
    public class GPapGlobalsBase
    {
        public bool GenIxp;
        /// <summary>
        /// Starts at 0; the other counters and flags in this group start at 0 or false unless their
        /// own line sets them otherwise.
        /// </summary>
        public GInt16 Sur = new GInt16(0);
        /// <summary>
        /// Left null, unlike its neighbours, so readers must check it before use.
        /// </summary>
        public GInt16 RPXxxDefVkopre;
        public bool GinJedeEpk;
        /// <summary>
        /// Unlike most neighbouring counters this one starts at 1, so code reading it before any
        /// load sees it as set.
        /// </summary>
        public GInt16 CanOvce = new GInt16(1);
        public GInt16 RadaPresVsechny = new GInt16(0);
        public GInt16 EkoXxxRezimKni = new GInt16(0);
        public GInt16 EkoXxxRezimKniVa = new GInt16(0);
        public GInt16 RPXxxVieVicesu = new GInt16(0);
        public GInt16 RPXxxDefAcxxx = new GInt16(0);
        public GInt16 RPXxxRadaAcxxx = new GInt16(0);
        public GInt16 RPXxxDefZadkra = new GInt16(0);
        /// <summary>
        /// The second argument caps the length; this id holds at most 5 characters.
        /// </summary>
        public GString RPXxxDefZadkraId = new GString("", 5);
        public GInt16 RPXxxDefRunevi = new GInt16(0);
        public GInt16 RPXxxVieRizsip = new GInt16(0);
        public GInt16 RPInitKtg = new GInt16(0);
        public GString RadaNazevBZRL = new GString("", 50);
        public GString RadaRcpPrefix = new GString("", 12);
        public GString RadaRcpSuffix = new GString("", 12);
        public GString RadaNazev = new GString("", 50);
        /// <summary>
        /// Starts at -1, outside the 0-based values the neighbouring fields use, so it can tell
        /// "not yet loaded" apart from a real mode.
        /// </summary>
        public GInt16 RezimProvozu = new GInt16(-1);
        public GString RealToolBar = new GString("", 64);
        public GString Title = new GString("", 128);
        public GString Hlas = new GString("", 128);
        public GString IpmIxpDen = new GString("");
        public GString RPXxxDefDectdg = new GString("");
        public GString RadaPrefix = new GString("", 30);
        public GString RadaSuffix = new GString("", 30);
        public GString Realizator = new GString("", 6);
        public GString Agenda = new GString("", 3);
        public GString ZkratkaAgenda = new GString("", 2);
        public GString TabName = new GString("", 7);
        public GString IxsName = new GString("", 7);
        /// <summary>
        /// Starts at 12121 rather than 0.
        /// </summary>
        public GInt16 TypOkna = new GInt16(12121);
        public GString Pozn = new GString("");
        public GInt16 NadTyp01 = new GInt16(0);
        public GInt16 NadTyp02 = new GInt16(0);
        public GInt16 NadTyp03 = new GInt16(0);
        public GString PodminkaEss = new GString("");
        public GString IxpDenSave = new GString("");
        public GString IxpDenAkt = new GString("");
        public GString RozWhereDectdgMin = new GString("");
        public GString RozWhereDectdg = new GString("");
        public GString PodminkaCDuz = new GString("");
        public GString PapWhereInitOk = new GString("");
        public GString WhereSeznam = new GString("");
        public GString WhereSeznamDok = new GString("");
        public GString WhereSeznamAllDok = new GString("");
        public GString WhereSeznam06 = new GString("");
        public GString WhereSeznamUchazeci = new GString("");
        public bool AllFalse  = false;
        public bool DoADA = false;
        public bool PrizEle = false;
        public bool PrizNeuPri = false;

        /// <summary>
        /// Stays null until something fills it; the constructor does not.
        /// </summary>
        public GPapDashboardDto DashBoardData = null;

        /// <summary>
        /// The init argument is accepted but never read here; every field keeps its declared
        /// default.
        /// </summary>
        public GPapGlobalsBase(IGPapInit init)
        {
        }
    }

    /// <summary>
    /// Both constructors are protected, so the type is only raised through subclasses, never thrown
    /// directly.
    /// </summary>
    [Serializable]
    public class GPapException : GException
    {
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="code">kod chyby, do OEpo</param>
        /// <param name="resourceCode">chybovy kod, podle ktereho se hleda text v resourcu</param>
        /// <param name="assembly">assembly, v ktere chyba vyskytla</param>
        /// <param name="parameters">seznam nepovinnych parametru</param>
        protected GPapException(int code, int resourceCode, Assembly assembly, params object[] parameters)
                                        : base(code, resourceCode, assembly, parameters )
        { 
        }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="code">kod chyby, do OEpo</param>
        /// <param name="resourceCode">chybovy kod, podle ktereho se hleda text v resourcu</param>
        /// <param name="assembly">assembly, v ktere chyba vyskytla</param>
        /// <param name="innerException">vynimka, v ramci ktere se vyskytla</param>
        /// <param name="parameters">seznam nepovinnych parametru</param>
        protected GPapException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
                                        : base(code, resourceCode, assembly, innerException, parameters )
        { 
        }
    }
}
