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
using System.ComponentModel;
//using Telvovio.General.Extensions; // namespace declared by no part
using Newtonsoft.Json;
#pragma warning restore CS0105

namespace Telvovio.ControlsLogic.Client {
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflctar), typeof(Telvovio.ControlsLogic.Interface.GWflctarDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflctar))]
	[GDataReader.Field("typ_archivace", IsKey = true)]
	[GDataReader.Field("typ_archivace_txt", 31850231, 100)]
	[GDataReader.Field("k_v")]
	[GDataReader.Field("aktivita")]
	[GDataReader.Filter("typ_archivace")]
	[GDataReader.Filter("typ_archivace_txt")]
	[GDataReader.Filter("k_v")]
	[GDataReader.Filter("aktivita", DefaultValue=100)]
	[GeneratedCode("ELDENIAClientGenerator482", "482.68.0.0")]
	public class GReaderWflctar : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
		IGWflctar m_Reader;
		protected virtual IGWflctar Reader { get { if (m_Reader == null) m_Reader = (IGWflctar)UserProcess.CreateObject(typeof(IGWflctar)); return m_Reader; } set { m_Reader = value; } }

		public Dto Data = new Dto();
		public class Dto : IGDto {
			[GKey]
			public GInt16 typ_archivace;
			public  GString typ_archivace_txt;
			public GInt16 k_v;
			public GInt16 aktivita;
			public Dto() {}
		}

		public GReaderWflctar(GUserProcess userProcess) : base(userProcess) {}

		public override object GetDto() {
			return Data;
		}
		[GDataReader.Field(IsKey=true)]
		public GInt16 TypArchivace { get { return GInt16.Parse(Data.typ_archivace); } }
		[GDataReader.Field]
		public GString TypArchivaceTxt { get { return GString.Parse(Data.typ_archivace_txt, 50); } }
		[GDataReader.Field]
		public GInt16 KV { get { return GInt16.Parse(Data.k_v); } }
		[GDataReader.Field]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }

		protected override void InternalClear() {
			Data = new Dto();
		}

		GBaseFilter<GInt16> m_FilterTypArchivace = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "typ_archivace")]
		public GBaseFilter<GInt16> FilterTypArchivace {
			get { return m_FilterTypArchivace; }
			set { m_FilterTypArchivace = value.CheckNullFilter(); }
		}
		GBaseFilter<GString> m_FilterTypArchivaceTxt = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "typ_archivace_txt")]
		public GBaseFilter<GString> FilterTypArchivaceTxt {
			get { return m_FilterTypArchivaceTxt; }
			set { m_FilterTypArchivaceTxt = value.CheckNullFilter(); }
		}
		GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV {
			get { return m_FilterKV; }
			set { m_FilterKV = value.CheckNullFilter(); }
		}
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
		[GDataReader.Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita {
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = value.CheckNullFilter(); }
		}
		protected virtual GFilter<FilterWflctar>[] GetFilters()
		{
			return new GFilter<FilterWflctar>[] {
				new GFilter<FilterWflctar, GInt16>(FilterWflctar.typ_archivace, FilterTypArchivace),
				new GFilter<FilterWflctar, GString>(FilterWflctar.typ_archivace_txt, FilterTypArchivaceTxt),
				new GFilter<FilterWflctar, GInt16>(FilterWflctar.k_v, FilterKV),
				new GFilter<FilterWflctar, GInt16>(FilterWflctar.aktivita, FilterAktivita),
			};
		}
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterWflctar>> {
				Filters = GetFilters(),
			};
		}
		protected override DataTable ReadDbData() {
			return ReadDbDataFiltered(GetFilters());
		}
		public GWflctarDataSet.SeznamDataTable ReadData(params GFilter<FilterWflctar>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterWflctar>.JoinFilters(GetFilters(), filters));
		}
		protected virtual GWflctarDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctar>[] filters) {
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterWflctar>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctar>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(DataRow row)
		{
			var r = (GWflctarDataSet.SeznamRow)row;
			Data.typ_archivace = r.typ_archivace;
			Data.typ_archivace_txt = r.typ_archivace_txt.Trimmed;
			Data.k_v = r.k_v;
			Data.aktivita = r.aktivita;
		}

		protected override void InternalSetData(IGDto dto)
		{
			throw new NotImplementedException();
		}

		public void CopyFrom(GReaderWflctar from) {
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GInt16 typ_archivace, GString typ_archivace_txt, GInt16 k_v, GInt16 aktivita)
		{
			if(typ_archivace == null || typ_archivace.IsNull) {
				Clear();
				return false;
			}
			Data.typ_archivace = typ_archivace;
			Data.typ_archivace_txt = typ_archivace_txt;
			Data.k_v = k_v;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_archivace)
		{
			if(typ_archivace == null || typ_archivace.IsNull) {
				Clear();
				return false;
			}
			if(DataValid && typ_archivace.Equals(Data.typ_archivace)) return true;
			var dt = ReadDbDataFiltered(new GFilter<FilterWflctar>(FilterWflctar.typ_archivace, typ_archivace));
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
			SetValidData(o.typ_archivace);
			return Data;
		}
	} // class GReaderWflctar
#region Additional Code
#endregion Additional Code

} // namespace Telvovio.ControlsLogic.Client
