// GENERATED CODE  --  PROCEED WITH CARE !!!

using System.CodeDom.Compiler;
using System;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGGincpru), typeof(GGincpruDataSet.SeznamDataTable), typeof(FilterGincpru))]
    [Field("priorita_uda", IsKey = true)]
    [Field("priorita_uda_txt", 31850201, 100)]
    [Field("k_v")]
    [Filter("priorita_uda")]
    [Filter("priorita_uda_txt")]
    [Filter("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGincpru : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGGincpru m_Reader;
        protected virtual IGGincpru Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGGincpru)UserProcess.CreateObject(typeof(IGGincpru));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GReaderGincpru.Dto Data = new GReaderGincpru.Dto();

        public GReaderGincpru(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 PrioritaUda
        {
            get
            {
                return GInt16.Parse(Data.priorita_uda, true);
            }
        }

        [Field()]
        public GString PrioritaUdaTxt
        {
            get
            {
                return GString.Parse(Data.priorita_uda_txt, 50, true);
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
            Data = new GReaderGincpru.Dto();
        }

        private GBaseFilter<GInt16> m_FilterPrioritaUda = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "priorita_uda")]
        public GBaseFilter<GInt16> FilterPrioritaUda
        {
            get
            {
                return m_FilterPrioritaUda;
            }
            set
            {
                m_FilterPrioritaUda = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GString> m_FilterPrioritaUdaTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "priorita_uda_txt")]
        public GBaseFilter<GString> FilterPrioritaUdaTxt
        {
            get
            {
                return m_FilterPrioritaUdaTxt;
            }
            set
            {
                m_FilterPrioritaUdaTxt = GAppLogicClient.CheckNullFilter(value);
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



        protected virtual GFilter<FilterGincpru>[] GetFilters()
        {
            return new GFilter<FilterGincpru>[]
            {
                new GFilter<FilterGincpru, GInt16>(FilterGincpru.priorita_uda, FilterPrioritaUda),
                new GFilter<FilterGincpru, GString>(FilterGincpru.priorita_uda_txt, FilterPrioritaUdaTxt),
                new GFilter<FilterGincpru, GInt16>(FilterGincpru.k_v, FilterKV),
            };
        }

        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincpru>>
            {
                Filters = GetFilters()
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGincpruDataSet.SeznamDataTable ReadData(params GFilter<FilterGincpru>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGincpru>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGincpruDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincpru>[] filters)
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
            return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincpru>>)c);
        }

        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincpru.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincpru>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincpru.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<GReaderGincpru.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            GGincpruDataSet.SeznamRow r = (GGincpruDataSet.SeznamRow)row;
            Data.priorita_uda = r.priorita_uda;
            Data.priorita_uda_txt = r.priorita_uda_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderGincpru from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 priorita_uda, GString priorita_uda_txt, GInt16 k_v)
        {
            if (priorita_uda == null || priorita_uda.IsNull)
            {
                Clear();
                return false;
            }
            Data.priorita_uda = priorita_uda;
            Data.priorita_uda_txt = priorita_uda_txt;
            Data.k_v = k_v;

            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 priorita_uda)
        {
            if (priorita_uda == null || priorita_uda.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && (priorita_uda.Equals(Data.priorita_uda)))
                return true;
            GGincpruDataSet.SeznamDataTable table = ReadDbDataFiltered(
                new GFilter<FilterGincpru>(FilterGincpru.priorita_uda, priorita_uda)
                );
            return SetValidData(table);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderGincpru.Dto)o);
        }

        public virtual GReaderGincpru.Dto Verify(GReaderGincpru.Dto o)
        {
            SetValidData(
				o.priorita_uda
				);
            return Data;
        }

        public class Dto : IGDto
        {

			[GKey]
            public GInt16 priorita_uda;
			public GString priorita_uda_txt;
			public GInt16 k_v;
        }
    }
}
