namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ginis.DbModel;
    using Telvovio.ControlsLogic;
    using Telvovio.ControlsLogic.Interface;
    
    
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [GDataReader.DataSource(typeof(IGEkosuci), typeof(GEkosuciDataSet.SeznamDataTable), typeof(FilterEkosuci))]
    [GDataReader.Field("ixs_esu", IsKey=true)]
    [GDataReader.Field("bu_ci", 31850283, 120, IsKey=true)]
    [GDataReader.Field("sk_ci", 31850284, 90, IsKey=true)]
    [GDataReader.Field("aktivita")]
    [GDataReader.Field("ixs_esu_ban")]
    [GDataReader.Field("mena")]
    [GDataReader.Field("iban")]
    [GDataReader.Field("nazev_ban", 31850285, 150)]
    [GDataReader.Field("mena_zkr", 31850286, 140)]
    [GDataReader.Field("bic", 31850061, 120)]
    [GDataReader.Field("nazev", 31850287, 170)]
    [GDataReader.Field("esu_txt_ban", 31850288, 300)]
    [GDataReader.Field("esu_txt")]
    [GDataReader.Field("priz_uc_fu")]
    [GDataReader.Field("ode_sp")]
    [GDataReader.Filter("ixs_esu")]
    [GDataReader.Filter("bu_ci")]
    [GDataReader.Filter("sk_ci")]
    [GDataReader.Filter("aktivita", DefaultValue=100)]
    [GDataReader.Filter("aktivita_esu", FilterType=typeof(GInt16), DefaultValue=100)]
    [GDataReader.Filter("ixs_esu_ban")]
    [GDataReader.Filter("mena")]
    [GDataReader.Filter("iban")]
    [GDataReader.Filter("esu_txt")]
    [GDataReader.Filter("priz_uc_fu")]
    [GDataReader.Filter("ode_sp")]
    public class GReaderEkosuci : GDataReader, ELDENIAClientGenerator482
    {
        
        private IGEkosuci m_Reader;
        
        public GReaderEkosuci(GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        protected virtual IGEkosuci Reader
        {
            get
            {
                if ((m_Reader == null))
                {
                    m_Reader = ((IGEkosuci)(this.UserProcess.CreateObject(typeof(IGEkosuci))));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        public GReaderEkosuci.Dto Data = new GReaderEkosuci.Dto();
        
        public override object GetDto()
        {
            return this.Data;
        }
        
        [Field(IsKey=true)]
        public GString IxsEsu
        {
            get
            {
                return GString.Parse(Data.ixs_esu, ((System.UInt16)(12)), true);
            }
        }
        
        [Field(IsKey=true)]
        public GString BuCi
        {
            get
            {
                return GString.Parse(Data.bu_ci, ((System.UInt16)(34)), true);
            }
        }
        
        [Field(IsKey=true)]
        public GString SkCi
        {
            get
            {
                return GString.Parse(Data.sk_ci, ((System.UInt16)(11)), true);
            }
        }
        
        [Field()]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }
        
        [Field()]
        public GString IxsEsuBan
        {
            get
            {
                return GString.Parse(Data.ixs_esu_ban, ((System.UInt16)(12)), true);
            }
        }
        
        [Field()]
        public GInt16 Mena
        {
            get
            {
                return GInt16.Parse(Data.mena, true);
            }
        }
        
        [Field()]
        public GString Iban
        {
            get
            {
                return GString.Parse(Data.iban, ((System.UInt16)(34)), true);
            }
        }
        
        [Field()]
        public GString NazevBan
        {
            get
            {
                return GString.Parse(Data.nazev_ban, ((System.UInt16)(65535)), true);
            }
        }
        
        [Field()]
        public GString MenaZkr
        {
            get
            {
                return GString.Parse(Data.mena_zkr, ((System.UInt16)(65535)), true);
            }
        }
        
        [Field()]
        public GString Bic
        {
            get
            {
                return GString.Parse(Data.bic, ((System.UInt16)(65535)), true);
            }
        }
        
        [Field()]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, ((System.UInt16)(65535)), true);
            }
        }
        
        [Field()]
        public GString EsuTxtBan
        {
            get
            {
                return GString.Parse(Data.esu_txt_ban, ((System.UInt16)(65535)), true);
            }
        }
        
        [Field()]
        public GString EsuTxt
        {
            get
            {
                return GString.Parse(Data.esu_txt, ((System.UInt16)(65535)), true);
            }
        }
        
        [Field()]
        public GInt16 PrizUcFu
        {
            get
            {
                return GInt16.Parse(Data.priz_uc_fu, true);
            }
        }
        
        [Field()]
        public GInt16 OdeSp
        {
            get
            {
                return GInt16.Parse(Data.ode_sp, true);
            }
        }
        
        protected override void InternalClear()
        {
            Data = new GReaderEkosuci.Dto();
        }
        
        private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterBuCi = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterSkCi = new GBaseFilter<GString>();
        
        private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] {
                ((short)(100))});
        
        private GBaseFilter<GInt16> m_FilterAktivitaEsu = new GBaseFilter<GInt16>(new GInt16[] {
                ((short)(100))});
        
        private GBaseFilter<GString> m_FilterIxsEsuBan = new GBaseFilter<GString>();
        
        private GBaseFilter<GInt16> m_FilterMena = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GString> m_FilterIban = new GBaseFilter<GString>();
        
        private GBaseFilter<GString> m_FilterEsuTxt = new GBaseFilter<GString>();
        
        private GBaseFilter<GInt16> m_FilterPrizUcFu = new GBaseFilter<GInt16>();
        
        private GBaseFilter<GInt16> m_FilterOdeSp = new GBaseFilter<GInt16>();
        
        [Filter(FilterColumn="ixs_esu")]
        public GBaseFilter<GString> FilterIxsEsu
        {
            get
            {
                return m_FilterIxsEsu;
            }
            set
            {
                m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="bu_ci")]
        public GBaseFilter<GString> FilterBuCi
        {
            get
            {
                return m_FilterBuCi;
            }
            set
            {
                m_FilterBuCi = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="sk_ci")]
        public GBaseFilter<GString> FilterSkCi
        {
            get
            {
                return m_FilterSkCi;
            }
            set
            {
                m_FilterSkCi = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get
            {
                return m_FilterAktivita;
            }
            set
            {
                m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="aktivita_esu")]
        public GBaseFilter<GInt16> FilterAktivitaEsu
        {
            get
            {
                return m_FilterAktivitaEsu;
            }
            set
            {
                m_FilterAktivitaEsu = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="ixs_esu_ban")]
        public GBaseFilter<GString> FilterIxsEsuBan
        {
            get
            {
                return m_FilterIxsEsuBan;
            }
            set
            {
                m_FilterIxsEsuBan = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="mena")]
        public GBaseFilter<GInt16> FilterMena
        {
            get
            {
                return m_FilterMena;
            }
            set
            {
                m_FilterMena = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="iban")]
        public GBaseFilter<GString> FilterIban
        {
            get
            {
                return m_FilterIban;
            }
            set
            {
                m_FilterIban = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="esu_txt")]
        public GBaseFilter<GString> FilterEsuTxt
        {
            get
            {
                return m_FilterEsuTxt;
            }
            set
            {
                m_FilterEsuTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="priz_uc_fu")]
        public GBaseFilter<GInt16> FilterPrizUcFu
        {
            get
            {
                return m_FilterPrizUcFu;
            }
            set
            {
                m_FilterPrizUcFu = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Filter(FilterColumn="ode_sp")]
        public GBaseFilter<GInt16> FilterOdeSp
        {
            get
            {
                return m_FilterOdeSp;
            }
            set
            {
                m_FilterOdeSp = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        protected virtual GFilter<FilterEkosuci>[] GetFilters()
        {
            return new GFilter<FilterEkosuci>[] {
                    new GFilter<FilterEkosuci, GString>(FilterEkosuci.ixs_esu, FilterIxsEsu),
                    new GFilter<FilterEkosuci, GString>(FilterEkosuci.bu_ci, FilterBuCi),
                    new GFilter<FilterEkosuci, GString>(FilterEkosuci.sk_ci, FilterSkCi),
                    new GFilter<FilterEkosuci, GInt16>(FilterEkosuci.aktivita, FilterAktivita),
                    new GFilter<FilterEkosuci, GInt16>(FilterEkosuci.aktivita_esu, FilterAktivitaEsu),
                    new GFilter<FilterEkosuci, GString>(FilterEkosuci.ixs_esu_ban, FilterIxsEsuBan),
                    new GFilter<FilterEkosuci, GInt16>(FilterEkosuci.mena, FilterMena),
                    new GFilter<FilterEkosuci, GString>(FilterEkosuci.iban, FilterIban),
                    new GFilter<FilterEkosuci, GString>(FilterEkosuci.esu_txt, FilterEsuTxt),
                    new GFilter<FilterEkosuci, GInt16>(FilterEkosuci.priz_uc_fu, FilterPrizUcFu),
                    new GFilter<FilterEkosuci, GInt16>(FilterEkosuci.ode_sp, FilterOdeSp)};
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkosuci>>() {
                    Filters = this.GetFilters()};
        }
        
        protected override System.Data.DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(GetFilters());
        }
        
        public GEkosuciDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosuci>[] filters)
        {
            return this.ReadDbDataFiltered(GFilter<FilterEkosuci>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual GEkosuciDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosuci>[] filters)
        {
            try
            {
                this.OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                this.OnDbReadEnd();
            }
        }
        
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData(((GAppLogicDataRequest<GFilter<FilterEkosuci>>)(c)));
        }
        
        public virtual GAppLogicData<GReaderEkosuci.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosuci>> c)
        {
            return new GAppLogicData<GReaderEkosuci.Dto>(c, GDtoConverter.ToDtoList<GReaderEkosuci.Dto>(ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(System.Data.DataRow row)
        {
            GEkosuciDataSet.SeznamRow r = ((GEkosuciDataSet.SeznamRow)(row));
            Data.ixs_esu = r.ixs_esu.Trimmed;
            Data.bu_ci = r.bu_ci.Trimmed;
            Data.sk_ci = r.sk_ci.Trimmed;
            Data.aktivita = r.aktivita;
            Data.ixs_esu_ban = r.ixs_esu_ban.Trimmed;
            Data.mena = r.mena;
            Data.iban = r.iban.Trimmed;
            Data.nazev_ban = r.nazev_ban.Trimmed;
            Data.mena_zkr = r.mena_zkr.Trimmed;
            Data.bic = r.bic.Trimmed;
            Data.nazev = r.nazev.Trimmed;
            Data.esu_txt_ban = r.esu_txt_ban.Trimmed;
            Data.esu_txt = r.esu_txt.Trimmed;
            Data.priz_uc_fu = r.priz_uc_fu;
            Data.ode_sp = r.ode_sp;
        }
        
        public void CopyFrom(GReaderEkosuci from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(GString ixs_esu, GString bu_ci, GString sk_ci, GInt16 aktivita, GString ixs_esu_ban, GInt16 mena, GString iban, GString nazev_ban, GString mena_zkr, GString bic, GString nazev, GString esu_txt_ban, GString esu_txt, GInt16 priz_uc_fu, GInt16 ode_sp)
        {
            if (((ixs_esu == null) 
                        || ixs_esu.IsNull))
            {
                this.Clear();
                return false;
            }
            if (((bu_ci == null) 
                        || bu_ci.IsNull))
            {
                this.Clear();
                return false;
            }
            if (((sk_ci == null) 
                        || sk_ci.IsNull))
            {
                this.Clear();
                return false;
            }
            Data.ixs_esu = ixs_esu;
            Data.bu_ci = bu_ci;
            Data.sk_ci = sk_ci;
            this.Data.aktivita = aktivita;
            this.Data.ixs_esu_ban = ixs_esu_ban;
            this.Data.mena = mena;
            this.Data.iban = iban;
            this.Data.nazev_ban = nazev_ban;
            this.Data.mena_zkr = mena_zkr;
            this.Data.bic = bic;
            this.Data.nazev = nazev;
            this.Data.esu_txt_ban = esu_txt_ban;
            this.Data.esu_txt = esu_txt;
            this.Data.priz_uc_fu = priz_uc_fu;
            this.Data.ode_sp = ode_sp;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(GString ixs_esu, GString bu_ci, GString sk_ci)
        {
            if (((ixs_esu == null) 
                        || ixs_esu.IsNull))
            {
                this.Clear();
                return false;
            }
            if (((bu_ci == null) 
                        || bu_ci.IsNull))
            {
                this.Clear();
                return false;
            }
            if (((sk_ci == null) 
                        || sk_ci.IsNull))
            {
                this.Clear();
                return false;
            }
            if (DataValid
                        && ixs_esu.Equals(Data.ixs_esu)
                        && bu_ci.Equals(Data.bu_ci)
                        && sk_ci.Equals(Data.sk_ci))
            {
                return true;
            }
            GEkosuciDataSet.SeznamDataTable data = ReadDbDataFiltered(
                    new GFilter<FilterEkosuci>(FilterEkosuci.ixs_esu, ixs_esu),
                    new GFilter<FilterEkosuci>(FilterEkosuci.bu_ci, bu_ci),
                    new GFilter<FilterEkosuci>(FilterEkosuci.sk_ci, sk_ci));
            return base.SetValidData(data);
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                    GString.Parse(keys[0]),
                    GString.Parse(keys[1]),
                    GString.Parse(keys[2]));
        }
        
        public override object Verify(object o)
        {
            return this.Verify(((GReaderEkosuci.Dto)(o)));
        }
        
        public virtual GReaderEkosuci.Dto Verify(GReaderEkosuci.Dto o)
        {
            SetValidData(o.ixs_esu, o.bu_ci, o.sk_ci);
            return this.Data;
        }
        
        public class Dto : IGDtoWithCompositeKey
        {
            
            [GKey()]
            public GString ixs_esu;
            
            [GKey(Order=1)]
            public GString bu_ci;
            
            [GKey(Order=2)]
            public GString sk_ci;
            
            public GInt16 aktivita;
            
            public GString ixs_esu_ban;
            
            public GInt16 mena;
            
            public GString iban;
            
            public GString nazev_ban;
            
            public GString mena_zkr;
            
            public GString bic;
            
            public GString nazev;
            
            public GString esu_txt_ban;
            
            public GString esu_txt;
            
            public GInt16 priz_uc_fu;
            
            public GInt16 ode_sp;
        }
    }
}
