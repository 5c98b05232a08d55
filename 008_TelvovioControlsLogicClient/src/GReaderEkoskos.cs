namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.Data;

    using Telvovio.ControlsLogic.Interface;
    
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;    
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.General.GeneratedBy;  
    using static Telvovio.ControlsLogic.Interface.GEkoskosDataSet;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSourceAttribute(typeof(IGEkoskos), typeof(SeznamDataTable), typeof(FilterEkoskos))]
    [FieldAttribute("ks", 31850095,150, IsKey = true)]
    [FieldAttribute("ks_txt", 31850015,200)]
    [FieldAttribute("ks_zkr", 31850003,40)]
    [FieldAttribute("aktivita")]
    [FilterAttribute("ks")]
    [FilterAttribute("ks_txt")]
    [FilterAttribute("aktivita", DefaultValue = 100)]
    [FilterNeurcenoAttribute("ks")]
    public class GReaderEkoskos : GDataReader, ELDENIAClientGenerator482
    {
        IGEkoskos m_Reader = null;
        protected virtual IGEkoskos Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGEkoskos)UserProcess.CreateObject(typeof(IGEkoskos));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GReaderEkoskos.Dto Data = new Dto();
        public class Dto : IGDto
        {
            [GKeyAttribute] public GString ks;
            public GString ks_txt;
            public GString ks_zkr;
            public GInt16 aktivita;
        }

        public GReaderEkoskos(GUserProcess userProcess) : base(userProcess)
        {
        }
        
        public override object GetDto()   
        {
            return Data;
        }



        [FieldAttribute(IsKey = true)]
        public GString Ks
        {
            get
            {
                return GString.Parse(Data.ks, 12, true);
            }
        }

        [FieldAttribute()]
        public GString KsTxt
        {
            get
            {
                return GString.Parse(Data.ks_txt, 50, true);
            }
        }

        [FieldAttribute()]
        public GString KsZkr
        {
            get
            {
                return GString.Parse(Data.ks_zkr, 3, true);
            }
        }

        [FieldAttribute()]
        public GInt16 Aktivita
        {
            get
            {
                return GInt16.Parse(Data.aktivita, true);
            }
        }



        protected override void InternalClear()
        {
            Data = new Dto();
        }



        GBaseFilter<GString> m_FilterKs = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "ks")]
        public GBaseFilter<GString> FilterKs
        {
            get
            {
                return m_FilterKs;
            }
            set {
                m_FilterKs = CheckNullFilter(value);
            }
        }

        GBaseFilter<GString> m_FilterKsTxt = new GBaseFilter<GString>();
        [FilterAttribute(FilterColumn = "ks_txt")]
        public GBaseFilter<GString> FilterKsTxt
        {
            get
            {
                return m_FilterKsTxt;
            }
            set {
                m_FilterKsTxt = CheckNullFilter(value);
            }
        }

        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>() { 100 };
        [FilterAttribute(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita
        {
            get
            {
                return m_FilterAktivita;
            }
            set {
                m_FilterAktivita = CheckNullFilter(value);
            }
        }

        bool m_FilterNeurceno = new bool();
        [FilterAttribute()]
        public bool FilterNeurceno
        {
            get
            {
                return m_FilterNeurceno;
            }
            set {
                m_FilterNeurceno = value;
            }
        }



        protected virtual GFilter<FilterEkoskos>[] GetFilters()
        {
            return new GFilter<FilterEkoskos>[]
                {
                new GFilter<FilterEkoskos, GString>(FilterEkoskos.ks, FilterKs),
                new GFilter<FilterEkoskos, GString>(FilterEkoskos.ks_txt, FilterKsTxt),
                new GFilter<FilterEkoskos, GInt16>(FilterEkoskos.aktivita, FilterAktivita),
                FilterNeurceno?
                    new GFilter<FilterEkoskos, GString>(FilterEkoskos.ks, OperatorEnum.Different, " ")
                    :
                    new GFilter<FilterEkoskos, GString>(FilterEkoskos.ks) 
                };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkoskos>>()
            {
                Filters = GetFilters()
            };
        }

        #region ReadDb
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public SeznamDataTable ReadData(params GFilter<FilterEkoskos>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkoskos>.JoinFilters(GetFilters(), filters));
        }

        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoskos>[] filters)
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
        #endregion

        #region ReadData
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkoskos>>)c);
        }

        public virtual GAppLogicData<GReaderEkoskos.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoskos>> c)
        {
            return new GAppLogicData<GReaderEkoskos.Dto>(c, GDtoConverter.ToDtoList<GReaderEkoskos.Dto>(ReadDbDataFiltered(c.Filters)));
        } 
        #endregion

        #region SetData

        protected override void InternalSetData(DataRow row)
        {
            SeznamRow r = (SeznamRow)row;
            Data.ks = r.ks.Trimmed;
            Data.ks_txt = r.ks_txt.Trimmed;
            Data.ks_zkr = r.ks_zkr.Trimmed;
            Data.aktivita = r.aktivita;
        }

        public void CopyFrom(GReaderEkoskos from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GString ks, GString ks_txt, GString ks_zkr, GInt16 aktivita)
        {
            if (ks == null || ks.IsNull) { Clear(); return false; }
            Data.ks = ks;
            Data.ks_txt = ks_txt;
            Data.ks_zkr = ks_zkr;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ks)
        {
            if (ks == null || ks.IsNull) { Clear(); return false; }
            if (DataValid && Object.Equals(ks, Data.ks)) return true;
            var dt = ReadDbDataFiltered(
                new GFilter<FilterEkoskos>(FilterEkoskos.ks, ks));
            return SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        #endregion

        #region Verify
        public override object Verify(object o)
        {
            return Verify((GReaderEkoskos.Dto)o);
        }

        public virtual GReaderEkoskos.Dto Verify(GReaderEkoskos.Dto o)
        {
            SetValidData(o.ks);
            return Data;
        }
        #endregion

        public void NewKs(GEkoskosDataSet.SeznamRow row)
        {
            Reader.NewKs(row);
        }
    }
}
