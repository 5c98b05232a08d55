using System;


using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
#region ** DataSource declaration:
[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGWflcksr), typeof(Telvovio.ControlsLogic.Interface.GWflcksrDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflcksr))]
#endregion
#region ** Primary key columns (binding):
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_sch_role", IsKey=true)]
#endregion
#region ** Data columns bindings:
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_sch_role_txt", /*W*/31850266, 100)]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ktg_sch_role_popis")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("sch_role_char")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("priz_opak_role")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
#endregion
#region ** Data filter column bindings:
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ktg_sch_role")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ktg_sch_role_txt")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ktg_sch_role_popis")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("sch_role_char")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("priz_opak_role")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
#endregion
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderWflcksr : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 // read-only data source
{
	#region = Properties, Constructors and other member declarations: =
	
	private Telvovio.ControlsLogic.Interface.IGWflcksr m_Reader;
	protected virtual Telvovio.ControlsLogic.Interface.IGWflcksr Reader
	{ get { 
		if(m_Reader == null) m_Reader = (Telvovio.ControlsLogic.Interface.IGWflcksr)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcksr));
		return m_Reader; }
	set { m_Reader = value; }	}
	
	/// <summary>Data of the reader(single record) - the directy accessible (!not via dictionary) storage of the read data
	/// </summary>
	public Dto Data = new Dto(); // directy accessible (!not via dictionary) storage of the read data
	
#region Columns properties:

#region ** Binding: ktg_sch_role **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
	public GInt16 KtgSchRole {get {return GInt16.Parse(Data.ktg_sch_role, true); }}
#endregion

#region ** Binding: ktg_sch_role_txt **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GString KtgSchRoleTxt {get {return GString.Parse(Data.ktg_sch_role_txt, 50, true); }}
#endregion

#region ** Binding: ktg_sch_role_popis **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GString KtgSchRolePopis {get {return GString.Parse(Data.ktg_sch_role_popis, 254, true); }}
#endregion

#region ** Binding: sch_role_char **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GInt16 SchRoleChar {get {return GInt16.Parse(Data.sch_role_char, true); }}
#endregion

#region ** Binding: priz_opak_role **
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
	public GInt16 PrizOpakRole {get {return GInt16.Parse(Data.priz_opak_role, true); }}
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
		public GInt16 ktg_sch_role;
		public GString ktg_sch_role_txt;
		public GString ktg_sch_role_popis;
		public GInt16 sch_role_char;
		public GInt16 priz_opak_role;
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
#region ** Filter: ktg_sch_role **
	private Telvovio.General.GBaseFilter<GInt16> m_FilterKtgSchRole = new Telvovio.General.GBaseFilter<GInt16>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ktg_sch_role")]
	public Telvovio.General.GBaseFilter<GInt16> FilterKtgSchRole 
	{
		get  { return m_FilterKtgSchRole; }
		set { m_FilterKtgSchRole = GAppLogicClient.CheckNullFilter(value); } }
#endregion // ktg_sch_role

#region ** Filter: ktg_sch_role_txt **
	private Telvovio.General.GBaseFilter<GString> m_FilterKtgSchRoleTxt = new Telvovio.General.GBaseFilter<GString>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ktg_sch_role_txt")]
	public Telvovio.General.GBaseFilter<GString> FilterKtgSchRoleTxt 
	{
		get  { return m_FilterKtgSchRoleTxt; }
		set { m_FilterKtgSchRoleTxt = GAppLogicClient.CheckNullFilter(value); } }
#endregion // ktg_sch_role_txt

#region ** Filter: ktg_sch_role_popis **
	private Telvovio.General.GBaseFilter<GString> m_FilterKtgSchRolePopis = new Telvovio.General.GBaseFilter<GString>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "ktg_sch_role_popis")]
	public Telvovio.General.GBaseFilter<GString> FilterKtgSchRolePopis 
	{
		get  { return m_FilterKtgSchRolePopis; }
		set { m_FilterKtgSchRolePopis = GAppLogicClient.CheckNullFilter(value); } }
#endregion // ktg_sch_role_popis

#region ** Filter: sch_role_char **
	private Telvovio.General.GBaseFilter<GInt16> m_FilterSchRoleChar = new Telvovio.General.GBaseFilter<GInt16>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "sch_role_char")]
	public Telvovio.General.GBaseFilter<GInt16> FilterSchRoleChar 
	{
		get  { return m_FilterSchRoleChar; }
		set { m_FilterSchRoleChar = GAppLogicClient.CheckNullFilter(value); } }
#endregion // sch_role_char

#region ** Filter: priz_opak_role **
	private Telvovio.General.GBaseFilter<GInt16> m_FilterPrizOpakRole = new Telvovio.General.GBaseFilter<GInt16>();
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "priz_opak_role")]
	public Telvovio.General.GBaseFilter<GInt16> FilterPrizOpakRole 
	{
		get  { return m_FilterPrizOpakRole; }
		set { m_FilterPrizOpakRole = GAppLogicClient.CheckNullFilter(value); } }
#endregion // priz_opak_role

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
	
	protected virtual GFilter<FilterWflcksr>[] GetFilters()
	{ return new GFilter<FilterWflcksr>[] {
		new GFilter<FilterWflcksr, GInt16>(FilterWflcksr.ktg_sch_role, FilterKtgSchRole),
		new GFilter<FilterWflcksr, GString>(FilterWflcksr.ktg_sch_role_txt, FilterKtgSchRoleTxt),
		new GFilter<FilterWflcksr, GString>(FilterWflcksr.ktg_sch_role_popis, FilterKtgSchRolePopis),
		new GFilter<FilterWflcksr, GInt16>(FilterWflcksr.sch_role_char, FilterSchRoleChar),
		new GFilter<FilterWflcksr, GInt16>(FilterWflcksr.priz_opak_role, FilterPrizOpakRole),
		new GFilter<FilterWflcksr, GInt16>(FilterWflcksr.k_v, FilterKV),
		new GFilter<FilterWflcksr, GInt16>(FilterWflcksr.aktivita, FilterAktivita)}; }
	
	// constructor
	public GReaderWflcksr(Telvovio.General.ApplicationClient.GUserProcess userProcess):base(userProcess)
	{
    }
	#endregion

    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
        return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterWflcksr>>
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
	public GWflcksrDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcksr>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterWflcksr>.JoinFilters(GetFilters(), filters));
	}
    
	/// <summary>Gets the data from DB according to filter criterias
	///   - the data are returned as the instance of data table</summary>
	protected virtual GWflcksrDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcksr>[] filters){
        try {
            OnDbReadStart();
            return Reader.GetData(filters.Shrink());
        } finally {
            OnDbReadEnd(); } }

    public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
        return ReadData((GAppLogicDataRequest<GFilter<FilterWflcksr>>)c); }

    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcksr>> c) {
        return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c,
            GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters))); }

    protected override void InternalSetData(System.Data.DataRow row) {
    	GWflcksrDataSet.SeznamRow r = (GWflcksrDataSet.SeznamRow)row;
		Data.ktg_sch_role = r.ktg_sch_role;
		Data.ktg_sch_role_txt = r.ktg_sch_role_txt.Trimmed;
		Data.ktg_sch_role_popis = r.ktg_sch_role_popis.Trimmed;
		Data.sch_role_char = r.sch_role_char;
		Data.priz_opak_role = r.priz_opak_role;
		Data.k_v = r.k_v;
		Data.aktivita = r.aktivita;
	}

    public void CopyFrom(Telvovio.ControlsLogic.Client.GReaderWflcksr from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }
        
#region = Direct data set of member values: =
    /// <summary>Data set of member values</summary>
	public bool SetValidData(Telvovio.General.GInt16 ktg_sch_role, Telvovio.General.GString ktg_sch_role_txt, Telvovio.General.GString ktg_sch_role_popis, Telvovio.General.GInt16 sch_role_char, Telvovio.General.GInt16 priz_opak_role, Telvovio.General.GInt16 k_v, Telvovio.General.GInt16 aktivita)
	{
		if (ktg_sch_role == null||ktg_sch_role.IsNull)
		{
			Clear();
			return false;
		}
		Data.ktg_sch_role = ktg_sch_role;
		Data.ktg_sch_role_txt = ktg_sch_role_txt;
		Data.ktg_sch_role_popis = ktg_sch_role_popis;
		Data.sch_role_char = sch_role_char;
		Data.priz_opak_role = priz_opak_role;
		Data.k_v = k_v;
		Data.aktivita = aktivita;
		m_bDataValid = true;
		return true;
	}
#endregion	

	/// <summary>Reads the data from DB according to specified key / filter criteria in this case.</summary>
	public bool SetValidData(Telvovio.General.GInt16 ktg_sch_role)
	{
		if (ktg_sch_role == null||ktg_sch_role.IsNull)
		{
			Clear();
			return false;
		}
		if (this.DataValid && ktg_sch_role.Equals(Data.ktg_sch_role))
		{ return true; }

		var tab = ReadDbDataFiltered(
			new GFilter<FilterWflcksr>(FilterWflcksr.ktg_sch_role, ktg_sch_role));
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
		SetValidData(o.ktg_sch_role);
		return Data; }
    #endregion // Get / Read Data
}
}
