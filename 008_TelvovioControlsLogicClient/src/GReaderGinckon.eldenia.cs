using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using Telvovio.General.ApplicationInterface;

//reference Telvovio.ControlsLogic.Interface.dll;

namespace Telvovio.ControlsLogic.Client
{
    [DataSource(typeof(IGGinckon), typeof(GGinckonDataSet.SeznamDataTable), typeof(FilterGinckon))]
    [Field("typ_koch_txt", 31850098, 200)]
    [Field("typ_koch", 31850099, 20, IsKey = true)]
    [Field("ixs_alv")]
    [Field("typ_aku")]
    [Field("k_v")]
    [Filter("typ_koch")]
    [Filter("typ_koch_txt")]
    [Filter("ixs_alv")]
    [Filter("typ_aku")]
    [Filter("k_v")]
    [Filter("existing_alv_only", FilterType = typeof(GBoolean), IsValueFilter = true)]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    #region GReaderGinckon
    public class GReaderGinckon : GDataReader, ELDENIAClientGenerator482
    {
        #region Constructor & others
        IGGinckon m_Reader;
        protected virtual IGGinckon Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGGinckon)UserProcess.CreateObject(typeof(IGGinckon));
                return m_Reader;
            }
            set { m_Reader = value; }
        }

        public GReaderGinckon(GUserProcess userProcess) : base(userProcess) { }

        public override object GetDto()
        {
            return Data;
        }

        public class Dto : IGDto
        {
            public GString typ_koch_txt;
            [GKey]
            public GInt16 typ_koch;
            public GString ixs_alv;
            public GString typ_aku;
            public GInt16 k_v;
        }
        public Dto Data = new Dto();
        #endregion

        #region Fields
        [Field]
        public GString TypKochTxt
        {
            get
            {
                return GString.Parse(Data.typ_koch_txt, 254, true);
            }
        }

        [Field(IsKey = true)]
        public GInt16 TypKoch
        {
            get
            {
                return GInt16.Parse(Data.typ_koch, true);
            }
        }

        [Field]
        public GString IxsAlv
        {
            get
            {
                return GString.Parse(Data.ixs_alv, 12, true);
            }
        }

        [Field]
        public GString TypAku
        {
            get
            {
                return GString.Parse(Data.typ_aku, 15, true);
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
        GBaseFilter<GInt16> m_FilterTypKoch = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "typ_koch")]
        public GBaseFilter<GInt16> FilterTypKoch { get => m_FilterTypKoch; set { m_FilterTypKoch = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

        GBaseFilter<GString> m_FilterTypKochTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn = "typ_koch_txt")]
        public GBaseFilter<GString> FilterTypKochTxt { get => m_FilterTypKochTxt; set { m_FilterTypKochTxt = GAppLogicClient.CheckNullFilter<GString>(value); } }

        GBaseFilter<GString> m_FilterIxsAlv = new GBaseFilter<GString>();
        [Filter(FilterColumn = "ixs_alv")]
        public GBaseFilter<GString> FilterIxsAlv { get => m_FilterIxsAlv; set { m_FilterIxsAlv = GAppLogicClient.CheckNullFilter<GString>(value); } }

        GBaseFilter<GString> m_FilterTypAku = new GBaseFilter<GString>();
        [Filter(FilterColumn = "typ_aku")]
        public GBaseFilter<GString> FilterTypAku { get => m_FilterTypAku; set { m_FilterTypAku = GAppLogicClient.CheckNullFilter<GString>(value); } }

        GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn = "k_v")]
        public GBaseFilter<GInt16> FilterKV { get => m_FilterKV; set { m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

        GValueFilter<GBoolean> m_FilterExistingAlvOnly = new GValueFilter<GBoolean>();
        [Filter(FilterColumn = "existing_alv_only")]
        public GValueFilter<GBoolean> FilterExistingAlvOnly { get => m_FilterExistingAlvOnly; set { m_FilterExistingAlvOnly = GAppLogicClient.CheckNullFilter<GBoolean>(value); } }

        protected virtual GFilter<FilterGinckon>[] GetFilters()
        {
            return new GFilter<FilterGinckon>[]
            {
                new GFilter<FilterGinckon, GInt16>(FilterGinckon.typ_koch, FilterTypKoch),
                new GFilter<FilterGinckon, GString>(FilterGinckon.typ_koch_txt, FilterTypKochTxt),
                new GFilter<FilterGinckon, GString>(FilterGinckon.ixs_alv, FilterIxsAlv),
                new GFilter<FilterGinckon, GString>(FilterGinckon.typ_aku, FilterTypAku),
                new GFilter<FilterGinckon, GInt16>(FilterGinckon.k_v, FilterKV),
                new GFilter<FilterGinckon, GBoolean>(FilterGinckon.existing_alv_only, FilterExistingAlvOnly)
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterGinckon>>()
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

        public GGinckonDataSet.SeznamDataTable ReadData(params GFilter<FilterGinckon>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGinckon>.JoinFilters(GetFilters(), filters));
        }

        protected virtual GGinckonDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinckon>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterGinckon>>)c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinckon>> c)
        {
            return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
        }
        #endregion

        protected override void InternalSetData(System.Data.DataRow row)
        {
            GGinckonDataSet.SeznamRow r = (GGinckonDataSet.SeznamRow)row;

            Data.typ_koch_txt = r.typ_koch_txt.Trimmed;
            Data.typ_koch = r.typ_koch;
            Data.ixs_alv = r.ixs_alv.Trimmed;
            Data.typ_aku = r.typ_aku.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderGinckon from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        #region Verify
        /// <summary>
        /// Nastaví readeru data vo vstupnom DTO objekte
        /// </summary>
        /// <param name="typ_koch_txt">GReaderGinckon.Data.typ_koch_txt</param>
        /// <param name="typ_koch">PK - GReaderGinckon.Data.typ_koch</param>
        /// <param name="ixs_alv">GReaderGinckon.Data.ixs_alv</param>
        /// <param name="typ_aku">GReaderGinckon.Data.typ_aku</param>
        /// <param name="k_v">GReaderGinckon.Data.k_v</param>
        /// <returns>True, ak je objekt validný, inak False</returns>
        public bool SetValidData(GString typ_koch_txt, GInt16 typ_koch, GString ixs_alv, GString typ_aku, GInt16 k_v)
        {
            if (typ_koch == null || typ_koch.IsNull)
            {
                Clear();
                return false;
            }

            Data.typ_koch_txt = typ_koch_txt;
            Data.typ_koch = typ_koch;
            Data.ixs_alv = ixs_alv;
            Data.typ_aku = typ_aku;
            Data.k_v = k_v;

            m_bDataValid = true;
            return true;
        }
        /// <summary>
        /// Nastaví readeru data podľa zadaného kľúča
        /// </summary>
        /// <param name="typ_koch">PK - GReaderGinckon.Data.typ_koch</param>
        /// <returns>True, ak je objekt validný, inak False</returns>
        public bool SetValidData(GInt16 typ_koch)
        {
            if (typ_koch == null || typ_koch.IsNull)
            {
                Clear();
                return false;
            }

            if (    DataValid
                    && typ_koch.Equals(Data.typ_koch))
            { // ak načítané, ale zmenil sa kľúč, musi sa nacitat od znova
                return true;
            }

            var dt = ReadDbDataFiltered(new GFilter<FilterGinckon>(FilterGinckon.typ_koch, typ_koch));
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
                  o.typ_koch
              );

            return Data;
        }
        #endregion

    }
    #endregion

}
