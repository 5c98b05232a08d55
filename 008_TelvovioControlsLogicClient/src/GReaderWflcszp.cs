#pragma warning disable CS0105
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.ServerWeb; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
//using static Telvovio.General.GLinq; // type declared by no part
using System;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
//using Telvovio.General.Extensions; // namespace declared by no part
using Newtonsoft.Json;
#pragma warning restore CS0105

namespace Telvovio.ControlsLogic.Client {
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcszp), typeof(Telvovio.ControlsLogic.Interface.GWflcszpDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflcszp))]
	[GDataReader.Field("stav_zpv", IsKey = true)]
	[GDataReader.Field("stav_zpv_txt", 31850353, 180)]
	[GDataReader.Filter("stav_zpv")]
	[GDataReader.Filter("stav_zpv_txt")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.47.0.0")]
	public class GReaderWflcszp : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
		IGWflcszp m_Reader;
		protected virtual IGWflcszp Reader { get { if (m_Reader == null) m_Reader = (IGWflcszp)UserProcess.CreateObject(typeof(IGWflcszp)); return m_Reader; } set { m_Reader = value; } }

		public Dto Data = new Dto();
		public class Dto : IGDto {
			[GKey]
			public GInt16 stav_zpv;
			public  GString stav_zpv_txt;
			public Dto() {}
		}

		public GReaderWflcszp(GUserProcess userProcess) : base(userProcess) {}

		public override object GetDto() {
			return Data;
		}
		[GDataReader.Field(IsKey=true)]
		public GInt16 StavZpv { get { return GInt16.Parse(Data.stav_zpv); } }
		[GDataReader.Field]
		public GString StavZpvTxt { get { return GString.Parse(Data.stav_zpv_txt, 50); } }

		protected override void InternalClear() {
			Data = new Dto();
		}

		GBaseFilter<GInt16> m_FilterStavZpv = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "stav_zpv")]
		public GBaseFilter<GInt16> FilterStavZpv {
			get { return m_FilterStavZpv; }
			set { m_FilterStavZpv = value.CheckNullFilter(); }
		}
		GBaseFilter<GString> m_FilterStavZpvTxt = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "stav_zpv_txt")]
		public GBaseFilter<GString> FilterStavZpvTxt {
			get { return m_FilterStavZpvTxt; }
			set { m_FilterStavZpvTxt = value.CheckNullFilter(); }
		}
		protected virtual GFilter<FilterWflcszp>[] GetFilters()
		{
			return new GFilter<FilterWflcszp>[] {
				new GFilter<FilterWflcszp, GInt16>(FilterWflcszp.stav_zpv, FilterStavZpv),
				new GFilter<FilterWflcszp, GString>(FilterWflcszp.stav_zpv_txt, FilterStavZpvTxt),
			};
		}
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterWflcszp>> {
				Filters = GetFilters(),
			};
		}
		protected override DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters());
		}
		public GWflcszpDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcszp>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflcszp>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GWflcszpDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcszp>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflcszp>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcszp>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			var r = (GWflcszpDataSet.SeznamRow)row;
			Data.stav_zpv = r.stav_zpv;
			Data.stav_zpv_txt = r.stav_zpv_txt.Trimmed;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		public void CopyFrom(GReaderWflcszp from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 stav_zpv, GString stav_zpv_txt)
		{
			if(stav_zpv == null || stav_zpv.IsNull) {
				Clear();
				return false;
			}
			Data.stav_zpv = stav_zpv;
			Data.stav_zpv_txt = stav_zpv_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 stav_zpv)
		{
			if(stav_zpv == null || stav_zpv.IsNull) {
				Clear();
				return false;
			}
			if(DataValid && stav_zpv.Equals(Data.stav_zpv)) return true;
			var dt = ReadDbDataFiltered(new GFilter<FilterWflcszp>(FilterWflcszp.stav_zpv, stav_zpv));
			return SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.stav_zpv);
			return Data;
		}
	} // class GReaderWflcszp
#region Additional Code
#endregion Additional Code

} // namespace Telvovio.ControlsLogic.Client
