#pragma warning disable CS0105
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.ServerWeb; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using static Telvovio.General.GLinq; // type declared by no part
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
//using Telvovio.General.Extensions; // namespace declared by no part
using Newtonsoft.Json;
#pragma warning restore CS0105

namespace Telvovio.ControlsLogic.Client {
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGReaderWflctdu), typeof(Telvovio.ControlsLogic.Interface.GReaderWflctduDto), typeof(Telvovio.ControlsLogic.Interface.GReaderFilterWflctdu))]
	[GDataReader.Field("duvod_prist", 30025873, 150, IsKey = true)]
	[GDataReader.Field("duvod_prist_txt", 30025874, 300)]
	[GDataReader.Filter("duvod_prist")]
	[GDataReader.Filter("duvod_prist_txt")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
	public class GReaderWflctdu : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
		IGReaderWflctdu m_Reader;
		protected virtual IGReaderWflctdu Reader { get { if (m_Reader == null) m_Reader = (IGReaderWflctdu)UserProcess.CreateObject(typeof(IGReaderWflctdu)); return m_Reader; } set { m_Reader = value; } }

		public GReaderWflctduDto Data = new GReaderWflctduDto();
		public GReaderWflctdu(GUserProcess userProcess) : base(userProcess) {}

		public override object GetDto() {
			return Data;
		}
		[GDataReader.Field(IsKey=true)]
		public GInt16 DuvodPrist { get { return GInt16.Parse(Data.duvod_prist); } }
		[GDataReader.Field]
		public GString DuvodPristTxt { get { return GString.Parse(Data.duvod_prist_txt, 50); } }

		protected override void InternalClear() {
			Data = new GReaderWflctduDto();
		}

		GBaseFilter<GInt16> m_FilterDuvodPrist = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "duvod_prist")]
		public GBaseFilter<GInt16> FilterDuvodPrist {
			get { return m_FilterDuvodPrist; }
			set { m_FilterDuvodPrist = value.CheckNullFilter(); }
		}
		GBaseFilter<GString> m_FilterDuvodPristTxt = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "duvod_prist_txt")]
		public GBaseFilter<GString> FilterDuvodPristTxt {
			get { return m_FilterDuvodPristTxt; }
			set { m_FilterDuvodPristTxt = value.CheckNullFilter(); }
		}
		protected virtual GFilter<GReaderFilterWflctdu>[] GetFilters()
		{
			return new GFilter<GReaderFilterWflctdu>[] {
				new GFilter<GReaderFilterWflctdu, GInt16>(GReaderFilterWflctdu.duvod_prist, FilterDuvodPrist),
				new GFilter<GReaderFilterWflctdu, GString>(GReaderFilterWflctdu.duvod_prist_txt, FilterDuvodPristTxt),
			};
		}
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<GReaderFilterWflctdu>> {
				Filters = GetFilters(),
			};
		}
		protected override DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters()).ToDataTable();
		}
		public DataTable ReadData(params GFilter<GReaderFilterWflctdu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<GReaderFilterWflctdu>.JoinFilters(GetFilters(), filters)).ToDataTable();
		}
		protected virtual IEnumerable<GReaderWflctduDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflctdu>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflctdu>>)c);
		}

		public virtual GAppLogicData<GReaderWflctduDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflctdu>> c)
		{
			return new GAppLogicData<GReaderWflctduDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(row.ToDto<GReaderWflctduDto>());
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GReaderWflctduDto)dto);
		}

		protected virtual void InternalSetData(GReaderWflctduDto dto)
		{
			Data.duvod_prist = dto.duvod_prist;
			Data.duvod_prist_txt = dto.duvod_prist_txt.Trimmed;
		}

		public void CopyFrom(GReaderWflctdu from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 duvod_prist, GString duvod_prist_txt)
		{
			if(duvod_prist == null || duvod_prist.IsNull) {
				Clear();
				return false;
			}
			Data.duvod_prist = duvod_prist;
			Data.duvod_prist_txt = duvod_prist_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 duvod_prist)
		{
			if(duvod_prist == null || duvod_prist.IsNull) {
				Clear();
				return false;
			}
			if(DataValid && duvod_prist.Equals(Data.duvod_prist)) return true;
			var dt = ReadDbDataFiltered(new GFilter<GReaderFilterWflctdu>(GReaderFilterWflctdu.duvod_prist, duvod_prist));
			return SetValidData((IGDto)dt.FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GReaderWflctduDto)o);
		}

		public virtual GReaderWflctduDto Verify(GReaderWflctduDto o)
		{
			SetValidData(o.duvod_prist);
			return Data;
		}
	} // class GReaderWflctdu
#region Additional Code
#endregion Additional Code

} // namespace Telvovio.ControlsLogic.Client
