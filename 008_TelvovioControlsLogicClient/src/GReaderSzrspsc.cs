using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System;
using System.Linq;
using System.Data;

namespace Telvovio.ControlsLogic.Client
{
    [GDataReader.DataSource(typeof(IGSzrspsc), typeof(GSzrspscDataSet.SeznamDataTable), typeof(FilterSzrspsc))]
	[GDataReader.Field("posta_kod", 31850069, 30, IsKey = true)]
	[GDataReader.Field("posta_nazev", 31850070, 100)]
	[GDataReader.Field("psc")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Filter("posta_kod")]
	[GDataReader.Filter("posta_nazev")]
	[GDataReader.Filter("psc")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderSzrspsc : GDataReader, ELDENIAClientGenerator482
    {
        #region Internal Reader instance
        IGSzrspsc m_Reader;
        protected virtual IGSzrspsc Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGSzrspsc)UserProcess.CreateObject(typeof(IGSzrspsc));
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        #endregion
        #region Current row (DTO class)
        public class Dto : IGDto
        {
            [GKey]
            public GInt32 posta_kod; // Kod posty
			public GString posta_nazev; // Nazev posty
			public GString psc; // PSC
			public GInt16 aktivita; // Aktivita;
        }
        public Dto Data = new Dto();
        #endregion
        #region Filters
        GBaseFilter<GInt32> m_FilterPostaKod = new GBaseFilter<GInt32>();
        [GDataReader.Filter(FilterColumn = "posta_kod")]
        public GBaseFilter<GInt32> FilterPostaKod { get { return m_FilterPostaKod; } set { m_FilterPostaKod = GAppLogicClient.CheckNullFilter<GInt32>(value); } }
        GBaseFilter<GString> m_FilterPostaNazev = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "posta_nazev")]
        public GBaseFilter<GString> FilterPostaNazev { get { return m_FilterPostaNazev; } set { m_FilterPostaNazev = GAppLogicClient.CheckNullFilter<GString>(value); } }
        GBaseFilter<GString> m_FilterPsc = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "psc")]
        public GBaseFilter<GString> FilterPsc { get { return m_FilterPsc; } set { m_FilterPsc = GAppLogicClient.CheckNullFilter<GString>(value); } }
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });
        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

        protected virtual GFilter<FilterSzrspsc>[] GetFilters()
        {
            return new GFilter<FilterSzrspsc>[] {
			new GFilter<FilterSzrspsc, GInt32>(FilterSzrspsc.posta_kod, FilterPostaKod),
			new GFilter<FilterSzrspsc, GString>(FilterSzrspsc.posta_nazev, FilterPostaNazev),
			new GFilter<FilterSzrspsc, GString>(FilterSzrspsc.psc, FilterPsc),
			new GFilter<FilterSzrspsc, GInt16>(FilterSzrspsc.aktivita, FilterAktivita),
			};
        }
        #endregion
        #region Construction and disposal
        public GReaderSzrspsc(GUserProcess userProcess) : base(userProcess) { }
        #endregion
        #region Public members...
        #region DTO (Data Transfer Object) - physical data 
        public override object GetDto() { return Data; }
        #endregion
        #region Logical (filtered) Properties
        /// <summary>
        /// Kod posty
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GInt32 PostaKod { get { return GInt32.Parse(Data.posta_kod, true); } }
        /// <summary>
        /// Nazev posty
        /// </summary>
        [GDataReader.Field]
        public GString PostaNazev { get { return GString.Parse(Data.posta_nazev, (ushort)48, true); } }
        /// <summary>
        /// PSC
        /// </summary>
        [GDataReader.Field]
        public GString Psc { get { return GString.Parse(Data.psc, (ushort)6, true); } }
        /// <summary>
        /// Aktivita;
        /// </summary>
        [GDataReader.Field]
        public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }

        protected override void InternalClear()
        {
            Data = new Dto();
        }
        #endregion
        #region Data reading
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSzrspsc>>() { Filters = GetFilters() };
        }
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        public GSzrspscDataSet.SeznamDataTable ReadData(params GFilter<FilterSzrspsc>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSzrspsc>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GSzrspscDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSzrspsc>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterSzrspsc>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSzrspsc>> c)
        {
            return new GAppLogicData<Dto> (c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        #endregion
        #region Data setting
        protected override void InternalSetData(DataRow row)
        {
            GSzrspscDataSet.SeznamRow r = (GSzrspscDataSet.SeznamRow)row;
            Data.posta_kod = r.posta_kod;
            Data.posta_nazev = r.posta_nazev.Trimmed;
            Data.psc = r.psc.Trimmed;
            Data.aktivita = r.aktivita;
        }

        public void CopyFrom(GReaderSzrspsc from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt32 posta_kod, GString posta_nazev, GString psc, GInt16 aktivita)
        {
            if (posta_kod == null || ((IGDbType)posta_kod).IsNull) { Clear(); return false; }
            this.Data.posta_kod = posta_kod;
            this.Data.posta_nazev = posta_nazev;
            this.Data.psc = psc;
            this.Data.aktivita = aktivita;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt32 posta_kod)
        {
            if (posta_kod == null || ((IGDbType)posta_kod).IsNull) { Clear(); return false; }
            if (DataValid && ((object)posta_kod).Equals(Data.posta_kod)) return true;
            GSzrspscDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterSzrspsc>(FilterSzrspsc.posta_kod, (GBaseFilter<IGDbType>)posta_kod));
            return SetValidData(dt);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt32.Parse(keys[0]));
        }
        #endregion
        #region Data Verification
        public override object Verify(Object o) { return Verify((Dto)o); }
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.posta_kod);
            return Data;
        }
        #endregion
        #endregion
    }
}
