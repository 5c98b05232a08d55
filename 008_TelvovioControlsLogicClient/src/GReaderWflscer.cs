using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGWflscer), typeof(GWflscerDataSet.SeznamDataTable), typeof(FilterWflscer))]
    [Field("ixs_cer", IsKey = true)]
    [Field("jmeno")]
    [Field("stat")]
    [Field("ulice")]
    [Field("obec")]
    [Field("firma")]
    [Field("utvar")]
    [Field("email")]
    [Field("id_cert")]
    [Field("otisk")]
    [Field("ixs_cau")]
    [Field("poznamka")]
    [Field("dat_od")]
    [Field("dat_do")]
    [Field("aktivita")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Field("adresa")]
    [Field("tel")]
    [Field("bio")]
    [Field("typ_cer")]
    [Field("alg_h")]
    [Field("jmeno_cau")]
    [Field("jmeno_txt", 31850268, 100)]
    [Filter("ixs_cer")]
    [Filter("jmeno")]
    [Filter("stat")]
    [Filter("ulice")]
    [Filter("obec")]
    [Filter("firma")]
    [Filter("utvar")]
    [Filter("email")]
    [Filter("id_cert")]
    [Filter("otisk")]
    [Filter("ixs_cau")]
    [Filter("poznamka")]
    [Filter("dat_od")]
    [Filter("dat_do")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]
    [Filter("adresa")]
    [Filter("tel")]
    [Filter("bio")]
    [Filter("typ_cer")]
    [Filter("alg_h")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflscer: GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        private IGWflscer m_Reader = null;
        protected virtual IGWflscer Reader { 
            get 
            { 
                if (m_Reader == null)
                    m_Reader = (IGWflscer) UserProcess.CreateObject(typeof(IGWflscer));
                return m_Reader;
            }
            set
			{
				m_Reader = value;
			}
        }
        public Dto Data = new Dto();
        
        #region Filters

        private GBaseFilter<GString> m_FilterIxsCer = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterJmeno = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterStat = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterUlice = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterObec = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterFirma = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterUtvar = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterEmail = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterIdCert = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterOtisk = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterIxsCau = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
        
        private GBaseFilter<GDateTime> m_FilterDatOd = new GBaseFilter<GDateTime>();
        
        private GBaseFilter<GDateTime> m_FilterDatDo = new GBaseFilter<GDateTime>();
        
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
        
        private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
        
        private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterAdresa = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterTel = new GBaseFilter<GString>();
        
        private GBaseFilter<GDecimal> m_FilterBio = new GBaseFilter<GDecimal>();
        
        private GBaseFilter<GInt16> m_FilterTypCer = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GString> m_FilterAlgH = new GBaseFilter<GString>();
        #endregion

    public GReaderWflscer(GUserProcess userProcess) : base(userProcess) {}

        #region Get

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey=true)]
        public GString IxsCer { get { return GString.Parse(Data.ixs_cer, 12, true); } }

        [Field]
        public GString Jmeno { get { return GString.Parse(Data.jmeno, 254, true); } }

        [Field]
        public GString Stat { get { return GString.Parse(Data.stat, 254, true); } }

        [Field]
        public GString Ulice { get { return GString.Parse(Data.ulice, 254, true); } }

        [Field]
        public GString Obec { get { return GString.Parse(Data.obec, 254, true); } }

        [Field]
        public GString Firma { get { return GString.Parse(Data.firma, 254, true); } }

        [Field]
        public GString Utvar { get { return GString.Parse(Data.utvar, 254, true); } }

        [Field]
        public GString Email { get { return GString.Parse(Data.email, 254, true); } }

        [Field]
        public GString IdCert { get { return GString.Parse(Data.id_cert, 254, true); } }

        [Field]
        public GString Otisk { get { return GString.Parse(Data.otisk, 254, true); } }

        [Field]
        public GString IxsCau { get { return GString.Parse(Data.ixs_cau, 12, true); } }

        [Field]
        public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }

        [Field]
        public GDateTime DatOd { get { return GDateTime.Parse(Data.dat_od, true); } }

        [Field]
        public GDateTime DatDo { get { return GDateTime.Parse(Data.dat_do, true); } }

        [Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

        [Field]
        public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); } }

        [Field]
        public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); } }

        [Field]
        public GString Adresa { get { return GString.Parse(Data.adresa, 254, true); } }

        [Field]
        public GString Tel { get { return GString.Parse(Data.tel, 254, true); } }

        [Field]
        public GDecimal Bio { get { return GDecimal.Parse(Data.bio, true); } }

        [Field]
        public GInt16 TypCer { get { return GInt16.Parse(Data.typ_cer, true); } }

        [Field]
        public GString AlgH { get { return GString.Parse(Data.alg_h, 100, true); } }

        [Field]
        public GString JmenoCau { get { return GString.Parse(Data.jmeno_cau, 254, true); } }

        [Field]
        public GString JmenoTxt { get { return GString.Parse(Data.jmeno_txt, 1024, true); } }
        #endregion        

        protected override void InternalClear()
        {
            Data = new Dto(); }
        
        #region Set
        

        [Filter(FilterColumn = "ixs_cer")]
        public GBaseFilter<GString> FilterIxsCer { get { return m_FilterIxsCer; } set { m_FilterIxsCer = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "jmeno")]
        public GBaseFilter<GString> FilterJmeno { get { return m_FilterJmeno; } set { m_FilterJmeno = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "stat")]
        public GBaseFilter<GString> FilterStat { get { return m_FilterStat; } set { m_FilterStat = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "ulice")]
        public GBaseFilter<GString> FilterUlice { get { return m_FilterUlice; } set { m_FilterUlice = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "obec")]
        public GBaseFilter<GString> FilterObec { get { return m_FilterObec; } set { m_FilterObec = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "firma")]
        public GBaseFilter<GString> FilterFirma { get { return m_FilterFirma; } set { m_FilterFirma = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "utvar")]
        public GBaseFilter<GString> FilterUtvar { get { return m_FilterUtvar; } set { m_FilterUtvar = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "email")]
        public GBaseFilter<GString> FilterEmail { get { return m_FilterEmail; } set { m_FilterEmail = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "id_cert")]
        public GBaseFilter<GString> FilterIdCert { get { return m_FilterIdCert; } set { m_FilterIdCert = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "otisk")]
        public GBaseFilter<GString> FilterOtisk { get { return m_FilterOtisk; } set { m_FilterOtisk = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "ixs_cau")]
        public GBaseFilter<GString> FilterIxsCau { get { return m_FilterIxsCau; } set { m_FilterIxsCau = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka { get { return m_FilterPoznamka; } set { m_FilterPoznamka = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "dat_od")]
        public GBaseFilter<GDateTime> FilterDatOd { get { return m_FilterDatOd; } set { m_FilterDatOd = CheckNullFilter<GDateTime>(value); } }

        [Filter(FilterColumn = "dat_do")]
        public GBaseFilter<GDateTime> FilterDatDo { get { return m_FilterDatDo; } set { m_FilterDatDo = CheckNullFilter<GDateTime>(value); } }

        [Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = CheckNullFilter<GInt16>(value); } }

        [Filter(FilterColumn = "dat_zmena")]
        public GBaseFilter<GDateTime> FilterDatZmena { get { return m_FilterDatZmena; } set { m_FilterDatZmena = CheckNullFilter<GDateTime>(value); } }

        [Filter(FilterColumn = "zmenu_prov")]
        public GBaseFilter<GString> FilterZmenuProv { get { return m_FilterZmenuProv; } set { m_FilterZmenuProv = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "adresa")]
        public GBaseFilter<GString> FilterAdresa { get { return m_FilterAdresa; } set { m_FilterAdresa = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "tel")]
        public GBaseFilter<GString> FilterTel { get { return m_FilterTel; } set { m_FilterTel = CheckNullFilter<GString>(value); } }

        [Filter(FilterColumn = "bio")]
        public GBaseFilter<GDecimal> FilterBio { get { return m_FilterBio; } set { m_FilterBio = CheckNullFilter<GDecimal>(value); } }

        [Filter(FilterColumn = "typ_cer")]
        public GBaseFilter<GInt16> FilterTypCer { get { return m_FilterTypCer; } set { m_FilterTypCer = CheckNullFilter<GInt16>(value); } }

        [Filter(FilterColumn = "alg_h")]
        public GBaseFilter<GString> FilterAlgH { get { return m_FilterAlgH; } set { m_FilterAlgH = CheckNullFilter<GString>(value); } }
        #endregion

        #region Read
        protected virtual GFilter<FilterWflscer>[] GetFilters()
        {
            return 
            new GFilter<FilterWflscer>[] {
                new GFilter<FilterWflscer, GString>(FilterWflscer.ixs_cer, FilterIxsCer),
                new GFilter<FilterWflscer, GString>(FilterWflscer.jmeno, FilterJmeno),
                new GFilter<FilterWflscer, GString>(FilterWflscer.stat, FilterStat),
                new GFilter<FilterWflscer, GString>(FilterWflscer.ulice, FilterUlice),
                new GFilter<FilterWflscer, GString>(FilterWflscer.obec, FilterObec),
                new GFilter<FilterWflscer, GString>(FilterWflscer.firma, FilterFirma),
                new GFilter<FilterWflscer, GString>(FilterWflscer.utvar, FilterUtvar),
                new GFilter<FilterWflscer, GString>(FilterWflscer.email, FilterEmail),
                new GFilter<FilterWflscer, GString>(FilterWflscer.id_cert, FilterIdCert),
                new GFilter<FilterWflscer, GString>(FilterWflscer.otisk, FilterOtisk),
                new GFilter<FilterWflscer, GString>(FilterWflscer.ixs_cau, FilterIxsCau),
                new GFilter<FilterWflscer, GString>(FilterWflscer.poznamka, FilterPoznamka),
                new GFilter<FilterWflscer, GDateTime>(FilterWflscer.dat_od, FilterDatOd),
                new GFilter<FilterWflscer, GDateTime>(FilterWflscer.dat_do, FilterDatDo),
                new GFilter<FilterWflscer, GInt16>(FilterWflscer.aktivita, FilterAktivita),
                new GFilter<FilterWflscer, GDateTime>(FilterWflscer.dat_zmena, FilterDatZmena),
                new GFilter<FilterWflscer, GString>(FilterWflscer.zmenu_prov, FilterZmenuProv),
                new GFilter<FilterWflscer, GString>(FilterWflscer.adresa, FilterAdresa),
                new GFilter<FilterWflscer, GString>(FilterWflscer.tel, FilterTel),
                new GFilter<FilterWflscer, GDecimal>(FilterWflscer.bio, FilterBio),
                new GFilter<FilterWflscer, GInt16>(FilterWflscer.typ_cer, FilterTypCer),
                new GFilter<FilterWflscer, GString>(FilterWflscer.alg_h, FilterAlgH)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterWflscer>> { Filters = GetFilters() };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GWflscerDataSet.SeznamDataTable ReadData(params GFilter<FilterWflscer>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterWflscer>.JoinFilters(GetFilters(), filters));
        }

		protected virtual GWflscerDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflscer>[] filters)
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

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterWflscer>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflscer>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            var wflscerRow = (GWflscerDataSet.SeznamRow)row;
            Data.ixs_cer = wflscerRow.ixs_cer.Trimmed;
            Data.jmeno = wflscerRow.jmeno.Trimmed;
            Data.stat = wflscerRow.stat.Trimmed;
            Data.ulice = wflscerRow.ulice.Trimmed;
            Data.obec = wflscerRow.obec.Trimmed;
            Data.firma = wflscerRow.firma.Trimmed;
            Data.utvar = wflscerRow.utvar.Trimmed;
            Data.email = wflscerRow.email.Trimmed;
            Data.id_cert = wflscerRow.id_cert.Trimmed;
            Data.otisk = wflscerRow.otisk.Trimmed;
            Data.ixs_cau = wflscerRow.ixs_cau.Trimmed;
            Data.poznamka = wflscerRow.poznamka.Trimmed;
            Data.dat_od = wflscerRow.dat_od;
            Data.dat_do = wflscerRow.dat_do;
            Data.aktivita = wflscerRow.aktivita;
            Data.dat_zmena = wflscerRow.dat_zmena;
            Data.zmenu_prov = wflscerRow.zmenu_prov.Trimmed;
            Data.adresa = wflscerRow.adresa.Trimmed;
            Data.tel = wflscerRow.tel.Trimmed;
            Data.bio = wflscerRow.bio;
            Data.typ_cer = wflscerRow.typ_cer;
            Data.alg_h = wflscerRow.alg_h.Trimmed;
            Data.jmeno_cau = wflscerRow.jmeno_cau.Trimmed;
            Data.jmeno_txt = wflscerRow.jmeno_txt.Trimmed;
        }

        public void CopyFrom(GReaderWflscer from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ixs_cer, GString jmeno, GString stat, GString ulice, GString obec, GString firma, GString utvar, GString email, GString id_cert, GString otisk, GString ixs_cau, GString poznamka, GDateTime dat_od, GDateTime dat_do, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString adresa, GString tel, GDecimal bio, GInt16 typ_cer, GString alg_h, GString jmeno_cau, GString jmeno_txt)
        {
            if (null == ixs_cer || ixs_cer.IsNull)
            {
                base.Clear();
                return false;
            }
            Data.ixs_cer = ixs_cer;
            Data.jmeno = jmeno;
            Data.stat = stat;
            Data.ulice = ulice;
            Data.obec = obec;
            Data.firma = firma;
            Data.utvar = utvar;
            Data.email = email;
            Data.id_cert = id_cert;
            Data.otisk = otisk;
            Data.ixs_cau = ixs_cau;
            Data.poznamka = poznamka;
            Data.dat_od = dat_od;
            Data.dat_do = dat_do;
            Data.aktivita = aktivita;
            Data.dat_zmena = dat_zmena;
            Data.zmenu_prov = zmenu_prov;
            Data.adresa = adresa;
            Data.tel = tel;
            Data.bio = bio;
            Data.typ_cer = typ_cer;
            Data.alg_h = alg_h;
            Data.jmeno_cau = jmeno_cau;
            Data.jmeno_txt = jmeno_txt;
            m_bDataValid = true;
            return true;
        }



        public bool SetValidData(GString ixs_cer)
        {
            if (null == ixs_cer || ixs_cer.IsNull)
            {
                base.Clear();
                return false;
            }
            if (DataValid && ixs_cer.Equals(Data.ixs_cer))
                return true;
			GWflscerDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterWflscer>(FilterWflscer.ixs_cer, ixs_cer));
            return base.SetValidData(dt);            
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        #endregion

        #region GKeep
        public override object Verify(object o)
        {
            return Verify((Dto) o);
        }
		
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_cer);
            return Data;
        }

        #endregion

        public class Dto: IGDto
        {
			[GKey]
            public GString ixs_cer;

            public GString jmeno;

            public GString stat;

            public GString ulice;

            public GString obec;

            public GString firma;

            public GString utvar;

            public GString email;

            public GString id_cert;

            public GString otisk;

            public GString ixs_cau;

            public GString poznamka;

            public GDateTime dat_od;

            public GDateTime dat_do;

            public GInt16 aktivita;

            public GDateTime dat_zmena;

            public GString zmenu_prov;

            public GString adresa;

            public GString tel;

            public GDecimal bio;

            public GInt16 typ_cer;

            public GString alg_h;

            public GString jmeno_cau;

            public GString jmeno_txt;
		}
    }
}
