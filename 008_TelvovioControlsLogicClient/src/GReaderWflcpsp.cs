using System;


using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
#region ** DataSource declaration:
[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGWflcpsp), typeof(Telvovio.ControlsLogic.Interface.GWflcpspDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflcpsp))]
#endregion
#region ** Primary key columns (binding):
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_rsp", IsKey=true)]
#endregion
#region ** Data columns bindings:
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_rsp_zkr")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_rsp_txt", /*W*/31850247, 100)]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
#endregion
#region ** Data filter column bindings:
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_rsp")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_rsp_zkr")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_rsp_txt")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
#endregion
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
public class GReaderWflcpsp : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 // read-only data source
{
	#region = Properties, Constructors and other member declarations: =
	
	private Telvovio.ControlsLogic.Interface.IGWflcpsp m_Reader;
	protected virtual Telvovio.ControlsLogic.Interface.IGWflcpsp Reader
	{ get { 
		if(m_Reader == null) m_Reader = (Telvovio.ControlsLogic.Interface.IGWflcpsp)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcpsp));
		return m_Reader; }
	set { m_Reader = value; }	}
	
	/// <summary>Data of the reader(single record) - the directy accessible (!not via dictionary) storage of the read data
	/// </summary>
	public Dto Data = new Dto(); // directy accessible (!not via dictionary) storage of the read data
	
#region Columns properties:

#region ** Binding: priz_rsp **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
	public GInt16 PrizRsp {get {return GInt16.Parse(Data.priz_rsp, true); }}
#endregion

#region ** Binding: priz_rsp_zkr **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GString PrizRspZkr {get {return GString.Parse(Data.priz_rsp_zkr, 3, true); }}
#endregion

#region ** Binding: priz_rsp_txt **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GString PrizRspTxt {get {return GString.Parse(Data.priz_rsp_txt, 50, true); }}
#endregion

#region ** Binding: k_v **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GInt16 KV {get {return GInt16.Parse(Data.k_v, true); }}
#endregion

#region ** Binding: aktivita **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GInt16 Aktivita {get {return GInt16.Parse(Data.aktivita, true); }}
#endregion

#endregion // columns properties

#region = DTO =
	/// <summary>Data object with one record of the query</summary>
	public class Dto: Telvovio.General.IGDto
	{
		[GKeyAttribute]
		public GInt16 priz_rsp;
		public GString priz_rsp_zkr;
		public GString priz_rsp_txt;
		public GInt16 k_v;
		public GInt16 aktivita;
    }
#endregion // DTO

    public override object GetDto() {
        return Data; }

	protected override void InternalClear()
	{
		Data = new Dto();
	}

#region = Data Filters properties: =
#region ** Filter: priz_rsp **
	private Telvovio.General.GBaseFilter<GInt16> m_FilterPrizRsp = new Telvovio.General.GBaseFilter<GInt16>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "priz_rsp")]
	public Telvovio.General.GBaseFilter<GInt16> FilterPrizRsp 
	{
		get  { return m_FilterPrizRsp; }
		set { m_FilterPrizRsp = GAppLogicClient.CheckNullFilter(value); } }
#endregion // priz_rsp

#region ** Filter: priz_rsp_zkr **
	private Telvovio.General.GBaseFilter<GString> m_FilterPrizRspZkr = new Telvovio.General.GBaseFilter<GString>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "priz_rsp_zkr")]
	public Telvovio.General.GBaseFilter<GString> FilterPrizRspZkr 
	{
		get  { return m_FilterPrizRspZkr; }
		set { m_FilterPrizRspZkr = GAppLogicClient.CheckNullFilter(value); } }
#endregion // priz_rsp_zkr

#region ** Filter: priz_rsp_txt **
	private Telvovio.General.GBaseFilter<GString> m_FilterPrizRspTxt = new Telvovio.General.GBaseFilter<GString>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "priz_rsp_txt")]
	public Telvovio.General.GBaseFilter<GString> FilterPrizRspTxt 
	{
		get  { return m_FilterPrizRspTxt; }
		set { m_FilterPrizRspTxt = GAppLogicClient.CheckNullFilter(value); } }
#endregion // priz_rsp_txt

#region ** Filter: k_v **
	private Telvovio.General.GBaseFilter<GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<GInt16>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "k_v")]
	public Telvovio.General.GBaseFilter<GInt16> FilterKV 
	{
		get  { return m_FilterKV; }
		set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); } }
#endregion // k_v

#region ** Filter: aktivita **
	private Telvovio.General.GBaseFilter<GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<GInt16>(100);
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "aktivita")]
	public Telvovio.General.GBaseFilter<GInt16> FilterAktivita 
	{
		get  { return m_FilterAktivita; }
		set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); } }
#endregion // aktivita
#endregion // filter properties
	
	protected virtual GFilter<FilterWflcpsp>[] GetFilters()
	{ return new GFilter<FilterWflcpsp>[] {
		new GFilter<FilterWflcpsp, GInt16>(FilterWflcpsp.priz_rsp, FilterPrizRsp),
		new GFilter<FilterWflcpsp, GString>(FilterWflcpsp.priz_rsp_zkr, FilterPrizRspZkr),
		new GFilter<FilterWflcpsp, GString>(FilterWflcpsp.priz_rsp_txt, FilterPrizRspTxt),
		new GFilter<FilterWflcpsp, GInt16>(FilterWflcpsp.k_v, FilterKV),
		new GFilter<FilterWflcpsp, GInt16>(FilterWflcpsp.aktivita, FilterAktivita)}; }
	
	// constructor
	public GReaderWflcpsp(Telvovio.General.ApplicationClient.GUserProcess userProcess):base(userProcess)
	{
    }
	#endregion

    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
        return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflcpsp>>
            {
                Filters = GetFilters()
            };
    }

    #region = Get / Read Data: =
    protected override System.Data.DataTable ReadDbData()
    {
        return ReadDbDataFiltered(GetFilters());
    }
	
    /// <summary>Reads data from DB according to current filter on reader properties joined with the given filters
	///   - the data are returned as the instance of data table</summary>
	public GWflcpspDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcpsp>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterWflcpsp>.JoinFilters(GetFilters(), filters));
	}
    
	/// <summary>Gets the data from DB according to filter criterias
	///   - the data are returned as the instance of data table</summary>
	protected virtual GWflcpspDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcpsp>[] filters){
        try {
            OnDbReadStart();
            return Reader.GetData(filters.Shrink());
        } finally {
            OnDbReadEnd(); } }

    public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
        return ReadData((GAppLogicDataRequest<GFilter<FilterWflcpsp>>)c); }

    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpsp>> c) {
        return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c,
            GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters))); }

    protected override void InternalSetData(System.Data.DataRow row) {
    	GWflcpspDataSet.SeznamRow r = (GWflcpspDataSet.SeznamRow)row;
		Data.priz_rsp = r.priz_rsp;
		Data.priz_rsp_zkr = r.priz_rsp_zkr.Trimmed;
		Data.priz_rsp_txt = r.priz_rsp_txt.Trimmed;
		Data.k_v = r.k_v;
		Data.aktivita = r.aktivita;
	}

    public void CopyFrom(Telvovio.ControlsLogic.Client.GReaderWflcpsp from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }
        
#region = Direct data set of member values: =
    /// <summary>Data set of member values</summary>
	public bool SetValidData(Telvovio.General.GInt16 priz_rsp, Telvovio.General.GString priz_rsp_zkr, Telvovio.General.GString priz_rsp_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GInt16 aktivita)
	{
		if (priz_rsp == null||priz_rsp.IsNull)
		{
			Clear();
			return false;
		}
		Data.priz_rsp = priz_rsp;
		Data.priz_rsp_zkr = priz_rsp_zkr;
		Data.priz_rsp_txt = priz_rsp_txt;
		Data.k_v = k_v;
		Data.aktivita = aktivita;
		m_bDataValid = true;
		return true;
	}
#endregion	

	/// <summary>Reads the data from DB according to specified key / filter criteria in this case.</summary>
	public bool SetValidData(Telvovio.General.GInt16 priz_rsp)
	{
		if (priz_rsp == null||priz_rsp.IsNull)
		{
			Clear();
			return false;
		}
		if (this.DataValid && priz_rsp.Equals(Data.priz_rsp))
		{ return true; }

		var tab = ReadDbDataFiltered(
			new GFilter<FilterWflcpsp>(FilterWflcpsp.priz_rsp, priz_rsp));
		return base.SetValidData(tab);
	}
	/// <summary>Reads the data from DB according to specified key / filter criteria.
	/// - method sets DB filter according to the logical name columns with the same names as DB columns.</summary>
	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GInt16.Parse(keys[0]));; }

	public override object Verify(object o)
	{
		return Verify((Dto)o);
	}

	/// <summary>Reads (verifies) the existence of a data row in DB for member record.</summary>
	public virtual Dto Verify(Dto o) {
		SetValidData(o.priz_rsp);
		return Data; }
    #endregion // Get / Read Data
}
}
