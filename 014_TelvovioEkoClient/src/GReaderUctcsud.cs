namespace Telvovio.Eko.Client
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Eko.Interface;
    
    /// <summary>
    /// Nećtecka s éíselníkem sudù
    /// </summary>
    [GDataReader.DataSource(typeof(IGUctcsud), typeof(GUctcsudDataSet.SeznamDataTable), typeof(FilterUctcsud))]
    [GDataReader.Field("druh_sud", IsKey = true)]
    [GDataReader.Field("druh_sud_txt")]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("druh_sud")]
    [GDataReader.Filter("druh_sud_txt")]
    [GDataReader.FilterNeurceno("druh_sud")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
    public class GReaderUctcsud : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        
        /// <summary>
        /// Reference na WS (BL) ÈteckyUctcsud
        /// </summary>
        private IGUctcsud m_Reader = null;

        /// <summary>
        /// Reference na WS (BL) ÈteckyUctcsud
        /// </summary>
        protected virtual IGUctcsud Reader { 
            get {
                if (m_Reader == null) m_Reader = (IGUctcsud)UserProcess.CreateObject(typeof(IGUctcsud)); 
                return m_Reader; 
            }
            set { m_Reader = value; }
        }

        /// <summary>
        /// Data v datovém objektu
        /// </summary>
        public Dto Data = new Dto();

        #region Zdrojov· data
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="userProcess">Pomocný objekt pro exekuci</param>
        public GReaderUctcsud(GUserProcess userProcess)
            : 
            base(userProcess)
        {
        }

        /// <summary>
        /// Vytvo¯Ìobject s daty nasatvenÈho akstuÆlnÌho ¯·dku
        /// </summary>
        public override object GetDto()
        {
            return Data;
        }
        
            /// <summary>
            ///  Druh souboru: 0 - vöechny, 1 - nÏkterÈ
            /// primary key sloupec
            /// </summary>
            [Field(IsKey = true)]
            public GInt16 DruhSud
            {
                get { return GInt16.Parse(Data.druh_sud, true); }
            }
            
            /// <summary>
            ///  Text druhu souboru
            /// 
            /// </summary>
            [Field]
            public GString DruhSudTxt
            {
                get { return GString.Parse(Data.druh_sud_txt, 50, true); }
            }
            
            /// <summary>
            ///  PoËet soubor˘: -1 - vöechny, 0 - vybranÈ, >0 - minim·lnÌ poËet soubor˘
            /// 
            /// </summary>
            [Field]
            public GInt16 KV
            {
                get { return GInt16.Parse(Data.k_v, true); }
            }
            
        /// <summary>
        /// Vymazno pole datov˝ch sloupc˘
        /// </summary>
        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        /// <summary>
        /// Hledacì ‰ablona 
        /// </summary>
        [Filter(FilterColumn = "druh_sud")]
        public GBaseFilter<GInt16> FilterDruhSud
        {
            get
            {
                return m_FilterDruhSud;
            }

            set
            {
                m_FilterDruhSud = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        private GBaseFilter<GInt16> m_FilterDruhSud = new GBaseFilter<GInt16> ();
        
        /// <summary>
        /// Hledacì ‰ablona 
        /// </summary>
        [Filter(FilterColumn = "druh_sud_txt")]
        public GBaseFilter<GString> FilterDruhSudTxt
        {
            get
            {
                return m_FilterDruhSudTxt;
            }

            set
            {
                m_FilterDruhSudTxt = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        private GBaseFilter<GString> m_FilterDruhSudTxt = new GBaseFilter<GString> ();
        
        /// <summary>
        /// Filtr Nerceno
        /// </summary>
        private bool m_FilterNeurceno = default(bool);
        
        /// <summary>
        /// Filtr Nerceno
        /// </summary>
        [Filter]
        public bool FilterNeurceno
        {
            get
            {
                return m_FilterNeurceno;
            }

            set
            {
                m_FilterNeurceno = value;
            }
        }
        
        /// <summary>
        /// Vrati pole filtr˘ v podobÏ vhodnÈ pro odeslani dotazu ze serveru
        /// </summary>
        protected virtual GFilter<FilterUctcsud>[] GetFilters()
        {
            return new GFilter<FilterUctcsud>[] {new GFilter<FilterUctcsud, GInt16>(FilterUctcsud.druh_sud, FilterDruhSud), new GFilter<FilterUctcsud, GString>(FilterUctcsud.druh_sud_txt, FilterDruhSudTxt), ((FilterNeurceno)
                        ? (new GFilter<FilterUctcsud, GInt16>(FilterUctcsud.druh_sud, OperatorEnum.GreaterThan, new GInt16(0)))
                        : (new GFilter<FilterUctcsud, GInt16>(FilterUctcsud.druh_sud)))}
                ;
        }
        
        /// <summary>
        /// Vytvo¯Ì objekt ¯Ìdicci platformy p¯enöejcÌ filtry a dalöÌ vlastnoti pochopitelnÈ pro tuto platormu
        /// </summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            GAppLogicDataRequest<GFilter<FilterUctcsud>> r = new GAppLogicDataRequest<GFilter<FilterUctcsud>>();
            r.Filters = GetFilters();
            return r;
        }

        /// <summary>
        /// ZÌskÏnÌ dat z DB WS
        /// </summary>
        /// <returns></returns>
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        /// <summary>
        /// CtenÌ dat s vyuûitÌm filtr˘
        /// </summary>
        public GUctcsudDataSet.SeznamDataTable ReadData(params GFilter<FilterUctcsud>[] filters)
        {
            GFilter<FilterUctcsud>[] newFilters = GFilter<FilterUctcsud>.JoinFilters(GetFilters(), filters);
            //V˝slednÈ filtry jsou sklßdanÈ z t.z. standardnÌch v Reader.xml + tÏch, co jsou advanced filtry v AdvCfg/xx.xml + jeötÏ tÏch, co se dajÌ do metody (toto obvykle pouûije plugin)
            return ReadDbDataFiltered(newFilters);
        }

        /// <summary>
        /// Provede ëteckˆ dotaz za pouûitÌ p¯edan˝ch filtr˘, z ne kter˝ch je vybran která sloûka Where se berouce mÌsto toho co je uvedeno v XML
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual GUctcsudDataSet.SeznamDataTable ReadDbDataFiltered( params GFilter<FilterUctcsud>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        /// <summary>
        /// Comm verze Readeru
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) //Proä strÈduje Commůव IGAppLogic[Request|Data]? -> Umoûnuje propagovat request i response z CF aû na Server, kter˝ tak mÙûe ¯ıdit driver atd...
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterUctcsud>>)c);
        }

        /// <summary>
        /// Comm verze v˝slednÈho metodu Ëtenu
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterUctcsud>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row)
        {
            GUctcsudDataSet.SeznamRow l_R = (GUctcsudDataSet.SeznamRow)row;
            Data.druh_sud = l_R.druh_sud;
            Data.druh_sud_txt = l_R.druh_sud_txt.Trimmed;
            Data.k_v = l_R.k_v;
        }
        
        public void CopyFrom(GReaderUctcsud from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        /// <summary>
        /// SetValidData - nast. data
        /// </summary>
        /// <returns>true, pokud se poda¯ilo vöe nastavit a tudÌû vöechny data existujÌ</returns>
        public bool SetValidData(GInt16 druh_sud, GString druh_sud_txt, GInt16 k_v)
        {
            if ((druh_sud == null) || (druh_sud.IsNull))
            {
                Clear(); 
                return false;
            }
            Data.druh_sud = druh_sud;
            Data.druh_sud_txt = druh_sud_txt;
            Data.k_v = k_v;
            
            m_bDataValid = true;
            
            return true;
        }
        
        /// <summary>
        /// SetValidData - z·kladnÌ data - primary key sloupec
        /// </summary>
        /// <returns>true, pokud se poda¯ilo vöe nastavit a tudÌû vöechny data existujÌ</returns>
        public bool SetValidData(GInt16 druh_sud)
        {
            if ((druh_sud == null) || (druh_sud.IsNull))
            {
                Clear(); 
                return false;
            }
            
            if (DataValid && druh_sud.Equals(Data.druh_sud)) return true;
            
            GUctcsudDataSet.SeznamDataTable dt = ReadDbDataFiltered(
                new GFilter<FilterUctcsud>(FilterUctcsud.druh_sud, druh_sud)
            );

            return SetValidData(dt);
        }

        /// <summary>
        /// SetValidData - z nalezenÈho jednoho z·znamu. 
        /// </summary>
        /// <param name="keys">Primary key, odpov Ìdajici metodÏ Read()</param>
        public override void SetValidDataFromKeys(params string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        /// <summary>
        /// Jednoduch· verze validace dat proti DB
        /// </summary>
        /// <param name="o">objekt s primary key</param>
        /// <returns></returns>
        override public object Verify(object o)
        {
            return Verify((Dto)o);
        }

        /// <summary>
        /// Jednoduch· verze validace dat proti DB
        /// </summary>
        /// <param name="o">objekt s primary key</param>
        /// <returns></returns>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.druh_sud);
            return Data;
        }
        
        /// <summary>
        /// Datov· tÜÌda pro p¯enos dat
        /// </summary>
        public class Dto : IGDto
        {
            /// <summary>
            /// Druh souboru: 0 - vöechny, 1 - nÏkterÈ
            /// </summary>
            [GKey]
            public GInt16 druh_sud;
            
            /// <summary>
            /// Text druhu souboru
            /// </summary>
            public GString druh_sud_txt;
            
            /// <summary>
            /// PoËet soubor˘: -1 - vöechny, 0 - vybranÈ, >0 - minim·lnÌ poËet soubor˘
            /// </summary>
            public GInt16 k_v;
            #endregion Zdrojov· data
        }

    }
}
