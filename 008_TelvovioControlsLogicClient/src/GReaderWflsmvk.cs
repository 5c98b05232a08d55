using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.ControlsLogic.Interface.GWflsmvkDataSet;
namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGWflsmvk), typeof(SeznamDataTable), typeof(FilterWflsmvk))]
	[Field("mvkraj", IsKey = true)]
	[Field("mvkraj_txt", 31850242, 100)]
	[Field("aktivita")]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Filter("mvkraj")]
	[Filter("mvkraj_txt")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflsmvk : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflsmvk m_Reader;
		protected virtual IGWflsmvk Reader { get { if (m_Reader == null) m_Reader = (IGWflsmvk)UserProcess.CreateObject(typeof(IGWflsmvk)); return m_Reader; } set { m_Reader = value; } }
		public GReaderWflsmvk.Dto Data = new GReaderWflsmvk.Dto();
		public class Dto : IGDto
		{
			[GKey] public GString mvkraj;
			public GString mvkraj_txt;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
		}

		public GReaderWflsmvk(GUserProcess userProcess)
			: base(userProcess)
		{ }
		/// <summary> Returns data tranfer object </summary>
		public override object GetDto() { return Data; }

        [Field(IsKey = true)]
		public GString Mvkraj { get { return GString.Parse(Data.mvkraj, 3, true); } }
        [Field()]
		public GString MvkrajTxt { get { return GString.Parse(Data.mvkraj_txt, 254, true); } }
        [Field()]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
        [Field()]
		public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); } }
        [Field()]
		public GString ZmenuProv { get { return GString.Parse(Data.zmenu_prov, 12, true); } }
		protected override void InternalClear() { Data = new Dto(); }
		private GBaseFilter<GString> m_FilterMvkraj = new GBaseFilter<GString>();
		[Filter(FilterColumn = "mvkraj")]
		public GBaseFilter<GString> FilterMvkraj { get { return m_FilterMvkraj; } set { m_FilterMvkraj = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GString> m_FilterMvkrajTxt = new GBaseFilter<GString>();
		[Filter(FilterColumn = "mvkraj_txt")]
		public GBaseFilter<GString> FilterMvkrajTxt { get { return m_FilterMvkrajTxt; } set { m_FilterMvkrajTxt = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena { get { return m_FilterDatZmena; } set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv { get { return m_FilterZmenuProv; } set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); } }
		protected virtual GFilter<FilterWflsmvk>[] GetFilters() { return new GFilter<FilterWflsmvk>[]{ new GFilter<FilterWflsmvk,GString>(FilterWflsmvk.mvkraj,FilterMvkraj),
			 new GFilter<FilterWflsmvk,GString>(FilterWflsmvk.mvkraj_txt,FilterMvkrajTxt),
			 new GFilter<FilterWflsmvk,GInt16>(FilterWflsmvk.aktivita,FilterAktivita),
			 new GFilter<FilterWflsmvk,GDateTime>(FilterWflsmvk.dat_zmena,FilterDatZmena),
			 new GFilter<FilterWflsmvk,GString>(FilterWflsmvk.zmenu_prov,FilterZmenuProv) }; }
		public override IGAppLogicDataRequest CreateRequest() { return new GAppLogicDataRequest<GFilter<FilterWflsmvk>>() { Filters = GetFilters() }; }
		protected override DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()); }
		public SeznamDataTable ReadData(params GFilter<FilterWflsmvk>[] filters) { return ReadDbDataFiltered(GFilter<FilterWflsmvk>.JoinFilters(GetFilters(), filters)); }
		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsmvk>[] filters) { try { OnDbReadStart(); return Reader.GetData(filters.Shrink()); } finally { OnDbReadEnd(); } }
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflsmvk>>)c); }
		///<summary> Reads data from DB </summary>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsmvk>> c)
		{
			return new GAppLogicData<Dto>(c , ReadDbDataFiltered(c.Filters).ToDtoList<Dto>() );
		}
		protected override void InternalSetData(DataRow row)
		{
			SeznamRow c = (SeznamRow)row;
			Data.mvkraj = c.mvkraj.Trimmed;
			Data.mvkraj_txt = c.mvkraj_txt.Trimmed;
			Data.aktivita = c.aktivita;
			Data.dat_zmena = c.dat_zmena;
			Data.zmenu_prov = c.zmenu_prov.Trimmed;
		}
		///<summary> Copies the data from inner structure of another GWflsmvk object </summary>
		public void CopyFrom(GReaderWflsmvk from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		///<summary> Tries to validate the data if all values are valid, sets data valid </summary>
		public bool SetValidData(GString mvkraj , GString mvkraj_txt , GInt16 aktivita , GDateTime dat_zmena , GString zmenu_prov ) 
		{
			if (mvkraj == null || mvkraj.IsNull ) { Clear(); return false; }
			Data.mvkraj = mvkraj;
			Data.mvkraj_txt = mvkraj_txt;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			m_bDataValid = true;
			return true;
		}

		/// <summary> Tries to read rim from db by unique key. If not exist clears data. Sets valid data </summary>
		public bool SetValidData(GString mvkraj )
		{
			if (mvkraj == null || mvkraj.IsNull ) { Clear(); return false; }
			if (DataValid && mvkraj.Equals(Data.mvkraj)) return true;

			var q = ReadDbDataFiltered(new GFilter<FilterWflsmvk>(FilterWflsmvk.mvkraj, mvkraj ));
			return SetValidData(q);
		}

		/// <summary> Sets valid data from column(s) values. Uses as keys </summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse( keys[ 0 ] ));
		}
		public override object Verify(object o) { return Verify((Dto)o); }
		///<summary> Verifies the data </summary>
		public virtual Dto Verify(Dto o)
		{
			SetValidData( o.mvkraj );
			return Data;
		}
	}
}
