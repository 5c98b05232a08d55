using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using Telvovio.General.ApplicationInterface;

//reference Telvovio.ControlsLogic.Interface.dll;

namespace Telvovio.Rob.Client
{
    [DataSource(typeof(IGRobctyv), typeof(GRobctyvDataSet.RobctyvDataTable), typeof(FilterRobctyv))]
    [Field("typ_vztahu", IsKey = true)]
    [Field("typ_vztahu_txt", 31850214, 100)]
    [Field("k_v")]
    [Filter("typ_vztahu")]
    [Filter("typ_vztahu_txt")]
    [Filter("k_v")]
    [FilterNeurceno("typ_vztahu")]
    [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    #region GReaderRobctyv
    public class GReaderRobctyv : GDataReader, ELDENIAClientGenerator482
    {
        #region Constructor & others
        IGRobctyv m_Reader;
        protected virtual IGRobctyv Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGRobctyv)UserProcess.CreateObject(typeof(IGRobctyv));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public GReaderRobctyv(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

        public class Dto : IGDto
        {
            [GKey]
            public GInt16 typ_vztahu;
            public GString typ_vztahu_txt;
            public GInt16 k_v;
        }
        public Dto Data = new Dto();
        #endregion

        #region Fields
        [Field(IsKey = true)]
        public GInt16 TypVztahu
        {
            get
            {
                return GInt16.Parse(Data.typ_vztahu, true);
            }
        }

        [Field]
        public GString TypVztahuTxt
        {
            get
            {
                return GString.Parse(Data.typ_vztahu_txt, 50, true);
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

        #endregion

        protected override void InternalClear()
        {
            Data = new Dto();
        }

        #region Filter members
        GBaseFilter<GInt16> m_FilterTypVztahu = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_vztahu")]
        public GBaseFilter<GInt16> FilterTypVztahu { get => m_FilterTypVztahu; set { m_FilterTypVztahu = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

        GBaseFilter<GString> m_FilterTypVztahuTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "typ_vztahu_txt")]
        public GBaseFilter<GString> FilterTypVztahuTxt { get => m_FilterTypVztahuTxt; set { m_FilterTypVztahuTxt = GAppLogicClient.CheckNullFilter<GString>(value); } }

        GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV { get => m_FilterKV; set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

        bool m_FilterNeurceno;
        [Filter]
        public bool FilterNeurceno { get => m_FilterNeurceno; set => m_FilterNeurceno = value; }

        protected virtual GFilter<FilterRobctyv>[] GetFilters()
        {
            return new GFilter<FilterRobctyv>[]
            {
                new GFilter<FilterRobctyv, GInt16>(FilterRobctyv.typ_vztahu, FilterTypVztahu),
                new GFilter<FilterRobctyv, GString>(FilterRobctyv.typ_vztahu_txt, FilterTypVztahuTxt),
                new GFilter<FilterRobctyv, GInt16>(FilterRobctyv.k_v, FilterKV),
                FilterNeurceno ? new GFilter<FilterRobctyv, GInt16>(FilterRobctyv.typ_vztahu, OperatorEnum.Different, new GInt16(0)): new GFilter<FilterRobctyv, GInt16>(FilterRobctyv.typ_vztahu),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterRobctyv>>()
            {
                Filters = GetFilters()
            };
        }

        #endregion

        #region Read data
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }

        public GRobctyvDataSet.RobctyvDataTable ReadData(params GFilter<FilterRobctyv>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterRobctyv>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GRobctyvDataSet.RobctyvDataTable ReadDbDataFiltered(params GFilter<FilterRobctyv>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterRobctyv>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterRobctyv>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }
        #endregion

        protected override void InternalSetData(System.Data.DataRow row)
        {
            GRobctyvDataSet.RobctyvRow r = (GRobctyvDataSet.RobctyvRow)row;

            Data.typ_vztahu = r.typ_vztahu;
            Data.typ_vztahu_txt = r.typ_vztahu_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderRobctyv from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        #region Verify
        /// <summary>
        /// Nastaví readeru data vo vstupnom DTO objekte
        /// </summary>
        /// <param name="typ_vztahu">PK - GReaderRobctyv.Data.typ_vztahu</param>
        /// <param name="typ_vztahu_txt">GReaderRobctyv.Data.typ_vztahu_txt</param>
        /// <param name="k_v">GReaderRobctyv.Data.k_v</param>
        /// <returns>True, ak je objekt validný, inak False</returns>
        public bool SetValidData(GInt16 typ_vztahu, GString typ_vztahu_txt, GInt16 k_v)
        {
            if (typ_vztahu == null || typ_vztahu.IsNull)
            {
                Clear();
                return false;
            }

            Data.typ_vztahu = typ_vztahu;
            Data.typ_vztahu_txt = typ_vztahu_txt;
            Data.k_v = k_v;

            m_bDataValid = true;
            return true;
        }
        /// <summary>
        /// Nastaví readeru data podľa zadaného kľúča
        /// </summary>
        /// <param name="typ_vztahu">PK - GReaderRobctyv.Data.typ_vztahu</param>
        /// <returns>True, ak je objekt validný, inak False</returns>
        public bool SetValidData(GInt16 typ_vztahu)
        {
            if (typ_vztahu == null || typ_vztahu.IsNull)
            {
                Clear();
                return false;
            }

            if (    DataValid
                    && typ_vztahu.Equals(Data.typ_vztahu))
            { // ak načítané, ale zmenil sa kľúč, musi sa nacitat od znova
                return true;
            }

            var dt = ReadDbDataFiltered(new GFilter<FilterRobctyv>(FilterRobctyv.typ_vztahu, typ_vztahu));
            return base.SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
                 GInt16.Parse(keys[0])
              );
        }

        public override object Verify(object o)
        {
            return Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(
                  o.typ_vztahu
              );

            return Data;
        }
        #endregion

    }
    #endregion

}
