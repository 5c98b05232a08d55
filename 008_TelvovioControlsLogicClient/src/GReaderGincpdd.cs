using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [global::Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGGincpdd), typeof(GGincpddDataSet.GincpddDataTable), typeof(FilterGincpdd))]
    [GDataReader.Field("priz_dd", IsKey = true)]
    [GDataReader.Field("priz_dd_txt", 31850260, 100)]
    [GDataReader.Filter("priz_dd")]
    [GDataReader.Filter("priz_dd_txt")]
    public class GReaderGincpdd : global::Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
    {
        private global::Telvovio.ControlsLogic.Interface.IGGincpdd m_Reader;
        protected virtual global::Telvovio.ControlsLogic.Interface.IGGincpdd Reader { get
            {
                if (m_Reader == null)
                    m_Reader = (global::Telvovio.ControlsLogic.Interface.IGGincpdd) UserProcess.CreateObject(typeof(global::Telvovio.ControlsLogic.Interface.IGGincpdd));
                return m_Reader;
            } set
            {
                m_Reader = value;
            }
        }

        public GReaderGincpdd.Dto Data = new GReaderGincpdd.Dto();

        public GReaderGincpdd(GUserProcess userProcess) : base (userProcess)
        {
        }


        
        public override object GetDto()
        {
            return this.Data;
        }


        [GDataReader.Field(IsKey = true)]
        public GInt16 PrizDd => GInt16.Parse(Data.priz_dd, true);


        [GDataReader.Field]
        public GString PrizDdTxt => GString.Parse(Data.priz_dd_txt, 50, true);


        
        protected override void InternalClear()
        {
            Data = new GReaderGincpdd.Dto();
        }


        private GBaseFilter<GInt16> m_FilterPrizDd = new GBaseFilter<GInt16>();

        [GDataReader.Filter(FilterColumn = "priz_dd")]
        public GBaseFilter<GInt16> FilterPrizDd { get
            {
                return m_FilterPrizDd;
            } set
            {
                m_FilterPrizDd = GAppLogicClient.CheckNullFilter(value);
            }
        }


        private GBaseFilter<GString> m_FilterPrizDdTxt = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "priz_dd_txt")]
        public GBaseFilter<GString> FilterPrizDdTxt { get
            {
                return m_FilterPrizDdTxt;
            } set
            {
                m_FilterPrizDdTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }



        protected virtual GFilter<FilterGincpdd>[] GetFilters()
        {
            return new GFilter<FilterGincpdd>[]
            {
                new GFilter<FilterGincpdd, GInt16>(FilterGincpdd.priz_dd, FilterPrizDd),
                new GFilter<FilterGincpdd, GString>(FilterGincpdd.priz_dd_txt, FilterPrizDdTxt),
            };
        }


        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGincpdd>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return (DataTable)ReadDbDataFiltered(GetFilters());
        }


        /// <summary> Načte data z databáze
        /// </summary>
        /// <param name="filters">Přídatné filtry, spojené s filtry z <see cref="GetFilters"/> pomocí <see cref="GFilter{T}.JoinFilters(GFilter{T}[], GFilter{T}[])"/></param>
        /// <returns>Načtená data ve struktuře DataTable.</returns>
        public GGincpddDataSet.GincpddDataTable ReadData(params GFilter<FilterGincpdd>[] filters)
        {
            return (GGincpddDataSet.GincpddDataTable)ReadDbDataFiltered(GFilter<FilterGincpdd>.JoinFilters(GetFilters(), filters));
        }



        protected virtual GGincpddDataSet.GincpddDataTable ReadDbDataFiltered(params GFilter<FilterGincpdd>[] filters)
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
            return this.ReadData((GAppLogicDataRequest<GFilter<FilterGincpdd>>)c);
        }

        
        public virtual GAppLogicData<GReaderGincpdd.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincpdd>> c)
        {
            return new GAppLogicData<GReaderGincpdd.Dto>(c, GDtoConverter.ToDtoList<GReaderGincpdd.Dto>(ReadDbDataFiltered(c.Filters)));
        }



        protected override void InternalSetData(DataRow row)
        {
            var drow = (GGincpddDataSet.GincpddRow) row;
            Data.priz_dd = drow.priz_dd;
            Data.priz_dd_txt = drow.priz_dd_txt.Trimmed;
        }


        public void CopyFrom(GReaderGincpdd from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }


        /// <param name="priz_dd">Primární klíč</param>
        /// <param name="priz_dd_txt">Textové určení hodnoty typu</param>
        public bool SetValidData(GInt16 priz_dd, GString priz_dd_txt)
        {
            if (priz_dd == null || priz_dd.IsNull)
            {
                this.Clear();
                return false;
            }

            this.Data.priz_dd = priz_dd;
            this.Data.priz_dd_txt = priz_dd_txt;

            m_bDataValid = true;

            return true;
        }

        public bool SetValidData(GInt16 priz_dd)
        {
            GGincpddDataSet.GincpddDataTable table;
            if (priz_dd == null || priz_dd.IsNull)
            {
                this.Clear();
                return false;
            }

            if (DataValid && priz_dd.Equals(this.Data.priz_dd))
                return true; // already valid

            table = ReadDbDataFiltered(new GFilter<FilterGincpdd>(FilterGincpdd.priz_dd, priz_dd));

            return SetValidData((DataTable)table);
        }
        

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }



        public override object Verify(object o)
        {
            return this.Verify((GReaderGincpdd.Dto)o);
        }

        public virtual GReaderGincpdd.Dto Verify(GReaderGincpdd.Dto o)
        {
            SetValidData(o.priz_dd);
            return this.Data;
        }



        public class Dto : IGDto
        {
            [GKey] public GInt16 priz_dd;
            public GString priz_dd_txt;
            public Dto()
            {
            }
        }
    }
}
