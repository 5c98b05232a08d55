using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telvovio.General;
using Telvovio.Support.Sign;

#pragma warning disable CS1591 // Suppress warning, until we generete new xml document

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Marked Serializable, so every field type it holds must be serializable too.
    /// </summary>
    [Serializable]
    public class GFileInsertConfig
    {
        /// <summary>
        /// Vlastnosti ukladaneho souboru
        /// </summary>
        public Dictionary<WflcvulValues, string> Vlastnosti
        {
            get
            {
                // Created lazily, so Vlastnosti is never null, even after deserialization, where
                // the constructor does not run.
                if (m_Vlastnosti == null)
                {
                    m_Vlastnosti = new Dictionary<WflcvulValues, string>();
                }
                return m_Vlastnosti;
            }
        }
        private Dictionary<WflcvulValues, string> m_Vlastnosti;

        public string HashSha256;
        public string HashSha1;

        /// <summary>
        /// IXB ping-pong pro identifikaci puvodniho souboru pred konverzi (canonical co v ele muze byt i v identifikoval dokument)
        /// </summary>
        public GString IxbPuv
        {
            get { return m_IxbPuv; }
            set { m_IxbPuv = value; }
        }
        private GString m_IxbPuv = GString.Null;

        /// <summary>
        /// IXS_ULO_VYS pro overeni (vime ho jen v pripade ze jsme si pri rozbaleni epxu precetli manifest)
        /// </summary>
        public GString IxsUloPuv
        {
            get { return m_IxsUloPuv; }
            set { m_IxsUloPuv = value; }
        }
        private GString m_IxsUloPuv = GString.Null;

        /// <summary>
        /// Typ ulozeneho souboru
        /// </summary>
        [DefaultValue("")]
        public TypElpEpxEnum Typ { get; set; }

        /// <summary>
        /// Můžeme soubor uložit bez nutnosti konverze skrze ToPDF
        /// </summary>
        public Telvovio.General.GInt16 PrizRo { get; set; }


        /// <summary>
        /// Nazev ulozeneho souboru [WFLCVLU.nazev]
        /// </summary>
        [DefaultValue("")]
        public GString Titulek
        {
            get { return m_Titulek; }
            set { m_Titulek = value; }
        }
        private GString m_Titulek = GString.Null;

        /// <summary>
        /// Popisek ulozeneho souboru [WFLCVLU.popis]
        /// </summary>
        [DefaultValue("")]
        public GString Popis
        {
            get { return m_Popis; }
            set { m_Popis = value; }
        }
        private GString m_Popis = GString.Null;

        /// <summary>
        /// Indikace zda muzeme ulozit i budouci zaznam jako anonymizovany dle XMETA [WFLCVLU.priz_anonym = 0/1]
        /// </summary>
        [DefaultValue(false)]
        public bool IsAnonymized { get; set; }

        /// <summary>
        /// Indikace zda se jedna o konvertovany dokument ToPDF [WFLCVDRU.stav = 1]
        /// </summary>
        [DefaultValue(false)]
        public bool IsConverted { get; set; } = false;

        /// <summary>
        /// Indikace zda se jedna o slouceny dokument kvuli spojeni nekolika formatu PDF/ISDOC do jednoho souboru PDF [WFLCVDRU.stav = 2]
        /// </summary>
        [DefaultValue(false)]
        public bool IsMerged { get; set; } = false;

        /// <summary>
        /// Indikace zda jde o vlastni soubor do ELE/EPX nebo o vlozeni souboru [WFLCVDRU.stav = 3]
        /// </summary>
        [DefaultValue(false)]
        public bool IsInsertFile { get; set; }

        /// <summary>
        /// Indikuje, jestli je dokument elektronicky podepsán
        /// </summary>
        [DefaultValue(false)]
        public bool IsSigned
        {
            get
            {
                // An explicit value set through IsSigned or SignedOnInsert takes precedence;
                // otherwise it is worked out each time from the linked files and the sign configs.
                if (m_MarkedSigned.HasValue)
                {
                    return m_MarkedSigned.GetValueOrDefault();
                }
                else
                {
                    return ContainsSignature(out _);
                }
            }
            set
            {
                m_MarkedSigned = value;
            }
        }

        /// <summary>
        /// Jen pro predavani mezi parametry Insert Configu
        /// </summary>
        [DefaultValue(false)]
        public bool SignedOnInsert
        {
            // Unlike IsSigned, this reads only the stored flag and gives false when it was never
            // set, without looking at any signature.
            get => m_MarkedSigned.GetValueOrDefault(false);
            set => m_MarkedSigned = value;
        }

        /// <summary>
        /// Indikuje, jestli je dokument opatřen časovým razítkem (tokenem časového razítka)
        /// </summary>
        [DefaultValue(false)]
        public bool HasTimestamp
        {
            get
            {
                // Same precedence as IsSigned: a stored flag beats the value computed by
                // ContainsSignature.
                if (m_MarkedTimestamped != null)
                {
                    return m_MarkedTimestamped.Value;
                }
                ContainsSignature(out bool ts);
                return ts;
            }
            set
            {
                m_MarkedTimestamped = value;
            }
        }
        /// <summary>
        /// Jen pro predavani mezi parametry Insert Configu
        /// </summary>
        [DefaultValue(false)]
        public bool TimestampedOnInsert
        {
            // Shares m_MarkedTimestamped with HasTimestamp, so setting either one fixes the value
            // of both.
            get => m_MarkedTimestamped.GetValueOrDefault(false);
            set => m_MarkedTimestamped = value;
        }

        [DefaultValue(false)]
        public bool CompleteLtv { get; set; }

        /// <summary>
        /// null means not decided yet; the getters then fall back to ContainsSignature.
        /// </summary>
        private bool? m_MarkedSigned;
        private bool? m_MarkedTimestamped;
        public bool? LogovatHistorii;

        [DefaultValue("")]
        public String FilePath
        {
            get; set;
        }

        /// <summary>
        /// Prenos puvodniho nazvu souboru (fname parametr je nyni kompatibilni aka generovany canonical)
        /// </summary>
        [DefaultValue("")]
        public string FileName { get; set; }
        public byte[] File { get; set; }

        /// <summary>
        /// Podpis overuje na obecny subjekt
        /// </summary>
        [DefaultValue(false)]
        public bool VazbaNaObecnySubjekt { get; set; }

        /// <summary>
        /// IXS_ULO (navazani na predchozi konverzi) puvodniho souboru ktery tento soubor zastupuje pokud se jedna o podepsany ELE ten znazornuje original nikoliv elp!!!
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString IxsUloElpod { get; set; }

        /// <summary>
        /// Proměnná s vazbou na nově uložený soubor pro aktuální podpisy - v IxsUloPuv může být jiná hodnota
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString IxsUloNew { get; set; }

        /// <summary>
        /// Proměnná s vazbou na nově uložený soubor pro aktuální podpisy - v IxsUloPuv může být jiná hodnota
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString IxbNew { get; set; }

        /// <summary>
        /// Pro vytvoření naleznutého (nového) záznamu (komponenty, přílohy) přihazujeme vlastní ID
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString IDGenerated { get; set; }

        /// <summary>
        /// Jednoznačný identifikátor souboru. [wflcvdru.ix]
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString Ix
        {
            get { return m_Ix; }
            set { m_Ix = value; }
        }
        private GString m_Ix = GString.Null;

        /// <summary>
        /// Id ovolaného workflow step. [wflcvdru.ixs_typ]
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString IxsTyp
        {
            get { return m_IxsTyp; }
            set { m_IxsTyp = value; }
        }
        private GString m_IxsTyp = GString.Null;

        /// <summary>
        /// Id spisu. [wflcvlu.ixp]
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString Ixp
        {
            get { return m_Ixp; }
            set { m_Ixp = value; }
        }
        private GString m_Ixp = GString.Null;

        /// <summary>
        /// Jednoznačný identifikátor uloženého datového objektu. [wflcvulu.ixs_ulo]
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString Ixs
        {
            get { return m_Ixs; }
            set { m_Ixs = value; }
        }
        private GString m_Ixs = GString.Null;

        /// <summary>
        /// Pořadové číslo záznamu pro jednu skupinu. Může se lišit pro různé blokace v rámci IXB. [wflcvulu.ixs_zmp]
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString IxsZmp
        {
            get { return m_IxsZmp; }
            set { m_IxsZmp = value; }
        }
        private GString m_IxsZmp = GString.Null;

        /// <summary>
        /// Typ přízu. [wflcvdru.ktg_typ_pri]
        /// </summary>
        public Telvovio.General.GInt16 KtgTypPri { get; set; }

        /// <summary>
        /// Před vložením souboru nastaví váhu PS kterou chce uživatel pro tvrobu PRI.
        /// Opravuje tak state z XML, ktery mohl stanovit tvorbu zápisu dle XML, kterou uživatel nemusel chtít.
        /// Pouzivame pro casove razitko (chci zapis v PS i bez pravidla vzniku)
        /// </summary>
        public PrizSystem? PrizSystem { get; set; }

        /// <summary>
        /// Vyplni se do APL zaznamu - specificky typ prilohy ve spisu (DAT_ORIGINAL_U, DAT_ODESLANI_U) nevyplnovat v pripade standardnich dat (priloha/dokument/..). Pouzije se [wfldtyp.ktg_druhprilohydat]
        /// </summary>
        [DefaultValue("")]
        public Telvovio.General.GString KovTypSoub
        {
            get { return m_KovTypSoub; }
            set { m_KovTypSoub = value; }
        }
        private GString m_KovTypSoub = GString.Null;

        /// <summary>
        /// Pokud zakladame zaznam (pripojovany soubor) navaznem na prilohu - pouzije se vhodnym zpusobem v ramci workflow
        /// </summary>
        public Telvovio.General.GInt32 PorCisloPrilohy { get; set; }

        public Telvovio.General.GInt16 StUtajId { get; set; } = Telvovio.General.GInt16.Null;

        /// <summary>
        /// OVEROVACI NASTAVENI POKUD JE TO OVEROVANY ELE. NUTNO NASTAVIT NEZBYTNE XMETA PLUGIN PARAMETRY!!
        /// </summary>
        public GWflSignVerifyConfig SignVerifyConfig { get; set; }

        /// <summary>
        /// true unless a caller turns it off.
        /// </summary>
        public bool SaveToStorage = true;

        /// <summary>
        /// Podpisovaci nastaveni pokud zapisujeme do ELE overovacich informaci. NUTNO NASTAVIT NEZBYTNE XMETA PLUGIN PARAMETRY!!
        /// </summary>
        public GWflSignMarkConfig SignMarkConfig { get; set; }

        /// <summary>
        /// Výsledek doplňování LTV pro podepsaný ELE/PDF dokument
        /// </summary>
        public GLtvCompletitionResult LtvCompletitionResult { get; set; }

        /// <summary>
        /// Indikace, zda je soubor pro Workflow nově vytvořený a je nutné jej zobrazit v HistoriiFiles dialogu jako vytvořený.
        /// Výchozí hodnota je false, která odpovídá původnímu chování, kdy se všechny soubory zobrazily jako vložené.
        /// </summary>
        public bool? CreatedBySystem { get; set; }

        /// <summary>
        /// Výsledky a data AV skenování - pokud je toto pole vyplněné, probíhalo nebo právě probíhá AV scanování.
        /// V takovém případě se očekává, že naplněno je i IXS_ULO.
        /// </summary>
        public GFileAntivirInfo FileAntivirInfo { get; set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GFileInsertConfig(GString ixp, GString ixbPuv, TypElpEpxEnum typ, string fileName, byte[] file)
        {
            // NavazaneSoubory is created here, but because it has a public setter it can still be
            // null later.
            Ixp = ixp;
            File = file;
            FileName = fileName;
            IxbPuv = ixbPuv;
            Typ = typ;
            NavazaneSoubory = new List<GFileInsertConfig>();
        }

        #region Navazane soubory
        /// <summary>
        /// Navazane soubory - v inserttype vsechny kromě dokumentu.
        /// Reálně se dle <see cref="GFileAttributes"/> navázou odpovídajícím způsobem (navazka, navaznaVer, podpisy, časová razítka...)
        /// </summary>
        public List<GFileInsertConfig> NavazaneSoubory { get; set; }

        /// <summary>
        /// Debug string with all important fields, separator IF NULL, system separator will be used
        /// </summary>
        public string GetDebugString (string separator = "")
        {
            // Both null and "" fall back to Environment.NewLine.
            if (String.IsNullOrEmpty(separator))
                separator = Environment.NewLine;

            return "IXP: " + Ixp + separator +
                  "File length: " + (File != null ? File.Length.ToString() : "null") + separator +
                  "Filename: " + FileName + separator +
                  "IXB puv: " + IxbPuv + separator +
                  "Typ: " + Typ.ToString() + separator +
                  "NavazaneSoubory count: " + (NavazaneSoubory != null ? NavazaneSoubory.Count.ToString() : "null") + separator +
                  "IxsUloPuv: " + IxsUloPuv + separator +
                  "Titulek: " + Titulek + separator +
                  "Popis: " + Popis + separator +
                  "PrizRo: " + PrizRo?.ToString() + separator +
                  "PorCisloPrilohy: " + PorCisloPrilohy?.ToString() + separator +
                  "CreatedBySystem: " + CreatedBySystem.ToString() + separator +
                  "IsAnonymized: " + IsAnonymized.ToString() + separator +
                  "IsConverted: " + IsConverted.ToString() + separator +
                  "IsSigned: " + IsSigned.ToString() + separator +
                  "SignedOnInsert: " + SignedOnInsert.ToString() + separator +
                  "Ix: " + Ix + separator +
                  "Ixs: " + Ixs + separator +
                  "IxsTyp: " + IxsTyp + separator +
                  "KovTypSoub: " + KovTypSoub + separator +
                  "KtgTypPri: " + KtgTypPri?.ToString() + separator +
                  "VazbaNaObecnySubjekt: " + VazbaNaObecnySubjekt.ToString() + separator +
                  "KovTypSoub: " + KovTypSoub + separator +
                  "SignMarkConfig: " + (SignMarkConfig != null) + separator +
                  "SignVerifyConfig: " + (SignVerifyConfig != null) + separator;
        }

        private bool ContainsSignature(out bool hasTs)
        {
            bool sig = false;
            hasTs = false;

            // The checks run in priority order: linked files first, then SignVerifyConfig, then
            // SignMarkConfig. A non-empty list decides on its own, even if it has no Podpis items.
            if (NavazaneSoubory is {} && NavazaneSoubory.Count > 0)
            {
                foreach (var item in NavazaneSoubory)
                {
                    // A single linked file of type Podpis is enough; the loop does not stop early
                    // because it still has to look for a timestamp.
                    if (item.Typ == TypElpEpxEnum.Podpis)
                    {
                        sig = true;
                    }
                    if (item.Typ == TypElpEpxEnum.CasoveRazitko)
                    {
                        hasTs = true;
                    }
                }
            }
            else if (SignVerifyConfig is {})
            {
                // HasSignature and HasTimestamp that are null count as false.
                sig = SignVerifyConfig.HasSignature.GetValueOrDefault();
                hasTs = SignVerifyConfig.HasTimestamp.GetValueOrDefault();
            }
            else if (SignMarkConfig != null)
            {
                // Any status other than PodpisNenalezen counts as signed. A missing StavVerifTs
                // counts as no timestamp.
                sig = SignMarkConfig.StavVerif != StavVerif.PodpisNenalezen;
                hasTs = SignMarkConfig.StavVerifTs.HasValue && SignMarkConfig.StavVerifTs.GetValueOrDefault() != StavVerif.PodpisNenalezen;
            }

            return sig;
        }
        #endregion
    }
}
