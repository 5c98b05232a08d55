using System;

using System.ComponentModel;
using System.Data;

using Telvovio.General;
//using Telvovio.General.IO; // namespace declared by no part
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;
//using Telvovio.ControlsLogic.Interface.GGinspodDataSetTableAdapters; // namespace declared by no part

namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// Klient třídy GGinspodost
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.50.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGGinspod), typeof(GGinspodDataSet.SeznamDataTable), typeof(FilterGinspod))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ixs_su", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("poznamka")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("zkratka")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nazev", 31850004, 80)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ofic_nazev", 31850116, 120)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("ixs_su")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("poznamka")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("zkratka")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("nazev")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("ofic_nazev")]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("PovoleneSuUzlu", FilterType=typeof(Telvovio.General.GBoolean), IsValueFilter=true)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("PridruzenaStrediska", FilterType=typeof(Telvovio.General.GBoolean), IsValueFilter=true, DefaultValue=false)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("CiziStrediska", FilterType=typeof(Telvovio.General.GBoolean), IsValueFilter=true, DefaultValue=false)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("priz_servis", FilterType=typeof(Telvovio.General.GInt16), DefaultValue=0)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("NullPid", FilterType=typeof(Telvovio.General.GBoolean), IsValueFilter=true, DefaultValue=false)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("GpcIcoOrSharedIco", FilterType=typeof(Telvovio.General.GBoolean), IsValueFilter=true, DefaultValue=false)]
    [Telvovio.General.ApplicationClient.GDataReader.Filter("IcoOrSharedIco", FilterType=typeof(Telvovio.General.GString), IsValueFilter=true)]
    [Telvovio.General.ApplicationClient.GDataReader.Dependancy("ico", typeof(GReaderGinsico), ExtField="ico", MyFilter="ico")]
    public class GReaderGinspod : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        /// <summary>
        /// Třída pro přenášení dat
        /// </summary>
        public class Dto : IGDto
        {
            /// <summary>
            /// Zkratka ústavního pracoviště, klíčová položka
            /// </summary>
            [Telvovio.General.GKeyAttribute()]
            public GString ixs_su;
            
            /// <summary>
            /// Aktivita položky
            /// </summary>
            public GInt16 aktivita;

            /// <summary>
            /// Poznámka
            /// </summary>
            public GString poznamka;
            
            /// <summary>
            /// Zkrácený název funkčního místa
            /// </summary>
            public GString zkratka;

            /// <summary>
            /// Název ústavního pracoviště
            /// </summary>
            public GString nazev;
            
            /// <summary>
            /// Úřední název pracoviště
            /// </summary>
            public GString ofic_nazev;

        }

        private IGGinspod m_Reader;
        /// <summary>
        /// Instance třídy servisní třídy
        /// </summary>
        protected virtual IGGinspod Reader
        {
            get
            {
                if (this.m_Reader == null)
                    this.m_Reader = (IGGinspod)UserProcess.CreateObject(typeof(IGGinspod));
                return this.m_Reader;
            }
            set
            {
                this.m_Reader = value;
            }
        }

        public Dto Data = new Dto();

        private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixs_su")]
        public GBaseFilter<GString> FilterIxsSu
        {
            get
            {
                return this.m_FilterIxsSu; }
            set { this.m_FilterIxsSu = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get
            {
                return this.m_FilterAktivita; }
            set { this.m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka
        {
            get
            {
                return this.m_FilterPoznamka; }
            set { this.m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "zkratka")]
        public GBaseFilter<GString> FilterZkratka
        {
            get
            {
                return this.m_FilterZkratka; }
            set { this.m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get
            {
                return this.m_FilterNazev; }
            set { this.m_FilterNazev = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GBaseFilter<GString> m_FilterOficNazev = new GBaseFilter<GString>();

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ofic_nazev")]
        public GBaseFilter<GString> FilterOficNazev
        {
            get
            {
                return this.m_FilterOficNazev; }
            set { this.m_FilterOficNazev = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GValueFilter<GBoolean> m_FilterPovoleneSuUzlu = new GValueFilter<GBoolean>();

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "PovoleneSuUzlu")]
        public GValueFilter<GBoolean> FilterPovoleneSuUzlu
        {
            get
            {
                return this.m_FilterPovoleneSuUzlu; }
            set { this.m_FilterPovoleneSuUzlu = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GValueFilter<GBoolean> m_FilterPridruzenaStrediska = new GValueFilter<GBoolean>(false);

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "PridruzenaStrediska")]
        public GValueFilter<GBoolean> FilterPridruzenaStrediska
        {
            get
            {
                return this.m_FilterPridruzenaStrediska; }
            set { this.m_FilterPridruzenaStrediska = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GValueFilter<GBoolean> m_FilterCiziStrediska = new GValueFilter<GBoolean>(false);

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "CiziStrediska")]
        public GValueFilter<GBoolean> FilterCiziStrediska
        {
            get
            {
                return this.m_FilterCiziStrediska; }
            set { this.m_FilterCiziStrediska = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GBaseFilter<GInt16> m_FilterPrizServis = new GBaseFilter<GInt16>(0);

        /// <summary>
        /// Filtr Jen servisní placené střediska
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "priz_servis")]
        public GBaseFilter<GInt16> FilterPrizServis
        {
            get
            {
                return this.m_FilterPrizServis; }
            set { this.m_FilterPrizServis = GAppLogicClient.CheckNullFilter(value); 
            }

        }
        private GValueFilter<GBoolean> m_FilterNullPid = new GValueFilter<GBoolean>(false);

        /// <summary>
        /// Filtr  pro zpřesnění dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "NullPid")]
        public GValueFilter<GBoolean> FilterNullPid
        {
            get
            {
                return this.m_FilterNullPid; }
            set { this.m_FilterNullPid = GAppLogicClient.CheckNullFilter(value); 
            }

        }

    public GReaderGinspod(GUserProcess userProcess) 
        : base(userProcess)
    {
    }

    /// <summary>
    /// vrátí záznam s daty uloženými v této třídě.
    /// Vhodný pro přenos přes WCF
    /// </summary>
    /// <returns></returns>
    public override object GetDto()
    {
        return this.Data;
    }


    /// <summary>
    /// Zkratka ústavního pracoviště, klíčová položka
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
    public GString IxsSu
    {
        get
        {
            return GString.Parse(Data.ixs_su, 12);
        }
    }
    /// <summary>
    /// Aktivita položky
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GInt16 Aktivita
    {
        get
        {
            return GInt16.Parse(Data.aktivita);
        }
    }
    /// <summary>
    /// Poznámka
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GString Poznamka
    {
        get
        {
            return GString.Parse(Data.poznamka, 254);
        }
    }
    /// <summary>
    /// Zkrácený název funkčního místa
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GString Zkratka
    {
        get
        {
            return GString.Parse(Data.zkratka, 16);
        }
    }
    /// <summary>
    /// Název ústavního pracoviště
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GString Nazev
    {
        get
        {
            return GString.Parse(Data.nazev, 25);
        }
    }
    /// <summary>
    /// Úřední název pracoviště
    /// </summary>
    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GString OficNazev
    {
        get
        {
            return GString.Parse(Data.ofic_nazev, 100);
        }
    }

    protected override void InternalClear()
    {
        this.Data = new Dto();
    }
    
    protected virtual GFilter<FilterGinspod>[] GetFilters()
    {
        return new GFilter<FilterGinspod>[] {
            new GFilter<FilterGinspod, GString>(FilterGinspod.ixs_su, this.FilterIxsSu),
            new GFilter<FilterGinspod, GInt16>(FilterGinspod.aktivita, this.FilterAktivita),
            new GFilter<FilterGinspod, GString>(FilterGinspod.poznamka, this.FilterPoznamka),
            new GFilter<FilterGinspod, GString>(FilterGinspod.zkratka, this.FilterZkratka),
            new GFilter<FilterGinspod, GString>(FilterGinspod.nazev, this.FilterNazev),
            new GFilter<FilterGinspod, GString>(FilterGinspod.ofic_nazev, this.FilterOficNazev),
            new GFilter<FilterGinspod, GBoolean>(FilterGinspod.PovoleneSuUzlu, this.FilterPovoleneSuUzlu),
            new GFilter<FilterGinspod, GBoolean>(FilterGinspod.PridruzenaStrediska, this.FilterPridruzenaStrediska),
            new GFilter<FilterGinspod, GBoolean>(FilterGinspod.CiziStrediska, this.FilterCiziStrediska),
            new GFilter<FilterGinspod, GInt16>(FilterGinspod.priz_servis, this.FilterPrizServis),
            new GFilter<FilterGinspod, GBoolean>(FilterGinspod.NullPid, this.FilterNullPid)
            };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<FilterGinspod>> {
                Filters = this.GetFilters()
                };
    }

    protected override DataTable ReadDbData()
    {
        return this.ReadDbDataFiltered(GetFilters());
    }

    /// <summary>
    /// Čte data z databázové tabulky metody ReadData
    /// <param name="filters">Filtr pro omezení čtených záznamů</param>
    /// <returns>Vrací data zk databázové tabulky</returns>
    /// </summary>
    public GGinspodDataSet.SeznamDataTable ReadData(params GFilter<FilterGinspod>[] filters)
    {
        return this.ReadDbDataFiltered(GFilter<FilterGinspod>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// Čte data z databázové tabulky metody ReadData filtrovaná filtrem Filter
    /// <returns>Vrací data zk databázové tabulky</returns>
    /// </summary>
    protected virtual GGinspodDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinspod>[] filters)
    {
        try
        {
            this.OnDbReadStart();

            return this.Reader.GetData(filters.Shrink());
            

        }
        finally
        {
            this.OnDbReadEnd();
        }
    }
    
    /// <summary>
    /// Čte data ze servisní vrstvy.
    /// <returns>Data dodaná aplikační logikou.</returns>
    /// </summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
        return ReadData((GAppLogicDataRequest<GFilter<FilterGinspod>>) c);
    }

    /// <summary>
    /// Čte data ze servisní vrstvy.
    /// <param name="c">Filtry</param>
    /// <returns>Data dodaná aplikační logikou.</returns>
    /// </summary>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinspod>> c)
    {
        return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }


    protected override void InternalSetData(DataRow row)
    {
        GGinspodDataSet.SeznamRow typedRow = (GGinspodDataSet.SeznamRow)row;
        Data.ixs_su = typedRow.ixs_su.Trimmed;
        Data.aktivita = typedRow.aktivita;
        Data.poznamka = typedRow.poznamka.Trimmed;
        Data.zkratka = typedRow.zkratka.Trimmed;
        Data.nazev = typedRow.nazev.Trimmed;
        Data.ofic_nazev = typedRow.ofic_nazev.Trimmed;
    }

    public void CopyFrom(GReaderGinspod from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Zeptá se na jeden záznam se zadaným klíčem
    /// <param name="ixs_su">Zkratka ústavního pracoviště, klíčová položka</param>
    /// <param name="aktivita">Aktivita položky</param>
    /// <param name="poznamka">Poznámka</param>
    /// <param name="zkratka">Zkrácený název funkčního místa</param>
    /// <param name="nazev">Název ústavního pracoviště</param>
    /// <param name="ofic_nazev">Úřední název pracoviště</param>
    /// <returns>vrací True pokud byly nalezeny data</returns>
    /// </summary>
    public bool SetValidData(GString ixs_su, GInt16 aktivita, GString poznamka, GString zkratka, GString nazev, GString ofic_nazev)
    {
        if (ixs_su == null || ixs_su.IsNull)
        {
            Clear();
            return false;
        }
        Data.ixs_su = ixs_su;
        Data.aktivita = aktivita;
        Data.poznamka = poznamka;
        Data.zkratka = zkratka;
        Data.nazev = nazev;
        Data.ofic_nazev = ofic_nazev;

        m_bDataValid = true;
        return true;
    }
    /// <summary>
    /// Zeptá se na jeden záznam se zadaným klíčem
    /// <param name="ixs_su">Zkratka ústavního pracoviště, klíčová položka</param>
    /// <returns>vrací True pokud byly nalezeny data</returns>
    /// </summary>
    public bool SetValidData(GString ixs_su)
    {
        if (ixs_su == null || ixs_su.IsNull)
        {
            Clear();
            return false;
        }

        if (DataValid && ixs_su.Equals(Data.ixs_su))
            return true;

        GGinspodDataSet.SeznamDataTable dt = ReadDbDataFiltered(FilterGinspod.ixs_su.FilterEqual(ixs_su));
        return this.SetValidData(dt);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
        this.SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
        return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o)
    {
        this.SetValidData(o.ixs_su);
        return Data;
    }

    /// <summary>
    /// Čte data z databázové tabulky metody ReadData
    /// <param name="filters">Filtr pro omezení čtených záznamů</param>
    /// <param name="filtersFun">FilterFun pro omezení čtených záznamů</param>
    /// <returns>Vrací data zk databázové tabulky</returns>
    /// </summary>
    public GGinspodDataSet.SeznamDataTable ReadData(GFilter<FilterGinspod>[] filters, GFilter<FilterGinsfun>[] filtersFun)
    {
        return this.ReadDbDataFiltered(GFilter<FilterGinspod>.JoinFilters(GetFilters(), filters), filtersFun);
    }

    /// <summary>
    /// Čte data z databázové tabulky metody ReadData filtrovaná filtrem Filter
    /// <returns>Vrací data zk databázové tabulky</returns>
    /// </summary>
    protected GGinspodDataSet.SeznamDataTable ReadDbDataFiltered(GFilter<FilterGinspod>[] filters, GFilter<FilterGinsfun>[] filtersFun)
    {
        try
        {
            this.OnDbReadStart();
            return this.Reader.GetData(filters.Shrink(), filtersFun.Shrink());
        }
        finally
        {
            this.OnDbReadEnd();
        }
    }

    }
}
