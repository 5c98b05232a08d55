using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.ControlsLogic.Interface.GWflsdvaDataSet;
namespace Telvovio.ControlsLogic.Client
{
	[DataSource(typeof(IGWflsdva), typeof(SeznamDataTable), typeof(FilterWflsdva))]
	[Field("ixs_dva", IsKey = true)]
	[Field("nazev", 31850241, 100)]
	[Field("poznamka")]
	[Field("typ_vazby")] [Filter("typ_vazby")] [Dependancy("typ_vazby",typeof(GReaderWflctyv), ExtField="typ_vazby", MyFilter="typ_vazby"   )]
	[Field("aktivita")]
	[Filter("ixs_dva")]
	[Filter("nazev")]
	[Filter("poznamka")]
	[Filter("aktivita", DefaultValue = 100)]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	public class GReaderWflsdva : GDataReader, ELDENIAClientGenerator482
	{
		private IGWflsdva m_Reader;
		protected virtual IGWflsdva Reader { get { if (m_Reader == null) m_Reader = (IGWflsdva)UserProcess.CreateObject(typeof(IGWflsdva)); return m_Reader; } set { m_Reader = value; } }
		[Dependancy(ExtField = "typ_vazby", MyFilter = "typ_vazby")]
		public GReaderWflctyv DependancyTypVazby;
		public GReaderWflsdva.Dto Data = new GReaderWflsdva.Dto();
		public class Dto : IGDto
		{
			[GKey] public GString ixs_dva;
			public GString nazev;
			public GString poznamka;
			public GInt16 typ_vazby;
			public GInt16 aktivita;
		}

		public GReaderWflsdva(GUserProcess userProcess)
			: base(userProcess)
		{ }
		/// <summary> Returns data tranfer object </summary>
		public override object GetDto() { return Data; }

        [Field(IsKey = true)]
		public GString IxsDva { get { return GString.Parse(Data.ixs_dva, 12, true); } }
        [Field()]
		public GString Nazev { get { return GString.Parse(Data.nazev, 100, true); } }
        [Field()]
		public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }
        [Field()]
		public GInt16 TypVazby { get { return GInt16.Parse(Data.typ_vazby, true); } }
        [Field()]
		public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true); } }
		protected override void InternalClear() { Data = new Dto(); }
		private GBaseFilter<GString> m_FilterIxsDva = new GBaseFilter<GString>();
		[Filter(FilterColumn = "ixs_dva")]
		public GBaseFilter<GString> FilterIxsDva { get { return m_FilterIxsDva; } set { m_FilterIxsDva = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[Filter(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka { get { return m_FilterPoznamka; } set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GInt16> m_FilterTypVazby = new GBaseFilter<GInt16>();
		[Filter(FilterColumn = "typ_vazby")]
		public GBaseFilter<GInt16> FilterTypVazby { get { return m_FilterTypVazby; } set { m_FilterTypVazby = GAppLogicClient.CheckNullFilter(value); } }
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
		protected virtual GFilter<FilterWflsdva>[] GetFilters() { return new GFilter<FilterWflsdva>[]{ new GFilter<FilterWflsdva,GString>(FilterWflsdva.ixs_dva,FilterIxsDva),
			 new GFilter<FilterWflsdva,GString>(FilterWflsdva.nazev,FilterNazev),
			 new GFilter<FilterWflsdva,GString>(FilterWflsdva.poznamka,FilterPoznamka),
			 new GFilter<FilterWflsdva,GInt16>(FilterWflsdva.typ_vazby,FilterTypVazby),
			 new GFilter<FilterWflsdva,GInt16>(FilterWflsdva.aktivita,FilterAktivita),
			 new GFilter<FilterWflsdva,GInt16>(FilterWflsdva.typ_vazby,DependancyTypVazby != null && DependancyTypVazby.DataValid ? new GBaseFilter<GInt16>(DependancyTypVazby.TypVazby) : new GBaseFilter<GInt16>() ) }; }
		public override IGAppLogicDataRequest CreateRequest() { return new GAppLogicDataRequest<GFilter<FilterWflsdva>>() { Filters = GetFilters() }; }
		protected override DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()); }
		public SeznamDataTable ReadData(params GFilter<FilterWflsdva>[] filters) { return ReadDbDataFiltered(GFilter<FilterWflsdva>.JoinFilters(GetFilters(), filters)); }
		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflsdva>[] filters) { try { OnDbReadStart(); return Reader.GetData(filters.Shrink()); } finally { OnDbReadEnd(); } }
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWflsdva>>)c); }
		///<summary> Reads data from DB </summary>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflsdva>> c)
		{
			return new GAppLogicData<Dto>(c , ReadDbDataFiltered(c.Filters).ToDtoList<Dto>() );
		}
		protected override void InternalSetData(DataRow row)
		{
			SeznamRow c = (SeznamRow)row;
			Data.ixs_dva = c.ixs_dva.Trimmed;
			Data.nazev = c.nazev.Trimmed;
			Data.poznamka = c.poznamka.Trimmed;
			Data.typ_vazby = c.typ_vazby;
			Data.aktivita = c.aktivita;
		}
		///<summary> Copies the data from inner structure of another GWflsdva object </summary>
		public void CopyFrom(GReaderWflsdva from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		///<summary> Tries to validate the data if all values are valid, sets data valid </summary>
		public bool SetValidData(GString ixs_dva , GString nazev , GString poznamka , GInt16 typ_vazby , GInt16 aktivita ) 
		{
			if (ixs_dva == null || ixs_dva.IsNull ) { Clear(); return false; }
			Data.ixs_dva = ixs_dva;
			Data.nazev = nazev;
			Data.poznamka = poznamka;
			Data.typ_vazby = typ_vazby;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			return true;
		}

		/// <summary> Tries to read rim from db by unique key. If not exist clears data. Sets valid data </summary>
		public bool SetValidData(GString ixs_dva )
		{
			if (ixs_dva == null || ixs_dva.IsNull ) { Clear(); return false; }
			if (DataValid && ixs_dva.Equals(Data.ixs_dva)) return true;

			var q = ReadDbDataFiltered(new GFilter<FilterWflsdva>(FilterWflsdva.ixs_dva, ixs_dva ));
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
			SetValidData( o.ixs_dva );
			return Data;
		}
	}
}
