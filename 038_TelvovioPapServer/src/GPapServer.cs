/*
 * Provides server logic shared by the PAP classes: SQL condition builders, agenda lookups and many
 * properties. Most properties simply pass through to GPapGlobals.Instance. Reading or writing one
 * of them may therefore build the shared globals, and every instance on the same server context
 * sees the same value. The other properties keep per-instance fields. DoplnCfuFiltr turns ranged
 * filter DTOs into a subquery condition through NaplnOdDo, which checks column names and doubles
 * apostrophes. The RPXxxRad* values are loaded lazily through NactiParam, which depends on the
 * agenda derived from the session agenda type.
 */
using System;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public class GPapServer : GAppLogic
    {
        /// <summary>
        /// These fields back the Rodic* properties. Only the table, name and ixs values are read in
        /// this class, by VratWhereUpper.
        /// </summary>
        private GString m_PreevidWhere;
        private GString m_TabForWhere;
        private GString m_ColForWhere;
        private GString m_TabName;
        private GString m_NazevName;
        private GString m_IxsName;
        private GPapCommon m_Pap;

        private GInt16 m_RadaView;
        private GString m_RealizatorGlob;

        /// <summary>
        /// Each DTO becomes one parenthesised group of range conditions ANDed together on the
        /// agenda's spol table. The groups are ORed and added as a single ixs_pri IN subquery
        /// against the spid or spri table. elm must not be null. A DTO with no bounds adds nothing,
        /// and if no DTO adds anything, where is left unchanged.
        /// </summary>
        public void DoplnCfuFiltr(GWhereBuilder where, GPapCfuDto[] elm, bool vazbaDoSpid)
        {
            // VratAgendu returns "" for an unknown agenda type, which leaves the bare names "spol"
            // and "spri"/"spid".
            string tabSpol = VratAgendu() + "spol";
            string tabSpri = VratAgendu();
            tabSpri += (vazbaDoSpid) ? "spid" : "spri"; ;

            System.Text.StringBuilder whereSqlAll = new System.Text.StringBuilder();

            for (int i = 0; i < elm.Length; i++)
            {
                System.Text.StringBuilder whereSql = new System.Text.StringBuilder();

                whereSql.Append("(");
                // A range is used only when at least one of its ends is given. NaplnOdDo relies on
                // this because it handles a single null end.
                if (elm[i].Nks != null)
                {
                    if (elm[i].Nks.Start != null || elm[i].Nks.End != null)
                    {
                        whereSql.Append(this.NaplnOdDo("nks", tabSpol, elm[i].Nks.Start, elm[i].Nks.End));
                    }
                }

                if (elm[i].cfu != null)
                {
                        // Each key is a column name and each value is its range. The key is
                        // checked in NaplnOdDo before it goes into the SQL.
                        foreach (var item in elm[i].cfu)
                    {
                        if (item.Value.Start != null || item.Value.End != null)
                        {
                        whereSql.Append(this.NaplnOdDo(item.Key, tabSpol, item.Value.Start, item.Value.End));
                        }
                    }
                }

                // A length of 1 means only "(" was written, so the DTO had no usable range and is
                // skipped.
                if (whereSql.Length > 1)
                {
                    // Every condition ends in " AND ", so cutting four characters removes the last
                    // "AND ". For example, "( t.nks >= '1' AND " becomes "( t.nks >= '1' " and is
                    // then closed as "...) OR ".
                    whereSqlAll.Append(whereSql.ToString().Substring(0, whereSql.Length - 4) + ") OR ");
                }
            }

            // The final cut removes the last " OR ". For example, "(a) OR (b) OR " becomes "(a) OR
            // (b)" inside the subquery.
            if (whereSqlAll.ToString().Length > 0)
            {
                where.Add($"{tabSpri}.ixs_pri in (select {tabSpol}.ixs_pri from vas.{tabSpol} {tabSpol} WHERE {whereSqlAll.ToString().Substring(0, whereSqlAll.Length - 4)})");
            }
        }

        /// <summary>
        /// Returns one condition that ends in " AND ", which the caller trims. With only an upper
        /// end it uses &lt;=, with only a lower end &gt;=, with equal ends =, and otherwise both
        /// bounds. For example, "A" to "C" on nks gives " t.nks &gt;= 'A' AND t.nks &lt;= 'C' AND
        /// ". Both ends are trimmed before they are compared and used.
        /// </summary>
        private string NaplnOdDo(string pole, string tabulka, GString str_od, GString str_do)
        {
            string where = "";
            // Throws ArgumentException before any SQL text is built when the column name is not a
            // plain identifier.
            OverNazevSloupce(pole);
            str_od = (str_od == null) ? null : str_od.Trim();
            str_do = (str_do == null) ? null : str_do.Trim();
            if (str_od == null)
            {
                where = " " + tabulka + "." + pole + " <= '" + ZdvojApostrofy(str_do) + "' AND ";
            }
            else if (str_do == null)
            {
                where = " " + tabulka + "." + pole + " >= '" + ZdvojApostrofy(str_od) + "' AND ";
            }
            else if (str_od == str_do)
            {
                where = " " + tabulka + "." + pole + " = '" + ZdvojApostrofy(str_od) + "' AND ";
            }
            else
            {
                where = " " + tabulka + "." + pole + " >= '" + ZdvojApostrofy(str_od)
                                        + "' AND " + tabulka + "." + pole + " <= '" + ZdvojApostrofy(str_do) + "' AND ";
            }
            return where;
        }

        /// <summary>
        /// Accepts only ASCII letters, digits and underscores. An empty or null name also throws.
        /// For example, "nks" and "cfu_1" pass, while "a.b" or "x y" throw.
        /// </summary>
        private static void OverNazevSloupce(string pole)
        {
            if (string.IsNullOrEmpty(pole))
                throw new ArgumentException("Column name is empty.", nameof(pole));
            foreach (char c in pole)
            {
                if (!(c == '_' || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')))
                    throw new ArgumentException("Invalid column name: " + pole, nameof(pole));
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, for example
        /// O'Neil becomes O''Neil. A null text is returned as null and is concatenated as empty
        /// text.
        /// </summary>
        private static string ZdvojApostrofy(GString hodnota)
        {
            string text = (string)hodnota;
            return text == null ? text : text.Replace("'", "''");
        }

        public string GetWhere(GString a_zacatek, GString a_nazev)
        {

            return "";
        }

        public GString RodicPreevidWhere
        {
            get { return m_PreevidWhere; }
            set { m_PreevidWhere = value; }
        }

        public GString RodicTabForWhere
        {
            get { return m_TabForWhere; }
            set { m_TabForWhere = value; }
        }

        public GString RodicColForWhere
        {
            get { return m_ColForWhere; }
            set { m_ColForWhere = value; }
        }


        public GString RodicTabName
        {
            get { return m_TabName; }
            set { m_TabName = value; }
        }

        public GString RodicNazevName
        {
            get { return m_NazevName; }
            set { m_NazevName = value; }
        }

        public GString RodicIxsName
        {
            get { return m_IxsName; }
            set { m_IxsName = value; }
        }
        /// <summary>
        /// Builds a case-insensitive match on the name column OR the ixs column of RodicTabName, so
        /// those three Rodic properties must be set first. The value is upper-cased and its quotes
        /// doubled, but no wildcards are added. For example, "ab%" becomes LIKE 'AB%' on both
        /// columns.
        /// </summary>
        public String VratWhereUpper(GString a_nazev)
        {

            return DbFunctions.Upper((string)RodicTabName + "." +
                RodicNazevName) + " LIKE " + "'" + a_nazev.ToString().ToUpper().Replace("'", "''") + "'" + " OR " +
                DbFunctions.Upper((string)RodicTabName + "." + RodicIxsName) + " LIKE " + "'" +
                a_nazev.ToString().ToUpper().Replace("'", "''") + "'";

        }

        /// <summary>
        /// Maps the session agenda type to the three-letter code used as a table prefix, for
        /// example 580 gives "vfp". Any other type gives "", which then flows into table names and
        /// parameter lookups.
        /// </summary>
        public string VratAgendu()
        {
            string l_agenda = "";
            switch (SessionInfo.TypAg.Value)
            {
                case 510:
                    l_agenda = "evz";
                    break;
                case 520:
                    l_agenda = "rza";
                    break;
                case 580:
                    l_agenda = "vfp";
                    break;
                case 620:
                    l_agenda = "epo";
                    break;
                case 890:
                    l_agenda = "mza";
                    break;
            }
            return l_agenda;
        }

        /// <summary>
        /// The `new` modifier hides the inherited Pap. The object is created on first access and
        /// kept for this instance only, not shared through the globals.
        /// </summary>
        public new GPapCommon Pap
        {
            get
            {
                if (m_Pap == null)
                {
                    m_Pap = new GPapCommon();
                }
                return m_Pap;
            }
        }
        /// <summary>
        /// RadaView, RealizatorGlob, SeparZnak, PrizNeuPrip, the ADAkce values and FinKrkKtg are
        /// per-instance fields, unlike the properties backed by the shared globals.
        /// </summary>
        public GInt16 RadaView
        {
            get { return m_RadaView; }
            set { m_RadaView = value; }
        }

        public GString RealizatorGlob
        {
            get { return m_RealizatorGlob; }
            set { m_RealizatorGlob = value; }
        }

        public void NastavRealizatorGlob(GString realizator_glob)
        {
            this.RealizatorGlob = realizator_glob;
        }

        /// <summary>
        /// The separator defaults to '|' until it is set.
        /// </summary>
        private char m_SeparZnak = '|';
        public char SeparZnak
        {
            get { return m_SeparZnak; }
            set { m_SeparZnak = value; }
        }


        private int m_PrizNeuPrip;

        public int PrizNeuPrip
        {
            get { return m_PrizNeuPrip; }
            set { m_PrizNeuPrip = value; }
        }


        private GString m_ADAkce_Msk = new GString("", 16);
        public GString ADAkce_Msk
        {
            get { return m_ADAkce_Msk; }
            set { m_ADAkce_Msk = value; }
        }

        private int m_ADAkce_Pos_A = new GInt16(0);
        public int ADAkce_Pos_A
        {
            get { return m_ADAkce_Pos_A; }
            set { m_ADAkce_Pos_A = value; }
        }

        private int m_ADAkce_Pos_X = new GInt16(0);
        public int ADAkce_Pos_X
        {
            get { return m_ADAkce_Pos_X; }
            set { m_ADAkce_Pos_X = value; }
        }

        private int m_ADAkce_Delka = new GInt16(0);
        public int ADAkce_Delka
        {
            get { return m_ADAkce_Delka; }
            set { m_ADAkce_Delka = value; }
        }

        #region globals
        /// <summary>
        /// Every property in this region reads and writes the shared GPapGlobals.Instance, so a
        /// value set here is visible to all instances. TypOkna, Pozn and RPXxxDefVkopre can only be
        /// read here.
        /// </summary>
        public bool GenIxp
        {
            get { return GPapGlobals.Instance.GenIxp; }
            set { GPapGlobals.Instance.GenIxp = value; }
        }

        public GInt16 EkoXxxRezimKniVa
        {
            get { return GPapGlobals.Instance.EkoXxxRezimKniVa; }
            set { GPapGlobals.Instance.EkoXxxRezimKniVa = value; }
        }

        public GInt16 EkoXxxRezimKni
        {
            get { return GPapGlobals.Instance.EkoXxxRezimKni; }
            set { GPapGlobals.Instance.EkoXxxRezimKni = value; }
        }
        public GInt16 TypOkna
        {
            get { return GPapGlobals.Instance.TypOkna; }
        }

        public GString Pozn
        {
            get { return GPapGlobals.Instance.Pozn; }
        }
        public GInt16 RezimProvozu
        {
            get { return GPapGlobals.Instance.RezimProvozu; }
            set { GPapGlobals.Instance.RezimProvozu = value; }
        }
        public bool GinJedeEpk
        {
            get { return GPapGlobals.Instance.GinJedeEpk; }
            set { GPapGlobals.Instance.GinJedeEpk = value; }
        }
        public GInt16 RPXxxVieVicesu
        {
            get { return GPapGlobals.Instance.RPXxxVieVicesu; }
            set { GPapGlobals.Instance.RPXxxVieVicesu = value; }
        }
        public GInt16 RPXxxRadaAcxxx
        {
            get { return GPapGlobals.Instance.RPXxxRadaAcxxx; }
            set { GPapGlobals.Instance.RPXxxRadaAcxxx = value; }
        }
        public GInt16 RPXxxVieRizsip
        {
            get { return GPapGlobals.Instance.RPXxxVieRizsip; }
            set { GPapGlobals.Instance.RPXxxVieRizsip = value; }
        }
        public GString RPXxxDefDectdg
        {
            get { return GPapGlobals.Instance.RPXxxDefDectdg; }
            set { GPapGlobals.Instance.RPXxxDefDectdg = value; }
        }
        public GString IpmIxpDen
        {
            get { return GPapGlobals.Instance.IpmIxpDen; }
            set { GPapGlobals.Instance.IpmIxpDen = value; }
        }
        public GInt16 RPInitKtg
        {
            get { return GPapGlobals.Instance.RPInitKtg; }
            set { GPapGlobals.Instance.RPInitKtg = value; }
        }
        public GInt16 RPXxxDefRunevi
        {
            get { return GPapGlobals.Instance.RPXxxDefRunevi; }
            set { GPapGlobals.Instance.RPXxxDefRunevi = value; }
        }
        public GString RPXxxDefZadkraId
        {
            get { return GPapGlobals.Instance.RPXxxDefZadkraId; }
            set { GPapGlobals.Instance.RPXxxDefZadkraId = value; }
        }
        public GInt16 RPXxxDefAcxxx
        {
            get { return GPapGlobals.Instance.RPXxxDefAcxxx; }
            set { GPapGlobals.Instance.RPXxxDefAcxxx = value; }
        }
        public bool PrizEle
        {
            get { return GPapGlobals.Instance.PrizEle; }
            set { GPapGlobals.Instance.PrizEle = value; }
        }
        public GInt16 CanOvce
        {
            get { return GPapGlobals.Instance.CanOvce; }
            set { GPapGlobals.Instance.CanOvce = value; }
        }
        public GInt16 RPXxxDefVkopre
        {
            get { return GPapGlobals.Instance.RPXxxDefVkopre; }
        }

        public GString RadaPrefix
        {
            get { return GPapGlobals.Instance.RadaPrefix; }
            set { GPapGlobals.Instance.RadaPrefix = value; }
        }
        /// <summary>
        /// RadaSur maps to the shared member named Sur, not to a member called RadaSur.
        /// </summary>
        public GInt16 RadaSur
        {
            get { return GPapGlobals.Instance.Sur; }
            set { GPapGlobals.Instance.Sur = value; }
        }
        public GString RadaSuffix
        {
            get { return GPapGlobals.Instance.RadaSuffix; }
            set { GPapGlobals.Instance.RadaSuffix = value; }
        }
        public GString RadaRcpPrefix
        {
            get { return GPapGlobals.Instance.RadaRcpPrefix; }
            set { GPapGlobals.Instance.RadaRcpPrefix = value; }
        }
        public GString RadaRcpSuffix
        {
            get { return GPapGlobals.Instance.RadaRcpSuffix; }
            set { GPapGlobals.Instance.RadaRcpSuffix = value; }
        }

        public GString Realizator
        {
            get { return GPapGlobals.Instance.Realizator; }
            set { GPapGlobals.Instance.Realizator = value; }
        }
        public GString RadaNazev
        {
            get { return GPapGlobals.Instance.RadaNazev; }
            set { GPapGlobals.Instance.RadaNazev = value; }
        }
        public bool DoADA
        {
            get { return GPapGlobals.Instance.DoADA; }
            set { GPapGlobals.Instance.DoADA = value; }
        }
        public GInt16 RPXxxDefZadkra
        {
            get { return GPapGlobals.Instance.RPXxxDefZadkra; }
            set { GPapGlobals.Instance.RPXxxDefZadkra = value; }
        }
        public GInt16 NadTyp01
        {
            get { return GPapGlobals.Instance.NadTyp01; }
            set { GPapGlobals.Instance.NadTyp01 = value; }
        }
        public GInt16 NadTyp02
        {
            get { return GPapGlobals.Instance.NadTyp02; }
            set { GPapGlobals.Instance.NadTyp02 = value; }
        }
        public GInt16 NadTyp03
        {
            get { return GPapGlobals.Instance.NadTyp03; }
            set { GPapGlobals.Instance.NadTyp03 = value; }
        }


        #endregion globals

        public GString PodminkaEss
        {
            get
            {
                return GPapGlobals.Instance.PodminkaEss;
            }
            set
            {
                GPapGlobals.Instance.PodminkaEss = value;
            }
        }
        /// <summary>
        /// -1 means not yet loaded. The first read parses the xxx_rad_gnacpr parameter from
        /// NactiParam and caches it for this instance. Setting -1 forces a reload, and a parameter
        /// whose value is itself -1 is read again on every get. The three properties below follow
        /// the same pattern with their own parameter names.
        /// </summary>
        private GInt16 m_RPXxxRadGnacpr = -1;
        public GInt16 RPXxxRadGnacpr
        {
            get
            {
                if (m_RPXxxRadGnacpr == -1)
                    m_RPXxxRadGnacpr = GInt16.Parse(NactiParam("xxx_rad_gnacpr"));
                return m_RPXxxRadGnacpr;
            }
            set { m_RPXxxRadGnacpr = value; }
        }
        private GInt16 m_RPXxxRadGnabfi = -1;
        public GInt16 RPXxxRadGnabfi
        {
            get
            {
                if (m_RPXxxRadGnabfi == -1)
                    m_RPXxxRadGnabfi = GInt16.Parse(NactiParam("xxx_rad_gnabfi"));
                return m_RPXxxRadGnabfi;
            }
            set { m_RPXxxRadGnabfi = value; }
        }
        private GInt16 m_RPXxxRadUvoppr = -1;
        public GInt16 RPXxxRadUvoppr
        {
            get
            {
                if (m_RPXxxRadUvoppr == -1)
                    m_RPXxxRadUvoppr = GInt16.Parse(NactiParam("xxx_rad_uvoppr"));
                return m_RPXxxRadUvoppr;
            }
            set { m_RPXxxRadUvoppr = value; }
        }
        private GInt16 m_RPXxxRadGvycza = -1;
        public GInt16 RPXxxRadGvycza
        {
            get
            {
                if (m_RPXxxRadGvycza == -1)
                    m_RPXxxRadGvycza = GInt16.Parse(NactiParam("xxx_rad_gvycza"));
                return m_RPXxxRadGvycza;
            }
            set { m_RPXxxRadGvycza = value; }
        }

        private int m_FinKrkKtg;

        public int FinKrkKtg
        {
            get { return m_FinKrkKtg; }
            set { m_FinKrkKtg = value; }
        }

        public GPapDashboardDto DashBoardData
        {
            get { return GPapGlobals.Instance.DashBoardData; }
            set { GPapGlobals.Instance.DashBoardData = value; }
        }

        public GString IxpDenSave
        {
            get
            {
                return GPapGlobals.Instance.IxpDenSave;
            }
            set
            {
                GPapGlobals.Instance.IxpDenSave = value;
            }
        }
        public GString IxpDenAkt
        {
            get
            {
                return GPapGlobals.Instance.IxpDenAkt;
            }
            set
            {
                GPapGlobals.Instance.IxpDenAkt = value;
            }
        }
        public GString RozWhereDectdg
        {
            get
            {
                return GPapGlobals.Instance.RozWhereDectdg;
            }
            set
            {
                GPapGlobals.Instance.RozWhereDectdg = value;
            }
        }
        /// <summary>
        /// An empty shared value falls back to VratTypMin. The result is not stored, so every such
        /// read runs the query again.
        /// </summary>
        public GString RozWhereDectdgMin
        {
            get
            {
                if (!GPapGlobals.Instance.RozWhereDectdgMin.IsNullOrEmpty)
                    return GPapGlobals.Instance.RozWhereDectdgMin;
                else
                    return VratTypMin();
            }
            set
            {
                GPapGlobals.Instance.RozWhereDectdgMin = value;
            }
        }
        public GString PodminkaCDuz
        {
            get
            {
                return GPapGlobals.Instance.PodminkaCDuz;
            }
            set
            {
                GPapGlobals.Instance.PodminkaCDuz = value;
            }
        }
        public GString PapWhereInitOk
        {
            get
            {
                return GPapGlobals.Instance.PapWhereInitOk;
            }
            set
            {
                GPapGlobals.Instance.PapWhereInitOk = value;
            }
        }

        /// <summary>
        /// "vfp" gives "DT" and "epo" gives "PO". Every other code, including "", gives "VZ".
        /// </summary>
        public string VratZkratkuAgendy(string l_agenda)
        {
            string zkratka = "VZ";

            switch ((string)l_agenda)
            {

                case "vfp":
                    zkratka = "DT";
                    break;

                case "epo":
                    zkratka = "PO";
                    break;
            }

            return zkratka;
        }

        /// <summary>
        /// Derives the agenda and its lower-case abbreviation, for example "epo" gives "po".
        /// GPapParams then looks up the named value using the configuration and the shared AllFalse
        /// flag. Reading AllFalse may build the globals.
        /// </summary>
        public string NactiParam(string jmeno)
        {
            string l_agenda = VratAgendu();
            string l_zkratka = VratZkratkuAgendy(l_agenda).ToLower();
            string l_param = new GPapParams(base.Configuration, l_agenda, l_zkratka, GPapGlobals.Instance.AllFalse).VratParam(jmeno);
            return l_param;
        }

        public GString WhereSeznam
        {
            get
            {
                return GPapGlobals.Instance.WhereSeznam;
            }
            set
            {
                GPapGlobals.Instance.WhereSeznam = value;
            }
        }
        public GString WhereSeznamDok
        {
            get
            {
                return GPapGlobals.Instance.WhereSeznamDok;
            }
            set
            {
                GPapGlobals.Instance.WhereSeznamDok = value;
            }
        }
        public GString WhereSeznamAllDok
        {
            get
            {
                return GPapGlobals.Instance.WhereSeznamAllDok;
            }
            set
            {
                GPapGlobals.Instance.WhereSeznamAllDok = value;
            }
        }
        public GString WhereSeznam06
        {
            get
            {
                return GPapGlobals.Instance.WhereSeznam06;
            }
            set
            {
                GPapGlobals.Instance.WhereSeznam06 = value;
            }
        }
        public GString WhereSeznamUchazeci
        {
            get
            {
                return GPapGlobals.Instance.WhereSeznamUchazeci;
            }
            set
            {
                GPapGlobals.Instance.WhereSeznamUchazeci = value;
            }
        }

        /// <summary>
        /// Always queries vas.vfpctdg, whatever the agenda. RPXxxDefDectdg is inserted as written
        /// into the IN list, so it must hold a list that is valid there. An empty result is
        /// normalised to an empty GString.
        /// </summary>
        public GString VratTypMin()
        {
            GString l_type = base.SelectImmediateString("SELECT MIN(typ_dgr) FROM vas.vfpctdg vfpctdg "
                + " WHERE vfpctdg.k_v IN ( " + RPXxxDefDectdg + " ) ");
            if (l_type.IsNullOrEmpty)
                l_type = new GString("");
            return l_type;
        }
    }
}
