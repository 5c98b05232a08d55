#pragma warning disable 1591

using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
/// <summary>
/// Auto-generated data reader over the IGGinsesu data source.
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
#region class ELDENIAClientGenerator482-__decl
[DataSource(typeof(IGGinsesu), typeof(GGinsesuDataSet.SeznamDataTable), typeof(FilterGinsesu))]
[Field("ixs_esu", IsKey=true)]
[Field("aktivita")]
[Field("nazev")]
[Field("ico")]
[Field("cs_nazev")]
[Field("rc")]
[Field("oc")]
[Filter("ixs_esu")]
[Filter("aktivita", DefaultValue=100)]
[Filter("nazev")]
[Filter("ico")]
[Filter("rc")]
[Filter("oc")]
[Filter("priz_int")]
[FastFilter("fast")]
[Filter("GpcIcoOrSharedIco", FilterType=typeof(GBoolean), IsValueFilter=true, DefaultValue=false)]
[Filter("IcoOrSharedIco", FilterType=typeof(GString), IsValueFilter=true)]
[Filter("BuCiTxt", FilterType=typeof(GString), IsValueFilter=true)]
[Dependancy("ico", typeof(GReaderGinsico), ExtField="ico", MyFilter="ico")]
#endregion

public class GReaderGinsesu : GDataReader, ELDENIAClientGenerator482
{
	private IGGinsesu m_Reader;

	[Dependancy(ExtField="ico", MyFilter="ico")]
	public GReaderGinsico DependancyIco;

	protected virtual IGGinsesu Reader 
	{
		get 
		{
			if (m_Reader == null) 
			{
				m_Reader = (IGGinsesu)UserProcess.CreateObject(typeof(IGGinsesu));
			}
			return m_Reader;
		}
		set 
		{
			m_Reader = value;
		}
	}

	public Dto Data = new Dto();

	public GReaderGinsesu(GUserProcess userProcess) : base(userProcess)
	{
	}

	public override object GetDto() { return Data; }

	#region class ELDENIAClientGenerator482-__property-IxsEsu
	[FieldAttribute(IsKey=true)]
	public GString IxsEsu 
	{
		get { return GString.Parse(Data.ixs_esu, 12, /*nullable=*/true); }
	}
	#endregion



	#region class ELDENIAClientGenerator482-__property-Aktivita
	[FieldAttribute]
	public GInt16 Aktivita 
	{
		get { return GInt16.Parse(Data.aktivita, /*nullable=*/true); }
	}
	#endregion



	#region class ELDENIAClientGenerator482-__property-Nazev
	[FieldAttribute]
	public GString Nazev 
	{
		get { return GString.Parse(Data.nazev, 100, /*nullable=*/true); }
	}
	#endregion



	#region class ELDENIAClientGenerator482-__property-Ico
	[FieldAttribute]
	public GString Ico 
	{
		get { return GString.Parse(Data.ico, 14, /*nullable=*/true); }
	}
	#endregion



	#region class ELDENIAClientGenerator482-__property-CsNazev
	[FieldAttribute]
	public GString CsNazev 
	{
		get { return GString.Parse(Data.cs_nazev, 100, /*nullable=*/true); }
	}
	#endregion



	#region class ELDENIAClientGenerator482-__property-Rc
	[FieldAttribute]
	public GString Rc 
	{
		get { return GString.Parse(Data.rc, 10, /*nullable=*/true); }
	}
	#endregion



	#region class ELDENIAClientGenerator482-__property-Oc
	[FieldAttribute]
	public GString Oc 
	{
		get { return GString.Parse(Data.oc, 30, /*nullable=*/true); }
	}
	#endregion

	protected override void InternalClear()
	{
		Data = new Dto();
	}

	#region class ELDENIAClientGenerator482-__properties-filteritems
	[FilterAttribute(FilterColumn="ixs_esu")]
	public GBaseFilter<GString> FilterIxsEsu {
		get { return m_FilterIxsEsu; }
		set { m_FilterIxsEsu = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterIxsEsu = new GBaseFilter<GString>();



	[FilterAttribute(FilterColumn="aktivita")]
	public GBaseFilter<GInt16> FilterAktivita {
		get { return m_FilterAktivita; }
		set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);



	[FilterAttribute(FilterColumn="nazev")]
	public GBaseFilter<GString> FilterNazev {
		get { return m_FilterNazev; }
		set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();



	[FilterAttribute(FilterColumn="ico")]
	public GBaseFilter<GString> FilterIco {
		get { return m_FilterIco; }
		set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();



	[FilterAttribute(FilterColumn="rc")]
	public GBaseFilter<GString> FilterRc {
		get { return m_FilterRc; }
		set { m_FilterRc = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterRc = new GBaseFilter<GString>();



	[FilterAttribute(FilterColumn="oc")]
	public GBaseFilter<GString> FilterOc {
		get { return m_FilterOc; }
		set { m_FilterOc = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GString> m_FilterOc = new GBaseFilter<GString>();



	[FilterAttribute(FilterColumn="priz_int")]
	public GBaseFilter<GInt16> FilterPrizInt {
		get { return m_FilterPrizInt; }
		set { m_FilterPrizInt = GAppLogicClient.CheckNullFilter(value); }
	}
	private GBaseFilter<GInt16> m_FilterPrizInt = new GBaseFilter<GInt16>();



	[FilterAttribute(FilterColumn="GpcIcoOrSharedIco")]
	public GValueFilter<GBoolean> FilterGpcIcoOrSharedIco {
		get { return m_FilterGpcIcoOrSharedIco; }
		set { m_FilterGpcIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value); }
	}
	private GValueFilter<GBoolean> m_FilterGpcIcoOrSharedIco = new GValueFilter<GBoolean>(false);



	[FilterAttribute(FilterColumn="IcoOrSharedIco")]
	public GValueFilter<GString> FilterIcoOrSharedIco {
		get { return m_FilterIcoOrSharedIco; }
		set { m_FilterIcoOrSharedIco = GAppLogicClient.CheckNullFilter(value); }
	}
	private GValueFilter<GString> m_FilterIcoOrSharedIco = new GValueFilter<GString>();



	[FilterAttribute(FilterColumn="BuCiTxt")]
	public GValueFilter<GString> FilterBuCiTxt {
		get { return m_FilterBuCiTxt; }
		set { m_FilterBuCiTxt = GAppLogicClient.CheckNullFilter(value); }
	}
	private GValueFilter<GString> m_FilterBuCiTxt = new GValueFilter<GString>();
	#endregion

	#region class ELDENIAClientGenerator482-__filters
	protected virtual GFilter<FilterGinsesu>[] GetFilters()
	{
		return new GFilter<FilterGinsesu>[] {
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.ixs_esu, FilterIxsEsu),
			new GFilter<FilterGinsesu, GInt16>(FilterGinsesu.aktivita, FilterAktivita),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.nazev, FilterNazev),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.ico, FilterIco),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.rc, FilterRc),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.oc, FilterOc),
			new GFilter<FilterGinsesu, GInt16>(FilterGinsesu.priz_int, FilterPrizInt),
			new GFilter<FilterGinsesu, GBoolean>(FilterGinsesu.GpcIcoOrSharedIco, FilterGpcIcoOrSharedIco),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.IcoOrSharedIco, FilterIcoOrSharedIco),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.BuCiTxt, FilterBuCiTxt),
			new GFilter<FilterGinsesu, GString>(FilterGinsesu.ico, DependancyIco != null && DependancyIco.DataValid ? new GBaseFilter<GString>(DependancyIco.Ico) : new GBaseFilter<GString>())
		};
	}
	#endregion

	public override IGAppLogicDataRequest CreateRequest()
	{
		return new GAppLogicDataRequest<GFilter<FilterGinsesu>>() { Filters = GetFilters() };
	}

	protected override System.Data.DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}

	public GGinsesuDataSet.SeznamDataTable ReadData(params GFilter<FilterGinsesu>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterGinsesu>.JoinFilters(GetFilters(), filters));
	}

	protected virtual GGinsesuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGinsesu>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterGinsesu>>)c);
	}

	public virtual GAppLogicData<GReaderGinsesu.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsesu>> c)
	{
		if (c.FastFilter != null) 
		{
			GFastFilter<FilterGinsesu> ff = new GFastFilter<FilterGinsesu>(FilterGinsesu.fast, c.FastFilter);
			var data = new GAppLogicData<Dto>(c, ReadDbDataFiltered(GFilter<FilterGinsesu>.JoinFilters(c.Filters, ff)).ToDtoList<Dto>());
			data.FastFilterUsed = ff.Value.ToString();
			return data;
		}
		else return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
	}

	protected override void InternalSetData(System.Data.DataRow row)
	{
		var rc = (GGinsesuDataSet.SeznamRow)row;
		
		Data.ixs_esu = rc.ixs_esu.Trimmed;
		Data.aktivita = rc.aktivita;
		Data.nazev = rc.nazev.Trimmed;
		Data.ico = rc.ico.Trimmed;
		Data.cs_nazev = rc.cs_nazev.Trimmed;
		Data.rc = rc.rc.Trimmed;
		Data.oc = rc.oc.Trimmed;
	}

	public void CopyFrom(GReaderGinsesu from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	public bool SetValidData(GString ixs_esu, GInt16 aktivita, GString nazev, GString ico, GString cs_nazev, GString rc, GString oc)
	{
		if (ixs_esu == null || ixs_esu.IsNull)
		{
			Clear();
			return false;
		}
		Data.ixs_esu = ixs_esu;
		Data.aktivita = aktivita;
		Data.nazev = nazev;
		Data.ico = ico;
		Data.cs_nazev = cs_nazev;
		Data.rc = rc;
		Data.oc = oc;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GString ixs_esu)
	{
		if (ixs_esu == null || ixs_esu.IsNull)
		{
			Clear();
			return false;
		}
		if (DataValid && ixs_esu.Equals(Data.ixs_esu)) return true;
		var tbl = ReadDbDataFiltered(
			new GFilter<FilterGinsesu>(FilterGinsesu.ixs_esu, (GBaseFilter<GString>)ixs_esu));
		return base.SetValidData(tbl);
	}

	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GString.Parse(keys[0]));
	}
	
	public override object Verify(object o)
	{
		return Verify(((Dto)o));
	}
	
	#region class ELDENIAClientGenerator482-__verify
	public virtual Dto Verify(Dto o)
	{
		SetValidData(o.ixs_esu);
		return Data;
	}
	#endregion

	#region class ELDENIAClientGenerator482-__data
	public class Dto: IGDto
	{
		#region class ELDENIAClientGenerator482-__property-IxsEsu
		[GKeyAttribute]
		public GString ixs_esu;
		#endregion

		#region class ELDENIAClientGenerator482-__property-Aktivita
		public GInt16 aktivita;
		#endregion

		#region class ELDENIAClientGenerator482-__property-Nazev
		public GString nazev;
		#endregion

		#region class ELDENIAClientGenerator482-__property-Ico
		public GString ico;
		#endregion

		#region class ELDENIAClientGenerator482-__property-CsNazev
		public GString cs_nazev;
		#endregion

		#region class ELDENIAClientGenerator482-__property-Rc
		public GString rc;
		#endregion

		#region class ELDENIAClientGenerator482-__property-Oc
		public GString oc;
		#endregion

	}
	#endregion
}
}
#pragma warning restore 1591
