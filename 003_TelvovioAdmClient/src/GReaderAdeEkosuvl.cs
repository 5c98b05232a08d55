using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client {
    [DataSource(typeof(IGReaderAdeEkosuvl), 
            typeof(GEkosuvlDto),
            typeof(FilterGAdeEkosuvl)),
			Field("bu_txt",33000017, 150),
			Field("rok", HeaderTextRes=23920043, Width=50, IsKey=true),
			Field("bu_vl", IsKey=true),
			Field("sk_vl", IsKey=true),
			Field("ico",30011134, 80),
			Field("ucs",23920042, 80),
			Filter("sk_vl"),
			Filter("bu_vl"),
			Filter("rok"),
			Filter("ico"),
			Filter("ucs"),
			Filter("aktivita",DefaultValue=100)]
	[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderAdeEkosuvl: GDataReader, ELDENIAClientGenerator482 {
	    private IGReaderAdeEkosuvl m_Reader;
        protected virtual IGReaderAdeEkosuvl Reader {
            get {
    		    if (m_Reader==null) m_Reader = (IGReaderAdeEkosuvl)UserProcess.CreateObject(typeof(IGReaderAdeEkosuvl));
                return m_Reader;
            }
            set {
                m_Reader = value;
            }
        }

        public GEkosuvlDto Data = new GEkosuvlDto();
		private GBaseFilter<GString> m_FilterSkVl = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterBuVl = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		
		public GReaderAdeEkosuvl(GUserProcess userProcess): base(userProcess) { }
	    
        public override object GetDto() {
            return Data;
        }
        
        [Field]
		public GString BuTxt { get { return GString.Parse(Data.bu_txt, 46); } }
		
		[Field(IsKey = true)]
		public GInt16 Rok { get { return GInt16.Parse(Data.rok); } }
		
		[Field(IsKey = true)]
		public GString BuVl { get { return GString.Parse(Data.bu_vl, 34); } }
		
		[Field(IsKey = true)]
		public GString SkVl { get { return GString.Parse(Data.sk_vl, 11); } }
		
		[Field]
		public GString Ico { get { return GString.Parse(Data.ico, 10); } }
		
		[Field]
		public GString Ucs { get { return GString.Parse(Data.ucs, 10); } }
		
        protected override void InternalClear() { Data = new GEkosuvlDto(); }
    	[Filter(FilterColumn = "sk_vl")]
		public GBaseFilter<GString> FilterSkVl { get { return m_FilterSkVl; } set { m_FilterSkVl = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "bu_vl")]
		public GBaseFilter<GString> FilterBuVl { get { return m_FilterBuVl; } set { m_FilterBuVl = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok { get { return m_FilterRok; } set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco { get { return m_FilterIco; } set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs { get { return m_FilterUcs; } set { m_FilterUcs = GAppLogicClient.CheckNullFilter(value); } }
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
		
        protected virtual GFilter<FilterGAdeEkosuvl>[] GetFilters() {
            return new GFilter<FilterGAdeEkosuvl>[] {
                new GFilter<FilterGAdeEkosuvl, GString>(FilterGAdeEkosuvl.sk_vl, FilterSkVl),
                new GFilter<FilterGAdeEkosuvl, GString>(FilterGAdeEkosuvl.bu_vl, FilterBuVl),
                new GFilter<FilterGAdeEkosuvl, GInt16>(FilterGAdeEkosuvl.rok, FilterRok),
                new GFilter<FilterGAdeEkosuvl, GString>(FilterGAdeEkosuvl.ico, FilterIco),
                new GFilter<FilterGAdeEkosuvl, GString>(FilterGAdeEkosuvl.ucs, FilterUcs),
                new GFilter<FilterGAdeEkosuvl, GInt16>(FilterGAdeEkosuvl.aktivita, FilterAktivita),
            };
        }

        /// <summary>
        /// Creates default request.
        /// </summary>
        /// <remarks>
        /// Overriding methods of derived classes can return more complicated request after calling default overriden implementation.
        /// </remarks>
        public override IGAppLogicDataRequest CreateRequest() {
            return new GAppLogicDataRequest<GFilter<FilterGAdeEkosuvl>> {
                Filters = GetFilters()
            };
        }
        /// <summary>
        /// Reads data from database into <see cref="System.Data.DataTable"/>.
        /// </summary>
        protected override System.Data.DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }
        
        /// <summary>
        /// Reads data from database into <see cref="System.Data.DataTable"/> using specified filters in addition to master filters.
        /// </summary>
		public System.Data.DataTable ReadData(params GFilter<FilterGAdeEkosuvl>[] filters) {
            return ReadDbDataFiltered(GFilter<FilterGAdeEkosuvl>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        /// <summary>
        /// Reads data from database into <see cref="IEnumerable{T}"/> using specified filters.
        /// </summary>
        protected virtual IEnumerable<GEkosuvlDto> ReadDbDataFiltered(params GFilter<FilterGAdeEkosuvl>[] filters) {            	
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGAdeEkosuvl>>)(object)c);
        }

        public virtual GAppLogicData<GEkosuvlDto> ReadData(GAppLogicDataRequest<GFilter<FilterGAdeEkosuvl>> c) {
            return new GAppLogicData<GEkosuvlDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(System.Data.DataRow row) { InternalSetData(row.ToDto<GEkosuvlDto>()); }
        protected override void InternalSetData(IGDto dto) { InternalSetData((GEkosuvlDto)dto); }
        protected virtual void InternalSetData(GEkosuvlDto dto) {
            Data.bu_txt = dto.bu_txt.Trimmed;
            Data.rok = dto.rok;
            Data.bu_vl = dto.bu_vl.Trimmed;
            Data.sk_vl = dto.sk_vl.Trimmed;
            Data.ico = dto.ico.Trimmed;
            Data.ucs = dto.ucs.Trimmed;
        }

        /// <summary>
        /// Copies data from specified datasource.
        /// </summary>
        public void CopyFrom(GReaderAdeEkosuvl from) {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Sets function data by scalar values and verifies if object has valid data.
        /// </summary>
        public bool SetValidData(GString bu_txt, GInt16 rok, GString bu_vl, GString sk_vl, GString ico, GString ucs) {
			if (rok == null || rok.IsNull) { Clear(); return false; }
			if (bu_vl == null || bu_vl.IsNull) { Clear(); return false; }
			if (sk_vl == null || sk_vl.IsNull) { Clear(); return false; }
	        Data.bu_txt = bu_txt;
	        Data.rok = rok;
	        Data.bu_vl = bu_vl;
	        Data.sk_vl = sk_vl;
	        Data.ico = ico;
	        Data.ucs = ucs;
	        m_bDataValid = true;
	        return true;
        }

        /// <summary>
        /// Sets function data by scalar values, verifies if object has valid data and checks if there is a record in database.
        /// </summary>
        public bool SetValidData(GInt16 rok, GString bu_vl, GString sk_vl) {
			if (rok == null || rok.IsNull) { Clear(); return false; }
			if (bu_vl == null || bu_vl.IsNull) { Clear(); return false; }
			if (sk_vl == null || sk_vl.IsNull) { Clear(); return false; }
			if (DataValid && rok.Equals(Data.rok) && bu_vl.Equals(Data.bu_vl) && sk_vl.Equals(Data.sk_vl)) return true;
    	    return SetValidData(
	            ReadDbDataFiltered(
					new GFilter<FilterGAdeEkosuvl>(FilterGAdeEkosuvl.rok, rok),
					new GFilter<FilterGAdeEkosuvl>(FilterGAdeEkosuvl.bu_vl, bu_vl),
					new GFilter<FilterGAdeEkosuvl>(FilterGAdeEkosuvl.sk_vl, sk_vl)
				).FirstOrDefault()
	        );
        }

        /// <summary>
        /// Sets function data by keys.
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]), GString.Parse(keys[1]), GString.Parse(keys[2]));
        }

        public override object Verify(object o) {
            return Verify((GEkosuvlDto)o);
        }

        /// <summary>
        /// Sets function data using specified DTO and returns verified DTO.
        /// </summary>
        public virtual GEkosuvlDto Verify(GEkosuvlDto o) {
			SetValidData(o.rok, o.bu_vl, o.sk_vl);
            return Data;
        }
    }
}
