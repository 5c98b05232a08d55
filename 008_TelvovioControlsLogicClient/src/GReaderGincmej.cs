namespace Telvovio.ControlsLogic.Client
{
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using static Telvovio.General.ApplicationClient.GDataReader;
	using Newtonsoft.Json;
	using System;
	using System.Data;
	using System.CodeDom.Compiler;
	using Telvovio.General.ApplicationClient;
	using Telvovio.General.ApplicationInterface;
	using System.Linq;
	using Telvovio.Gin.Interface;
	using Telvovio.Ginis.DbModel;

	#region Reader (Gincmej)

	[DataSource(typeof(IGGincmej), typeof(GGincmejDataSet.GincmejDataTable), typeof(FilterGincmej))]
	[Field("mj", 31850128, 40, IsKey = true)]
	[Field("mj_zkr", 31850003, 40)]
	[Field("mj_txt", 31850004, 200)]
	[Field("aktivita")]
	[Field("uic")]
	[Field("mj_kod_typ")]
	[Field("mj_pk")]
	[Field("mj_typ")]
	[Field("priz_def")]
	[Filter("mj")]
	[Filter("mj_txt")]
	[Filter("mj_zkr")]
	[Filter("aktivita")]
	[Filter("uic")]
	[Filter("mj_kod_typ")]
	[Filter("mj_pk")]
	[Filter("mj_typ")]
	[Filter("priz_def")]
	[GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
	public class GReaderGincmej : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    public GReaderGincmej(GUserProcess userProcess) : base(userProcess) { }
    
    protected virtual IGGincmej Reader { 
		get
		{
			if (m_Reader == null) m_Reader = (IGGincmej) UserProcess.CreateObject(typeof(IGGincmej));
			return m_Reader;
		}
		set => m_Reader = value; 
	}
    private IGGincmej m_Reader;
	
    public GReaderGincmej.Dto Data = new Dto();
    public override object GetDto() { return Data; }

	#region Fields
	[Field(IsKey = true)]
	public GString Mj => GString.Parse(Data.mj, 65535, true);
	
	[Field]
	public GString MjZkr => GString.Parse(Data.mj_zkr, 65535, true);
	
	[Field]
	public GString MjTxt => GString.Parse(Data.mj_txt, 65535, true);
	
	[Field]
	public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);
	
	[Field]
	public GString Uic => GString.Parse(Data.uic, 65535, true);
	
	[Field]
	public GString MjKodTyp => GString.Parse(Data.mj_kod_typ, 65535, true);
	
	[Field]
	public GDecimal MjPk => GDecimal.Parse(Data.mj_pk, true);
	
	[Field]
	public GString MjTyp => GString.Parse(Data.mj_typ, 65535, true);
	
	[Field]
	public GString PrizDef => GString.Parse(Data.priz_def, 65535, true);
	#endregion

    protected override void InternalClear()
    {
        Data = new Dto();
    }

	#region Filters
	[Filter(FilterColumn = "mj")]
	public GBaseFilter<GString> FilterMj
	{
		get => m_FilterMj;
		set => m_FilterMj = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterMj = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "mj_txt")]
	public GBaseFilter<GString> FilterMjTxt
	{
		get => m_FilterMjTxt;
		set => m_FilterMjTxt = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterMjTxt = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "mj_zkr")]
	public GBaseFilter<GString> FilterMjZkr
	{
		get => m_FilterMjZkr;
		set => m_FilterMjZkr = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterMjZkr = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "aktivita")]
	public GBaseFilter<GInt16> FilterAktivita
	{
		get => m_FilterAktivita;
		set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
	
	[Filter(FilterColumn = "uic")]
	public GBaseFilter<GString> FilterUic
	{
		get => m_FilterUic;
		set => m_FilterUic = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterUic = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "mj_kod_typ")]
	public GBaseFilter<GString> FilterMjKodTyp
	{
		get => m_FilterMjKodTyp;
		set => m_FilterMjKodTyp = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterMjKodTyp = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "mj_pk")]
	public GBaseFilter<GDecimal> FilterMjPk
	{
		get => m_FilterMjPk;
		set => m_FilterMjPk = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GDecimal> m_FilterMjPk = new GBaseFilter<GDecimal>();
	
	[Filter(FilterColumn = "mj_typ")]
	public GBaseFilter<GString> FilterMjTyp
	{
		get => m_FilterMjTyp;
		set => m_FilterMjTyp = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterMjTyp = new GBaseFilter<GString>();
	
	[Filter(FilterColumn = "priz_def")]
	public GBaseFilter<GString> FilterPrizDef
	{
		get => m_FilterPrizDef;
		set => m_FilterPrizDef = GAppLogicClient.CheckNullFilter(value);
	}
	GBaseFilter<GString> m_FilterPrizDef = new GBaseFilter<GString>();
		
	#endregion

	protected virtual GFilter<FilterGincmej>[] GetFilters() { return new GFilter<FilterGincmej>[]
	{
		new GFilter<FilterGincmej, GString>(FilterGincmej.mj, FilterMj),
		new GFilter<FilterGincmej, GString>(FilterGincmej.mj_txt, FilterMjTxt),
		new GFilter<FilterGincmej, GString>(FilterGincmej.mj_zkr, FilterMjZkr),
		new GFilter<FilterGincmej, GInt16>(FilterGincmej.aktivita, FilterAktivita),
		new GFilter<FilterGincmej, GString>(FilterGincmej.uic, FilterUic),
		new GFilter<FilterGincmej, GString>(FilterGincmej.mj_kod_typ, FilterMjKodTyp),
		new GFilter<FilterGincmej, GDecimal>(FilterGincmej.mj_pk, FilterMjPk),
		new GFilter<FilterGincmej, GString>(FilterGincmej.mj_typ, FilterMjTyp),
		new GFilter<FilterGincmej, GString>(FilterGincmej.priz_def, FilterPrizDef)
	};}
	
    
    public override IGAppLogicDataRequest CreateRequest()
    {
        return new GAppLogicDataRequest<GFilter<FilterGincmej>>
        {
            Filters = GetFilters()
        };
    }

	protected override DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}
	
	public GGincmejDataSet.GincmejDataTable ReadData(params GFilter<FilterGincmej>[] filters)
	{
		return ReadDbDataFiltered(GFilter<FilterGincmej>.JoinFilters(GetFilters(), filters));
	}

	protected virtual GGincmejDataSet.GincmejDataTable ReadDbDataFiltered(params GFilter<FilterGincmej>[] filters)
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
		return ReadData((GAppLogicDataRequest<GFilter<FilterGincmej>>)c);
	}
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincmej>> c)
    {
        return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }
	
	protected override void InternalSetData(DataRow row)
	{
		var tbl = (GGincmejDataSet.GincmejRow)row;
		
        Data.mj = tbl.mj.Trimmed;
        Data.mj_zkr = tbl.mj_zkr.Trimmed;
        Data.mj_txt = tbl.mj_txt.Trimmed;
        Data.aktivita = tbl.aktivita;
        Data.uic = tbl.uic.Trimmed;
        Data.mj_kod_typ = tbl.mj_kod_typ.Trimmed;
        Data.mj_pk = tbl.mj_pk;
        Data.mj_typ = tbl.mj_typ.Trimmed;
        Data.priz_def = tbl.priz_def.Trimmed;
	}
    protected override void InternalSetData(IGDto dto)
    {
        throw new NotSupportedException();
    }
	
	
	
	public void CopyFrom(GReaderGincmej from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}
	
	public bool SetValidData(GString mj, GString mj_zkr, GString mj_txt, GInt16 aktivita, GString uic, GString mj_kod_typ, GDecimal mj_pk, GString mj_typ, GString priz_def)
	{
		if (mj == null || mj.IsNull)
		{
			Clear();
			return false;
		}
		Data.mj = mj;
		Data.mj_zkr = mj_zkr;
		Data.mj_txt = mj_txt;
		Data.aktivita = aktivita;
		Data.uic = uic;
		Data.mj_kod_typ = mj_kod_typ;
		Data.mj_pk = mj_pk;
		Data.mj_typ = mj_typ;
		Data.priz_def = priz_def;
		m_bDataValid = true;
		return true;
	}
	
	public bool SetValidData(GString mj)
	{
		if (mj == null || mj.IsNull)
		{
			Clear();
			return false;
		}
		if (DataValid && mj.Equals(Data.mj)) return true;
	
		var t_Table = new[]
		{
			 new GFilter<FilterGincmej>(FilterGincmej.mj, mj)
		};
		var dr = ReadDbDataFiltered(t_Table);
		
		return SetValidData(dr);
	}
	public override void SetValidDataFromKeys(string[] keys)
	{
		SetValidData(GString.Parse((object)keys[0]));
	}

	public override object Verify(object o)
	{
		return Verify((Dto)o);
	}

	public virtual Dto Verify(Dto o)
	{
		SetValidData(o.mj);
		return Data;
	}
	
	public class Dto : IGDto
	{

        [GKeyAttribute]
		public GString mj;
		
		public GString mj_zkr;
		
		public GString mj_txt;
		
		public GInt16 aktivita;
		
		public GString uic;
		
		public GString mj_kod_typ;
		
		public GDecimal mj_pk;
		
		public GString mj_typ;
		
		public GString priz_def;
	}
}
#endregion

}
