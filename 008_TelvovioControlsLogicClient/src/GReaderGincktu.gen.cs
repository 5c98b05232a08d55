// GENERATED CODE  --  PROCEED WITH CARE !!!

using System.CodeDom.Compiler;
using System;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGGincktu), typeof(GGincktuDataSet.SeznamDataTable), typeof(FilterGincktu))]
    [Field("ktg_uda", IsKey = true)]
    [Field("ktg_uda_txt", 31850197, 100)]
    [Field("k_v")]
    [Filter("ktg_uda")]
    [Filter("ktg_uda_txt")]
    [Filter("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGincktu : GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
        private IGGincktu m_Reader;
        protected virtual IGGincktu Reader
        {
            get
            {
                if (m_Reader == null)
                {
                    m_Reader = (IGGincktu)UserProcess.CreateObject(typeof(IGGincktu));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }

        public GReaderGincktu.Dto Data = new GReaderGincktu.Dto();

        public GReaderGincktu(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GInt16 KtgUda
        {
            get
            {
                return GInt16.Parse(Data.ktg_uda, true);
            }
        }

        [Field()]
        public GString KtgUdaTxt
        {
            get
            {
                return GString.Parse(Data.ktg_uda_txt, 50, true);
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
            Data = new GReaderGincktu.Dto();
        }

        private GBaseFilter<GInt16> m_FilterKtgUda = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "ktg_uda")]
        public GBaseFilter<GInt16> FilterKtgUda
        {
            get
            {
                return m_FilterKtgUda;
            }
            set
            {
                m_FilterKtgUda = GAppLogicClient.CheckNullFilter(value);
            }
        }

        private GBaseFilter<GString> m_FilterKtgUdaTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "ktg_uda_txt")]
        public GBaseFilter<GString> FilterKtgUdaTxt
        {
            get
            {
                return m_FilterKtgUdaTxt;
            }
            set
            {
                m_FilterKtgUdaTxt = GAppLogicClient.CheckNullFilter(value);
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



        protected virtual GFilter<FilterGincktu>[] GetFilters()
        {
            return new GFilter<FilterGincktu>[]
            {
                new GFilter<FilterGincktu, GInt16>(FilterGincktu.ktg_uda, FilterKtgUda),
                new GFilter<FilterGincktu, GString>(FilterGincktu.ktg_uda_txt, FilterKtgUdaTxt),
                new GFilter<FilterGincktu, GInt16>(FilterGincktu.k_v, FilterKV),
            };
        }

        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincktu>>
            {
                Filters = GetFilters()
            };
        }

        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GGincktuDataSet.SeznamDataTable ReadData(params GFilter<FilterGincktu>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGincktu>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGincktuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincktu>[] filters)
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
            return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincktu>>)c);
        }

        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincktu.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<FilterGincktu>> c)
        {
            return new Telvovio.General.ApplicationInterface.GAppLogicData<GReaderGincktu.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<GReaderGincktu.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(System.Data.DataRow row)
        {
            GGincktuDataSet.SeznamRow r = (GGincktuDataSet.SeznamRow)row;
            Data.ktg_uda = r.ktg_uda;
            Data.ktg_uda_txt = r.ktg_uda_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderGincktu from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 ktg_uda, GString ktg_uda_txt, GInt16 k_v)
        {
            if (ktg_uda == null || ktg_uda.IsNull)
            {
                Clear();
                return false;
            }
            Data.ktg_uda = ktg_uda;
            Data.ktg_uda_txt = ktg_uda_txt;
            Data.k_v = k_v;

            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 ktg_uda)
        {
            if (ktg_uda == null || ktg_uda.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && (ktg_uda.Equals(Data.ktg_uda)))
                return true;
            GGincktuDataSet.SeznamDataTable table = ReadDbDataFiltered(
                new GFilter<FilterGincktu>(FilterGincktu.ktg_uda, ktg_uda)
                );
            return SetValidData(table);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderGincktu.Dto)o);
        }

        public virtual GReaderGincktu.Dto Verify(GReaderGincktu.Dto o)
        {
            SetValidData(
				o.ktg_uda
				);
            return Data;
        }

        public class Dto : IGDto
        {

			[GKey]
            public GInt16 ktg_uda;
			public GString ktg_uda_txt;
			public GInt16 k_v;
        }
    }
}
