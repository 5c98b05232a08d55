namespace Telvovio.Eko.Client
{
    using System;
    using System.Linq;
    using System.Data;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General;
    using System.CodeDom.Compiler;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Eko.Interface;

    [GDataReader.DataSource(typeof(IGUctcdrv), typeof(GUctcdrvDataSet.SeznamDataTable), typeof(FilterUctcdrv))]
    [GDataReader.Field("ktg_ueab", IsKey = true)]
    [GDataReader.Field("ktg_ueab_txt")]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("ktg_ueab")]
    [GDataReader.Filter("ktg_ueab_txt")]
    [GDataReader.FilterNeurceno("ktg_ueab")]
    [GeneratedCode("ELDENIAClientGenerator482", "490.15.0.0")]
    public class GReaderUctcdrv : GDataReader, ELDENIAClientGenerator482
    {
        private IGUctcdrv m_Reader;
        protected virtual IGUctcdrv Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGUctcdrv)UserProcess.CreateObject(typeof(IGUctcdrv));
                }

                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public Dto Data = new Dto();

        private GBaseFilter<GInt16> m_FilterKtgUeab = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterKtgUeabTxt = new GBaseFilter<GString>();

        public GReaderUctcdrv(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [Field(IsKey = true)]
        public GInt16 KtgUeab
        {
            get
            {
                return GInt16.Parse(Data.ktg_ueab, true);
            }
        }

        [Field]
        public GString KtgUeabTxt
        {
            get
            {
                return GString.Parse(Data.ktg_ueab_txt, 50, true);
            }
        }

        [Field]
        public GInt16 KV
        {
            get
            {
                return GInt16.Parse(Data.k_v, true);
            }
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [Filter(FilterColumn = "ktg_ueab")]
        public GBaseFilter<GInt16> FilterKtgUeab
        {
            get
            {
                return m_FilterKtgUeab;
            }

            set
            {
                m_FilterKtgUeab = GAppLogicClient.CheckNullFilter(value);
            }
        }

        [Filter(FilterColumn = "ktg_ueab_txt")]
        public GBaseFilter<GString> FilterKtgUeabTxt
        {
            get
            {
                return m_FilterKtgUeabTxt;
            }

            set
            {
                m_FilterKtgUeabTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private bool m_FilterNeurceno;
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

        protected virtual GFilter<FilterUctcdrv>[] GetFilters()
        {
            return new GFilter<FilterUctcdrv>[]
            {
        new GFilter<FilterUctcdrv,GInt16>(FilterUctcdrv.ktg_ueab, this.FilterKtgUeab),
        new GFilter<FilterUctcdrv,GString>(FilterUctcdrv.ktg_ueab_txt, this.FilterKtgUeabTxt),
        FilterNeurceno ? new GFilter<FilterUctcdrv,GInt16>(FilterUctcdrv.ktg_ueab,OperatorEnum.GreaterThan,new GInt16(0))  : new GFilter<FilterUctcdrv, GInt16> (FilterUctcdrv.ktg_ueab)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterUctcdrv>>() { Filters = this.GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(this.GetFilters());
        }

        public GUctcdrvDataSet.SeznamDataTable ReadData(params GFilter<FilterUctcdrv>[] filters)
        {
            return this.ReadDbDataFiltered(GFilter<FilterUctcdrv>.JoinFilters(this.GetFilters(), filters));
        }

        protected virtual GUctcdrvDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterUctcdrv>[] filters)
        {
            try
            {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterUctcdrv>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterUctcdrv>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            GUctcdrvDataSet.SeznamRow dbRow = (GUctcdrvDataSet.SeznamRow)row;

            Data.ktg_ueab = dbRow.ktg_ueab;
            Data.ktg_ueab_txt = dbRow.ktg_ueab_txt.Trimmed;
            Data.k_v = dbRow.k_v;

        }

        public void CopyFrom(GReaderUctcdrv from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 ktg_ueab, GString ktg_ueab_txt, GInt16 k_v)
        {
            if (ktg_ueab == null || ktg_ueab.IsNull)
            {
                Clear();
                return false;
            }
            Data.ktg_ueab = ktg_ueab;
            Data.ktg_ueab_txt = ktg_ueab_txt;
            Data.k_v = k_v;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 ktg_ueab)
        {
            if (ktg_ueab == null || ktg_ueab.IsNull)
            {
                Clear();
                return false;
            }

            if (DataValid)
            {
                if (ktg_ueab.Equals(Data.ktg_ueab))
                {
                    return true;
                }
            }

            var rdr = this;
            var dt = rdr.ReadDbDataFiltered(
                new GFilter<FilterUctcdrv>(FilterUctcdrv.ktg_ueab, ktg_ueab)
            );
            return SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }


        public override Object Verify(Object o)
        {
            return this.Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            this.SetValidData(o.ktg_ueab);
            return Data;
        }

        public class Dto : IGDto
        {
            [GKey]
            public GInt16 ktg_ueab;
            public GString ktg_ueab_txt;
            public GInt16 k_v;

        }
    }
}
