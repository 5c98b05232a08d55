// GENERATED CODE  --  PROCEED WITH CARE !!!

using System.CodeDom.Compiler;
using System;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGGincprp), typeof(GGincprpDataSet.SeznamDataTable), typeof(FilterGincprp))]
    [Field("priz_pov", IsKey = true)]
    [Field("priz_pov_txt", 31850200, 100)]
    [Field("k_v")]
    [Filter("priz_pov")]
    [Filter("priz_pov_txt")]
    [Filter("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGincprp : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGGincprp m_Reader;
        protected virtual IGGincprp Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGGincprp)UserProcess.CreateObject(typeof(IGGincprp));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GReaderGincprp.Dto Data = new GReaderGincprp.Dto();

        public GReaderGincprp(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 PrizPov
        {
            get
            {
                return GInt16.Parse(Data.priz_pov, true);
            }
        }

        [Field()]
        public GString PrizPovTxt
        {
            get
            {
                return GString.Parse(Data.priz_pov_txt, 50, true);
            }
        }

        [Field()]
        public GInt16 KV
        {
            get
            {
                return GInt16.Parse(Data.k_v, true);
            }
        }

        protected override void InternalClear()
        {
            Data = new GReaderGincprp.Dto();
        }

        private GBaseFilter<GInt16> m_FilterPrizPov = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "priz_pov")]
        public GBaseFilter<GInt16> FilterPrizPov
        {
            get
            {
                return m_FilterPrizPov;
            }
            set
            {
                m_FilterPrizPov = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GString> m_FilterPrizPovTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "priz_pov_txt")]
        public GBaseFilter<GString> FilterPrizPovTxt
        {
            get
            {
                return m_FilterPrizPovTxt;
            }
            set
            {
                m_FilterPrizPovTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get
            {
                return m_FilterKV;
            }
            set
            {
                m_FilterKV = GAppLogicClient.CheckNullFilter(value);
            }
        }



        protected virtual GFilter<FilterGincprp>[] GetFilters()
        {
            return new GFilter<FilterGincprp>[]
            {
                new GFilter<FilterGincprp, GInt16>(FilterGincprp.priz_pov, FilterPrizPov),
                new GFilter<FilterGincprp, GString>(FilterGincprp.priz_pov_txt, FilterPrizPovTxt),
                new GFilter<FilterGincprp, GInt16>(FilterGincprp.k_v, FilterKV),
            };
        }

        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincprp>>
            {
                Filters = GetFilters()
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGincprpDataSet.SeznamDataTable ReadData(params GFilter<FilterGincprp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGincprp>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGincprpDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincprp>[] filters)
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

        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
        {
            return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincprp>>)c);
        }

        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincprp.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincprp>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincprp.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<GReaderGincprp.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            GGincprpDataSet.SeznamRow r = (GGincprpDataSet.SeznamRow)row;
            Data.priz_pov = r.priz_pov;
            Data.priz_pov_txt = r.priz_pov_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderGincprp from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 priz_pov, GString priz_pov_txt, GInt16 k_v)
        {
            if (priz_pov == null || priz_pov.IsNull)
            {
                Clear();
                return false;
            }
            Data.priz_pov = priz_pov;
            Data.priz_pov_txt = priz_pov_txt;
            Data.k_v = k_v;

            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 priz_pov)
        {
            if (priz_pov == null || priz_pov.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && (priz_pov.Equals(Data.priz_pov)))
                return true;
            GGincprpDataSet.SeznamDataTable table = ReadDbDataFiltered(
                new GFilter<FilterGincprp>(FilterGincprp.priz_pov, priz_pov)
                );
            return SetValidData(table);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderGincprp.Dto)o);
        }

        public virtual GReaderGincprp.Dto Verify(GReaderGincprp.Dto o)
        {
            SetValidData(
				o.priz_pov
				);
            return Data;
        }

        public class Dto : IGDto
        {

			[GKey]
            public GInt16 priz_pov;
			public GString priz_pov_txt;
			public GInt16 k_v;
        }
    }
}
