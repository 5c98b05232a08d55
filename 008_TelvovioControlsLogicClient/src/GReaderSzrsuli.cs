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
    [GDataReader.DataSource(typeof(IGSzrsuli), typeof(GSzrsuliDataSet.SeznamDataTable), typeof(FilterSzrsuli))]
	[GDataReader.Field("ulice_kod", IsKey = true)]
	[GDataReader.Field("ulice_nazev", 31850109, 100)]
	[GDataReader.Field("obec_kod")]
	[GDataReader.Field("obec_nazev", 31850104, 100)]
	[GDataReader.Field("aktivita")]
	[GDataReader.Filter("ulice_kod")]
	[GDataReader.Filter("ulice_nazev")]
	[GDataReader.Filter("obec_kod")]
	[GDataReader.Filter("aktivita", DefaultValue = 100)]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderSzrsuli : GDataReader, ELDENIAClientGenerator482
    {
        #region Internal Reader instance
        IGSzrsuli m_Reader;
        protected virtual IGSzrsuli Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (IGSzrsuli)UserProcess.CreateObject(typeof(IGSzrsuli));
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
            public GInt32 ulice_kod; // Kod ulice
			public GString ulice_nazev; // Nazev ulice
			public GInt32 obec_kod; // Kod obce
			public GString obec_nazev; // Nazev obce
			public GInt16 aktivita; // Aktivita;
        }
        public Dto Data = new Dto();
        #endregion
        #region Filters
        GBaseFilter<GInt32> m_FilterUliceKod = new GBaseFilter<GInt32>();
        [GDataReader.Filter(FilterColumn = "ulice_kod")]
        public GBaseFilter<GInt32> FilterUliceKod { get { return m_FilterUliceKod; } set { m_FilterUliceKod = GAppLogicClient.CheckNullFilter<GInt32>(value); } }
        GBaseFilter<GString> m_FilterUliceNazev = new GBaseFilter<GString>();
        [GDataReader.Filter(FilterColumn = "ulice_nazev")]
        public GBaseFilter<GString> FilterUliceNazev { get { return m_FilterUliceNazev; } set { m_FilterUliceNazev = GAppLogicClient.CheckNullFilter<GString>(value); } }
        GBaseFilter<GInt32> m_FilterObecKod = new GBaseFilter<GInt32>();
        [GDataReader.Filter(FilterColumn = "obec_kod")]
        public GBaseFilter<GInt32> FilterObecKod { get { return m_FilterObecKod; } set { m_FilterObecKod = GAppLogicClient.CheckNullFilter<GInt32>(value); } }
        GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });
        [GDataReader.Filter(FilterColumn = "aktivita")]
        public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

        protected virtual GFilter<FilterSzrsuli>[] GetFilters()
        {
            return new GFilter<FilterSzrsuli>[] {
			new GFilter<FilterSzrsuli, GInt32>(FilterSzrsuli.ulice_kod, FilterUliceKod),
			new GFilter<FilterSzrsuli, GString>(FilterSzrsuli.ulice_nazev, FilterUliceNazev),
			new GFilter<FilterSzrsuli, GInt32>(FilterSzrsuli.obec_kod, FilterObecKod),
			new GFilter<FilterSzrsuli, GInt16>(FilterSzrsuli.aktivita, FilterAktivita),
			};
        }
        #endregion
        #region Construction and disposal
        public GReaderSzrsuli(GUserProcess userProcess) : base(userProcess) { }
        #endregion
        #region Public members...
        #region DTO (Data Transfer Object) - physical data 
        public override object GetDto() { return Data; }
        #endregion
        #region Logical (filtered) Properties
        /// <summary>
        /// Kod ulice
        /// </summary>
        [GDataReader.Field(IsKey = true)]
        public GInt32 UliceKod { get { return GInt32.Parse(Data.ulice_kod, true); } }
        /// <summary>
        /// Nazev ulice
        /// </summary>
        [GDataReader.Field]
        public GString UliceNazev { get { return GString.Parse(Data.ulice_nazev, (ushort)48, true); } }
        /// <summary>
        /// Kod obce
        /// </summary>
        [GDataReader.Field]
        public GInt32 ObecKod { get { return GInt32.Parse(Data.obec_kod, true); } }
        /// <summary>
        /// Nazev obce
        /// </summary>
        [GDataReader.Field]
        public GString ObecNazev { get { return GString.Parse(Data.obec_nazev, (ushort)65535, true); } }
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
            return new GAppLogicDataRequest<GFilter<FilterSzrsuli>>() { Filters = GetFilters() };
        }
        protected override System.Data.DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        public GSzrsuliDataSet.SeznamDataTable ReadData(params GFilter<FilterSzrsuli>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSzrsuli>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GSzrsuliDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterSzrsuli>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterSzrsuli>>)c);
        }
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterSzrsuli>> c)
        {
            return new GAppLogicData<Dto> (c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }
        #endregion
        #region Data setting
        protected override void InternalSetData(DataRow row)
        {
            GSzrsuliDataSet.SeznamRow r = (GSzrsuliDataSet.SeznamRow)row;
            Data.ulice_kod = r.ulice_kod;
            Data.ulice_nazev = r.ulice_nazev.Trimmed;
            Data.obec_kod = r.obec_kod;
            Data.obec_nazev = r.obec_nazev.Trimmed;
            Data.aktivita = r.aktivita;
        }

        public void CopyFrom(GReaderSzrsuli from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt32 ulice_kod, GString ulice_nazev, GInt32 obec_kod, GString obec_nazev, GInt16 aktivita)
        {
            if (ulice_kod == null || ((IGDbType)ulice_kod).IsNull) { Clear(); return false; }
            this.Data.ulice_kod = ulice_kod;
            this.Data.ulice_nazev = ulice_nazev;
            this.Data.obec_kod = obec_kod;
            this.Data.obec_nazev = obec_nazev;
            this.Data.aktivita = aktivita;
            this.m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt32 ulice_kod)
        {
            if (ulice_kod == null || ((IGDbType)ulice_kod).IsNull) { Clear(); return false; }
            if (DataValid && ((object)ulice_kod).Equals(Data.ulice_kod)) return true;
            GSzrsuliDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterSzrsuli>(FilterSzrsuli.ulice_kod, (GBaseFilter<IGDbType>)ulice_kod));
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
            SetValidData(o.ulice_kod);
            return Data;
        }
        #endregion
        #endregion
    }
}
