namespace Telvovio.ControlsLogic.Client
{
    #region GReaderSpisspi
    /// <summary>
    /// Načítač dat 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGSpisspi), typeof(Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSpisspi))]
    
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_spi", IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev", 31850004, 150)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zkratka", 31850003, 80)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_su")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_spi")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_spi_txt", 31850006, 80)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_spi")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zkratka")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_su")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_spi")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue = 100)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("PristupProIxsFun", FilterType = typeof(Telvovio.General.GString))]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("NeaktivniNeboPodrizene", FilterType = typeof(Telvovio.General.GBoolean), IsValueFilter = true)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("StrediskaSpisovychUzlu", FilterType = typeof(Telvovio.General.GBoolean), DefaultValue = true, IsValueFilter = true)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("NeaktivniNeboPodrizeneSVybranou", FilterType = typeof(Telvovio.General.GString), IsValueFilter = true)]
    public class GReaderSpisspi : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {

        #region Reader
        private Telvovio.ControlsLogic.Interface.IGSpisspi m_Reader;
        /// <summary>
        /// Reader, který je služebním objektem načítače.
        /// </summary>
        protected virtual Telvovio.ControlsLogic.Interface.IGSpisspi Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (Telvovio.ControlsLogic.Interface.IGSpisspi)this.UserProcess.CreateObject(
                      typeof(Telvovio.ControlsLogic.Interface.IGSpisspi));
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

        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxsSpi = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterZkratka = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterIxsSu = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterTypSpi = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterNazev = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>((Telvovio.General.GInt16)100 );
        private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterPristupProIxsFun = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
        private Telvovio.General.GValueFilter<Telvovio.General.GBoolean> m_FilterNeaktivniNeboPodrizene = new Telvovio.General.GValueFilter<Telvovio.General.GBoolean>();
        private Telvovio.General.GValueFilter<Telvovio.General.GBoolean> m_FilterStrediskaSpisovychUzlu = new Telvovio.General.GValueFilter<Telvovio.General.GBoolean>((Telvovio.General.GBoolean)true);
        private Telvovio.General.GValueFilter<Telvovio.General.GString> m_FilterNeaktivniNeboPodrizeneSVybranou = new Telvovio.General.GValueFilter<Telvovio.General.GString>();
        #endregion

        #region Construktor
        /// <summary>
        /// Konstruktuje novou instanci, která obsluhuje komponentu načítače dat.
        /// </summary>
        public GReaderSpisspi(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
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
        public Telvovio.General.GString IxsSpi
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.ixs_spi, 12, true); 
            }
        }

        /// <summary>
        /// 18.10.2017 Zkrácení "nazev" na 50 
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GString Nazev
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.nazev, 50, true); 
            }
        }

        /// <summary>
        /// zkratka v číselníku, např. Ř120410/9 (max. 7 znaků)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GString Zkratka
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.zkratka, 7, true); 
            }
        }

        /// <summary>
        /// IxsSu
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GString IxsSu
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.ixs_su, 12, true); 
            }
        }

        /// <summary>
        /// Typ sp. znaku, logická konstanta ((0 - Ř), 1 - (K), 2 - (S), 3 - (J), 4 - (P))
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GInt16 TypSpi
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.typ_spi, true); 
            }
        }

        /// <summary>
        /// aktivita ((0 - neaktívní), 100 - aktivní)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GInt16 Aktivita
        {
            get
            {
                return Telvovio.General.GInt16.Parse(this.Data.aktivita, true); 
            }
        }

        /// <summary>
        /// Automaticky vyhledaný popis vybrané konstanty z tabulky TC_KON
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute ]
        public Telvovio.General.GString TypSpiTxt
        {
            get
            {
                return Telvovio.General.GString.Parse(this.Data.typ_spi_txt, 50, true); 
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
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixs_spi")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxsSpi
        {
            get { return m_FilterIxsSpi; }
            set { m_FilterIxsSpi = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// zkratka v číselníku, např. Ř120410/9 (max. 7 znaků)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "zkratka")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterZkratka
        {
            get { return m_FilterZkratka; }
            set { m_FilterZkratka = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// IxsSu
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ixs_su")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterIxsSu
        {
            get { return m_FilterIxsSu; }
            set { m_FilterIxsSu = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// Typ sp. znaku, logická konstanta ((0 - Ř), 1 - (K), 2 - (S), 3 - (J), 4 - (P))
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "typ_spi")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterTypSpi
        {
            get { return m_FilterTypSpi; }
            set { m_FilterTypSpi = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// 18.10.2017 Zkrácení "nazev" na 50 
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "nazev")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// aktivita ((0 - neaktívní), 100 - aktivní)
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "aktivita")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita
        {
            get { return m_FilterAktivita; }
            set { m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

       
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "PristupProIxsFun")]
        public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterPristupProIxsFun
        {
            get { return m_FilterPristupProIxsFun; }
            set { m_FilterPristupProIxsFun = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        
        /// <summary>
        /// Na středisek pouze neaktivní, ostatní s podřízenými
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "NeaktivniNeboPodrizene")]
        public Telvovio.General.GValueFilter<Telvovio.General.GBoolean> FilterNeaktivniNeboPodrizene
        {
            get { return m_FilterNeaktivniNeboPodrizene; }
            set { m_FilterNeaktivniNeboPodrizene = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "StrediskaSpisovychUzlu")]
        public Telvovio.General.GValueFilter<Telvovio.General.GBoolean> FilterStrediskaSpisovychUzlu
        {
            get { return m_FilterStrediskaSpisovychUzlu; }
            set { m_FilterStrediskaSpisovychUzlu = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }

       
        /// <summary>
        /// Středisko na střediskách s podřízenými a středisko vybrané
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "NeaktivniNeboPodrizeneSVybranou")]
        public Telvovio.General.GValueFilter<Telvovio.General.GString> FilterNeaktivniNeboPodrizeneSVybranou
        {
            get { return m_FilterNeaktivniNeboPodrizeneSVybranou; }
            set { m_FilterNeaktivniNeboPodrizeneSVybranou = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
        }
        #endregion

        /// <summary>
        /// Verze filtrů pro načítače
        /// </summary>
        protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>[] GetFilters() 
        {
            return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>[]
            {
                new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(0), this.FilterIxsSpi )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(1), this.FilterZkratka )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(2), this.FilterIxsSu )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GInt16>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(3), this.FilterTypSpi )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(4), this.FilterNazev )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GInt16>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(5), this.FilterAktivita )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(6), this.FilterPristupProIxsFun )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GBoolean>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(7), this.FilterNeaktivniNeboPodrizene )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GBoolean>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(9), this.FilterStrediskaSpisovychUzlu )
              , new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>((Telvovio.ControlsLogic.Interface.FilterSpisspi)(8), this.FilterNeaktivniNeboPodrizeneSVybranou )
            };
        }

        /// <summary>
        /// Creates a request for server reader
        /// </summary>
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>> req = 
                new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>>();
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
        public Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamDataTable ReadData(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>.JoinFilters(GetFilters(), filters));
        }

        /// <summary>
        /// Načte data dle filteru
        /// </summary>
        protected virtual Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamDataTable ReadDbDataFiltered(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>[] filters)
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
            return this.ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>>)c);
        }

        /// <summary>
        /// Načtení na základě requestu z AppMapu
        /// </summary>
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GReaderSpisspi.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderSpisspi.Dto>(c,
            Telvovio.General.GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
        }

        /// <summary>
        /// Nastavení DTO dat podle datového řádku z DB.
        /// </summary>
        protected override void InternalSetData(System.Data.DataRow row)
        {
            Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamRow r = (Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamRow)row;
            Data.ixs_spi = r.ixs_spi.Trimmed; 
            Data.nazev = r.nazev.Trimmed; 
            Data.zkratka = r.zkratka.Trimmed; 
            Data.ixs_su = r.ixs_su.Trimmed; 
            Data.typ_spi = r.typ_spi; 
            Data.aktivita = r.aktivita; 
            Data.typ_spi_txt = r.typ_spi_txt.Trimmed; 
        }

        /// <summary>
        /// Kopíruje naplněná data z jiného klienta.
        /// </summary>
        public void CopyFrom(GReaderSpisspi from)
        {
            this.Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Nastaví data manuálně.
        /// </summary>
        public bool SetValidData( Telvovio.General.GString ixs_spi,  Telvovio.General.GString nazev,  Telvovio.General.GString zkratka,
         Telvovio.General.GString ixs_su,  Telvovio.General.GInt16 typ_spi,  Telvovio.General.GInt16 aktivita,
         Telvovio.General.GString typ_spi_txt )
        {
            if (ixs_spi == null || ixs_spi.IsNull) { Clear(); return false; }
            Data.ixs_spi = ixs_spi;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.ixs_su = ixs_su;
            Data.typ_spi = typ_spi;
            Data.aktivita = aktivita;
            Data.typ_spi_txt = typ_spi_txt;
            this.m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Načte a nastaví data podle primárního klíče.
        /// </summary>
        public bool SetValidData( Telvovio.General.GString ixs_spi )
        {
            if (ixs_spi == null || ixs_spi.IsNull) { Clear(); return false; }

            if (DataValid && ixs_spi.Equals(Data.ixs_spi)) return true;

            // prostě načti
            Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamDataTable table = 
                ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi>(
                (Telvovio.ControlsLogic.Interface.FilterSpisspi)(0), ixs_spi ));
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
            SetValidData(o.ixs_spi);
            return Data;
        }

        public bool SetValidDataSu(Telvovio.General.GString IxsSu)
        {
            if (IxsSu == null || IxsSu.IsNull) { Clear(); return false; }

            // prostě načti
            Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamDataTable table =
                ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSpisspi, Telvovio.General.GString>(
                (Telvovio.ControlsLogic.Interface.FilterSpisspi)(2), (Telvovio.General.GBaseFilter<Telvovio.General.GString>)IxsSu));
            return this.SetValidData(table);
        }


        /// <summary>
        /// Datová struktura pro načítač dat
        /// </summary>
        [Telvovio.General.ApplicationClient.GDataReader.DtoObjectAttribute(typeof(Telvovio.ControlsLogic.Interface.GSpisspiDataSet.SeznamRow))]
        public class Dto : Telvovio.General.IGDto
        {
            /// <summary>
            /// primary key
            /// </summary>
            [Telvovio.General.GKey]
            public Telvovio.General.GString ixs_spi;

            /// <summary>
            /// 18.10.2017 Zkrácení "nazev" na 50 
            /// </summary>
            public Telvovio.General.GString nazev;

            /// <summary>
            /// zkratka v číselníku, např. Ř120410/9 (max. 7 znaků)
            /// </summary>
            public Telvovio.General.GString zkratka;

            /// <summary>
            /// IxsSu
            /// </summary>
            public Telvovio.General.GString ixs_su;

            /// <summary>
            /// Typ sp. znaku, logická konstanta ((0 - Ř), 1 - (K), 2 - (S), 3 - (J), 4 - (P))
            /// </summary>
            public Telvovio.General.GInt16 typ_spi;

            /// <summary>
            /// aktivita ((0 - neaktívní), 100 - aktivní)
            /// </summary>
            public Telvovio.General.GInt16 aktivita;

            /// <summary>
            /// Automaticky vyhledaný popis vybrané konstanty z tabulky TC_KON
            /// </summary>
            public Telvovio.General.GString typ_spi_txt;

        }
    }
    #endregion
}
