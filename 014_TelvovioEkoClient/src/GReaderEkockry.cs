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
	[GDataReader.DataSourceAttribute(typeof (IGEkockry), typeof (GEkockryDto), typeof (FilterEkockry))]
	[GDataReader.FilterAttribute("s_kry")]
	[GDataReader.FilterAttribute("s_kry_txt")]
	[GDataReader.FilterAttribute("s_kry_zkr")]
	[GDataReader.FieldAttribute("s_kry", IsKey = true)]
	[GDataReader.FieldAttribute("s_kry_txt")]
	[GDataReader.FieldAttribute("s_kry_zkr")]
	public class GReaderEkockry : GDataReader, GeneratedBy.ELDENIAClientGenerator482 {
		private IGEkockry m_Reader;
		
		protected virtual IGEkockry Reader { get { if(m_Reader == null) m_Reader = (IGEkockry)UserProcess.CreateObject(typeof(IGEkockry)); return m_Reader; } set { m_Reader = value; } }
		
		public GEkockryDto Data = new GEkockryDto();
		
		private GBaseFilter<GInt16> m_FilterSKry = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterSKryTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterSKryZkr = new GBaseFilter<GString>();
		
		public GReaderEkockry(GUserProcess userProcess) : base(userProcess) {}
		
		public override object GetDto() { return Data; }
		
		[GDataReader.FieldAttribute(IsKey = true)]
		public GInt16 SKry { get { return GInt16.Parse(Data.s_kry, true); } }
		
		[GDataReader.FieldAttribute]
		public GString SKryTxt { get { return GString.Parse(Data.s_kry_txt, 50, true); } }
		
		[GDataReader.FieldAttribute]
		public GString SKryZkr { get { return GString.Parse(Data.s_kry_zkr, 16, true); } }
		
		protected override void InternalClear() {
			Data = new GEkockryDto();
		}
		
		[GDataReader.FilterAttribute(FilterColumn="s_kry")]
		public GBaseFilter<GInt16> FilterSKry {
			get {
				return m_FilterSKry;
			} set {
				m_FilterSKry = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[GDataReader.FilterAttribute(FilterColumn="s_kry_txt")]
		public GBaseFilter<GString> FilterSKryTxt {
			get {
				return m_FilterSKryTxt;
			} set {
				m_FilterSKryTxt = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		[GDataReader.FilterAttribute(FilterColumn="s_kry_zkr")]
		public GBaseFilter<GString> FilterSKryZkr {
			get {
				return m_FilterSKryZkr;
			} set {
				m_FilterSKryZkr = GAppLogicClient.CheckNullFilter(value);
			}
		}
		
		protected virtual GFilter<FilterEkockry>[] GetFilters() {
			return new GFilter<FilterEkockry>[] {
				new GFilter<FilterEkockry,GInt16>(FilterEkockry.s_kry, FilterSKry),
				new GFilter<FilterEkockry,GString>(FilterEkockry.s_kry_txt, FilterSKryTxt),
				new GFilter<FilterEkockry,GString>(FilterEkockry.s_kry_zkr, FilterSKryZkr)
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterEkockry>>
				{ Filters = GetFilters()};
		}
		
		protected override DataTable ReadDbData() {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GetFilters()));
		}
		
		public DataTable ReadData(params GFilter<FilterEkockry>[] filters) {
			return GDtoConverter.ToDataTable(this.ReadDbDataFiltered(GFilter<FilterEkockry>.JoinFilters(GetFilters(), filters)));
		}
		
		protected virtual IEnumerable<GEkockryDto> ReadDbDataFiltered(params GFilter<FilterEkockry>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}
		
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
			return ReadData((GAppLogicDataRequest<GFilter<FilterEkockry>>)c);
		}
		
		public virtual GAppLogicData<GEkockryDto> ReadData(GAppLogicDataRequest<GFilter<FilterEkockry>> c) {
			return new GAppLogicData<GEkockryDto>(c, ReadDbDataFiltered(c.Filters));
		}
		
		protected override void InternalSetData(DataRow row) {
			InternalSetData(GDtoConverter.ToDto<GEkockryDto>(row));
		}
		
		protected override void InternalSetData(IGDto dto) {
			InternalSetData((GEkockryDto)dto);
		}
		
		protected virtual void InternalSetData(GEkockryDto dto) {
			Data.s_kry = dto.s_kry;
			Data.s_kry_txt = dto.s_kry_txt.Trimmed;
			Data.s_kry_zkr = dto.s_kry_zkr.Trimmed;
		}
		
		public void CopyFrom(GReaderEkockry from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
		public bool SetValidData(GInt16 s_kry, GString s_kry_txt, GString s_kry_zkr) {
			if(s_kry == null || s_kry.IsNull) { Clear(); return false; }
			Data.s_kry = s_kry;
			Data.s_kry_txt = s_kry_txt;
			Data.s_kry_zkr = s_kry_zkr;
			m_bDataValid = true;
			return true;
		}
		
		public bool SetValidData(GInt16 s_kry) {
			if(s_kry == null || s_kry.IsNull) { Clear(); return false; }
			
			if(DataValid && s_kry.Equals(Data.s_kry)) {
				return true;
			}
			var records = this.ReadDbDataFiltered(new GFilter<FilterEkockry>(FilterEkockry.s_kry, s_kry));
			return SetValidData(records.FirstOrDefault());
		}
		
		public override void SetValidDataFromKeys(string[] keys) {
			SetValidData(GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o) {
			return Verify((GEkockryDto)o);
		}
		
		public virtual GEkockryDto Verify(GEkockryDto o) {
			SetValidData(o.s_kry);
			return Data;
		}
	}
}
