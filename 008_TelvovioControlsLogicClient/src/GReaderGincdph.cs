using System.Data;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.ControlsLogic.Client;
    using Telvovio.Gin.Interface;
    using Telvovio.ControlsLogic.Interface;

    [DataSource(typeof(IGGincdph), typeof(GGincdphDataSet.SeznamDataTable), typeof(FilterGincdph))]

    [Field("priz_dph", IsKey = true)]
    [Field("priz_dph_txt", 31850195, 100)]
    [Field("k_v")]
    [Filter("priz_dph")]
    [Filter("priz_dph_txt")]
    [Filter("k_v")]
    [FilterNeurceno("priz_dph")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGincdph : GDataReader, ELDENIAClientGenerator482

    {
        private IGGincdph m_Reader;
        private Boolean m_FilterNeurceno = false;

        protected virtual IGGincdph Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGGincdph)base.UserProcess.CreateObject(typeof(IGGincdph));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public Dto Data = new Dto();

        public class Dto : IGDto
        {
            [GKey] public GInt16 priz_dph;
            public GString priz_dph_txt;
            public GInt16 k_v;
        }

        private GBaseFilter<GInt16> m_FilterPrizDph = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterPrizDphTxt = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

        public GReaderGincdph(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [Field(IsKey = true)]
        public GInt16 PrizDph
        {
            get { return GInt16.Parse(Data.priz_dph, true); }
        }

        [Field]
        public GString PrizDphTxt
        {
            get { return GString.Parse(Data.priz_dph_txt,50,true); }
        }

        [Field]
        public GInt16 KV
        {
            get { return GInt16.Parse(Data.k_v, true); }
        }

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        [Filter(FilterColumn = "priz_dph")]
        public GBaseFilter<GInt16> FilterPrizDph
        {
            get { return this.m_FilterPrizDph; }
            set { m_FilterPrizDph = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [Filter(FilterColumn = "priz_dph_txt")]
        public GBaseFilter<GString> FilterPrizDphTxt
        {
            get { return this.m_FilterPrizDphTxt; }
            set { m_FilterPrizDphTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get { return this.m_FilterKV; }
            set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        [Filter]
        public bool FilterNeurceno
        {
            get { return this.m_FilterNeurceno; }
            set { this.m_FilterNeurceno = value; }
        }
            protected virtual GFilter<FilterGincdph>[] GetFilters()
        {
            return new GFilter<FilterGincdph>[]
            {
                new GFilter<FilterGincdph, GInt16>(FilterGincdph.priz_dph, FilterPrizDph),
                new GFilter<FilterGincdph, GString>(FilterGincdph.priz_dph_txt, FilterPrizDphTxt),
                new GFilter<FilterGincdph, GInt16>(FilterGincdph.k_v, FilterKV),
                FilterNeurceno?new GFilter<FilterGincdph, GInt16>(FilterGincdph.priz_dph, OperatorEnum.GreaterThan, new GInt16(0)):new GFilter<FilterGincdph, GInt16>(FilterGincdph.priz_dph)
         };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGincdph>>()
            {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGincdphDataSet.SeznamDataTable ReadData(params GFilter<FilterGincdph>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGincdph>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGincdphDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincdph>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGincdph>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincdph>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }

        protected override void InternalSetData(DataRow row)
        {
            GGincdphDataSet.SeznamRow _row = (GGincdphDataSet.SeznamRow)row;
            this.Data.priz_dph = _row.priz_dph;
            this.Data.priz_dph_txt = _row.priz_dph_txt.Trimmed;
            this.Data.k_v = _row.k_v;
        }

        public void CopyFrom(GReaderGincdph from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

    public Boolean SetValidData(GInt16 priz_dph, GString priz_dph_txt, GInt16 k_v)
        {
            if ((priz_dph == null) || (priz_dph.IsNull))
            {
                this.Clear();
                return false;
            }
            this.Data.priz_dph = priz_dph;
            this.Data.priz_dph_txt = priz_dph_txt;
            this.Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }
	    public Boolean SetValidData(GInt16 priz_dph)
        {
            if ((priz_dph == null) || (priz_dph.IsNull))
            {
                this.Clear();
                return false;
            }

            if (DataValid && (priz_dph.Equals(Data.priz_dph)))
                return true;

            return this.SetValidData(this.ReadDbDataFiltered(new GFilter<FilterGincdph>(FilterGincdph.priz_dph, priz_dph)));
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto dto)
        {
            SetValidData(dto.priz_dph);
            return Data; 
        }
	}
}
