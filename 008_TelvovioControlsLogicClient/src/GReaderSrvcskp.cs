namespace Telvovio.ControlsLogic.Client
{
    #region GReaderSrvcskp
    /// <summary>
    /// Načítač dat 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGSrvcskp), typeof(Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSrvcskp))]
    
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("skp_akce", IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("skp_akce_txt", 31850056, 100)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("skp_akce")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("skp_akce_txt")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
    public class GReaderSrvcskp : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {

        #region Reader
        private Telvovio.ControlsLogic.Interface.IGSrvcskp m_Reader;
        /// <summary>
        /// Reader, který je služebním objektem načítače.
        /// </summary>
        protected virtual Telvovio.ControlsLogic.Interface.IGSrvcskp Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (Telvovio.ControlsLogic.Interface.IGSrvcskp)this.UserProcess.CreateObject(
                      typeof(Telvovio.ControlsLogic.Interface.IGSrvcskp));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        #endregion

        /// <summary>
        /// Data načítače
        /// </summary>
        public Dto Data = new Dto();

        #region Filters

        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSkpAkce = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSkpAkceTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        #endregion

        #region Construktor
        /// <summary>
        /// Konstruktuje novou instanci, která obsluhuje komponentu načítače dat.
        /// </summary>
        public GReaderSrvcskp(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
        {
            
        }
        #endregion

        /// <summary>
        ///  <inheritdoc/>
        /// </summary>
        public override object GetDto()
        {
            return this.Data;
        }

        #region Properties
        /// <summary>
        /// primary key
        /// </summary>
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey = true)]
        public Telvovio.General.GString SkpAkce
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.skp_akce, 6, true); 
            }
        }

        /// <summary>
        /// popis akce
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GString SkpAkceTxt
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.skp_akce_txt, 50, true); 
            }
        }

        /// <summary>
        /// Pro kterou verzi funkce je daný kód určen ((0 - Samostatná verze), (1 - Verze pro GINu), (-1 - oba druhy))
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GInt16 KV
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.k_v, true); 
            }
        }
        #endregion

        /// <summary>
        ///  <inheritdoc/>
        /// </summary>
        protected override void InternalClear()

        {
            this.Data = new Dto();
        }

        #region Filter properties

        /// <summary>
        /// primary key
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "skp_akce")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterSkpAkce
        {
            get { return m_FilterSkpAkce; }
            set { m_FilterSkpAkce = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// popis akce
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "skp_akce_txt")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterSkpAkceTxt
        {
            get { return m_FilterSkpAkceTxt; }
            set { m_FilterSkpAkceTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// Pro kterou verzi funkce je daný kód určen ((0 - Samostatná verze), (1 - Verze pro GINu), (-1 - oba druhy))
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "k_v")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterKV
        {
            get { return m_FilterKV; }
            set { m_FilterKV = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion

        /// <summary>
        /// Verze filtrů pro načítače
        /// </summary>
        protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>[] GetFilters() 
        {
            return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>[]
            {
                new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSrvcskp)(0), this.FilterSkpAkce )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSrvcskp)(1), this.FilterSkpAkceTxt )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp, Telvovio.General.GInt16>((Telvovio.ControlsLogic.Interface.FilterSrvcskp)(2), this.FilterKV )
            };
        }

        /// <summary>
        /// Creates a request for server reader
        /// </summary>
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>> req = 
                new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>>();
            req.Filters = this.GetFilters();

            return req;
        }


        /// <summary>
        ///  <inheritdoc/>
        /// </summary>
        protected override System.Data.DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(GetFilters());
        }

        /// <summary>
        /// Načte data
        /// </summary>
        public Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamDataTable ReadData(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>.JoinFilters(GetFilters(), filters));
        }

        /// <summary>
        /// Načte data dle filteru
        /// </summary>
        protected virtual Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamDataTable ReadDbDataFiltered(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return this.Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }

        /// <summary>
        ///  <inheritdoc/>
        /// </summary>
        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(
          Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            return this.ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>>)c);
        }

        /// <summary>
        /// Načtení na základě requestu z AppMapu
        /// </summary>
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GReaderSrvcskp.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderSrvcskp.Dto>(c,
            Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
        }

        /// <summary>
        /// Nastavení DTO dat podle datového řádku z DB.
        /// </summary>
        protected override void InternalSetData(System.Data.DataRow row)
        {
            Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamRow r = (Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamRow)row;
            Data.skp_akce = r.skp_akce.Trimmed; 
            Data.skp_akce_txt = r.skp_akce_txt.Trimmed; 
            Data.k_v = r.k_v; 
        }

        /// <summary>
        /// Kopíruje naplněná data z jiného klienta.
        /// </summary>
        public void CopyFrom(GReaderSrvcskp from)
        {
            this.Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastaví data manuálně.
        /// </summary>
        public bool SetValidData( Telvovio.General.GString skp_akce,  Telvovio.General.GString skp_akce_txt,  Telvovio.General.GInt16 k_v )
        {
            if (skp_akce == null || skp_akce.IsNull) { Clear(); return false; }
            Data.skp_akce = skp_akce;
            Data.skp_akce_txt = skp_akce_txt;
            Data.k_v = k_v;
            this.m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Načte a nastaví data podle primárního klíče.
        /// </summary>
        public bool SetValidData( Telvovio.General.GString skp_akce )
        {
            if (skp_akce == null || skp_akce.IsNull) { Clear(); return false; }

            if (DataValid && skp_akce.Equals(Data.skp_akce)) return true;

            // prostě načti
            Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamDataTable table = 
                ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSrvcskp>(
                (Telvovio.ControlsLogic.Interface.FilterSrvcskp)(0), skp_akce ));
            return this.SetValidData(table);
        }

        /// <summary>
        ///  <inheritdoc/>
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(
             Telvovio.General.GString.Parse(keys[0])
            );
        }

        /// <summary>
        ///  <inheritdoc/>
        /// </summary>
        public override object Verify(object o)
        {
            return this.Verify((Dto)o);
        }

        /// <summary>
        /// Porovná, zda už nemáme přečteno podle dat v DTO.
        /// </summary>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.skp_akce);
            return Data;
        }


        /// <summary>
        /// Datová struktura pro načítač dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.DtoObjectAttribute(typeof(Telvovio.ControlsLogic.Interface.GSrvcskpDataSet.SeznamRow))]
        public class Dto : Telvovio.General.IGDto
        {
            /// <summary>
            /// primary key
            /// </summary>
            [Telvovio.General.GKey]
            public Telvovio.General.GString skp_akce;

            /// <summary>
            /// popis akce
            /// </summary>
            public Telvovio.General.GString skp_akce_txt;

            /// <summary>
            /// Pro kterou verzi funkce je daný kód určen ((0 - Samostatná verze), (1 - Verze pro GINu), (-1 - oba druhy))
            /// </summary>
            public Telvovio.General.GInt16 k_v;

        }
    }
    #endregion
}
