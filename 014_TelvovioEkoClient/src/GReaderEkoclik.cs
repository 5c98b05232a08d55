using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.Eko.Interface;
#pragma warning disable 472, 108

namespace Telvovio.Eko.Client
{
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
	[GDataReader.DataSourceAttribute(typeof (IGEkoclik), typeof (GEkoclikDto), typeof (FilterEkoclik))]
	[GDataReader.FilterAttribute("s_lik")]
	[GDataReader.FilterAttribute("s_lik_txt")]
	[GDataReader.FilterAttribute("s_lik_zkr")]
	[GDataReader.FieldAttribute("s_lik", IsKey = true)]
	[GDataReader.FieldAttribute("s_lik_txt")]
	[GDataReader.FieldAttribute("s_lik_zkr")]
	public class GReaderEkoclik : GDataReader, GeneratedBy.ELDENIAClientGenerator482 {
		private IGEkoclik m_Reader;
		
		protected virtual IGEkoclik Reader { get { if(m_Reader == null) m_Reader = (IGEkoclik)UserProcess.CreateObject(typeof(IGEkoclik)); return m_Reader; } set { m_Reader = value; } }
		
		public GEkoclikDto Data = new GEkoclikDto();
		
		private GBaseFilter<GInt16> m_FilterSLik = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterSLikTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterSLikZkr = new GBaseFilter<GString>();
		
		public GReaderEkoclik(GUserProcess userProcess) : base(userProcess) {}
		
		public override object GetDto() { return Data; }
		
		[GDataReader.FieldAttribute(IsKey = true)]
		public GInt16 SLik { get { return GInt16.Parse(Data.s_lik, true); } }
		
		[GDataReader.FieldAttribute]
		public GString SLikTxt { get { return GString.Parse(Data.s_lik_txt, 50, true); } }
		
		[GDataReader.FieldAttribute]
		public GString SLikZkr { get { return GString.Parse(Data.s_lik_zkr, 16, true); } }
		
		protected override void InternalClear() {
			Data = new GEkoclikDto();
		}
		
		[GDataReader.FilterAttribute(FilterColumn="s_lik")]
		public GBaseFilter<GInt16> FilterSLik {
			get {
				return m_FilterSLik;
			} set {
				m_FilterSLik = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[GDataReader.FilterAttribute(FilterColumn="s_lik_txt")]
		public GBaseFilter<GString> FilterSLikTxt {
			get {
				return m_FilterSLikTxt;
			} set {
				m_FilterSLikTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[GDataReader.FilterAttribute(FilterColumn="s_lik_zkr")]
		public GBaseFilter<GString> FilterSLikZkr {
			get {
				return m_FilterSLikZkr;
			} set {
				m_FilterSLikZkr = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<FilterEkoclik>[] GetFilters() {
			return new GFilter<FilterEkoclik>[] {
				new GFilter<FilterEkoclik,GInt16>(FilterEkoclik.s_lik, FilterSLik),
				new GFilter<FilterEkoclik,GString>(FilterEkoclik.s_lik_txt, FilterSLikTxt),
				new GFilter<FilterEkoclik,GString>(FilterEkoclik.s_lik_zkr, FilterSLikZkr)
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEkoclik>>
				{ Filters = GetFilters()};
		}
		
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GetFilters()));
		}
		
		public DataTable ReadData(params GFilter<FilterEkoclik>[] filters) {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<FilterEkoclik>.JoinFilters(GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GEkoclikDto> ReadDbDataFiltered(params GFilter<FilterEkoclik>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}
		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkoclik>>)c);
		}
		
		public virtual GAppLogicData<GEkoclikDto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoclik>> c) {
			return new GAppLogicData<GEkoclikDto>(c, ReadDbDataFiltered(c.Filters));
		}
		
		protected override void InternalSetData(DataRow row) {
			InternalSetData(GDtoConverter.ToDto<GEkoclikDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto) {
			InternalSetData((GEkoclikDto)dto);
		}
		
		protected virtual void InternalSetData(GEkoclikDto dto) {
			Data.s_lik = dto.s_lik;
			Data.s_lik_txt = dto.s_lik_txt.Trimmed;
			Data.s_lik_zkr = dto.s_lik_zkr.Trimmed;
		}
		
		public void CopyFrom(GReaderEkoclik from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GInt16 s_lik, GString s_lik_txt, GString s_lik_zkr) {
			if(s_lik == null || s_lik.IsNull) { Clear(); return false; }
			Data.s_lik = s_lik;
			Data.s_lik_txt = s_lik_txt;
			Data.s_lik_zkr = s_lik_zkr;
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GInt16 s_lik) {
			if(s_lik == null || s_lik.IsNull) { Clear(); return false; }
			
			if(DataValid && s_lik.Equals(Data.s_lik)) {
				return true;
			}
			var records = this.ReadDbDataFiltered(new GFilter<FilterEkoclik>(FilterEkoclik.s_lik, s_lik));
			return SetValidData(records.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return Verify((GEkoclikDto)o);
		}
		
		public virtual GEkoclikDto Verify(GEkoclikDto o) {
			SetValidData(o.s_lik);
			return Data;
		}
	}
}
