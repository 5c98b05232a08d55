#pragma warning disable 0108
#pragma warning disable 0114
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Client
{


    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGMajcskm),
		typeof(Telvovio.ControlsLogic.Interface.GMajcskmDataSet.SeznamDataTable),
		typeof(Telvovio.ControlsLogic.Interface.FilterMajcskm))]
    [Field("skupina_id", IsKey = true)]
    [Field("skupina_zkr", 31850003, 40)]
    [Field("skupina_txt", 31850149, 100)]
    [Field("mode_odp")]
    [Field("mode_odp_txt", 31850142, 40)]
    [Field("skupina_typ")]
    [Field("skupina_typ_zkr", 31850006, 40)]
    [Field("typ_dm")]
    [Field("typ_dm_zkr", 31850150, 40)]
    [Field("distribuce")]
    [Field("s_unique")]
    [Field("aktivita")]
    [Field("c_min_dp")]
    [Filter("skupina_id")]
    [Filter("skupina_txt")]
    [Filter("skupina_zkr")]
    [Filter("mode_odp")]
    [Filter("skupina_typ")]
    [Filter("distribuce")]
    [Filter("s_unique")]
    [Filter("aktivita", DefaultValue=(short) 100)]
    [Filter("c_min_dp")]
    [Filter("typ_dm")]
public class GReaderMajcskm :GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    //application-logic - interface (LD)
    protected virtual Telvovio.ControlsLogic.Interface.IGMajcskm Reader{
		get { return m_Reader ?? (m_Reader= (Telvovio.ControlsLogic.Interface.IGMajcskm)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGMajcskm))); }
		set { m_Reader = value; }
	}
	private Telvovio.ControlsLogic.Interface.IGMajcskm m_Reader = null;

    //data - Data Transfer Object (DTO: data returned from LD)
	public Dto Data = new Dto();
	public class Dto : IGDto
	{
		//DB-fields
		[GKey] public GInt16 skupina_id;
		public GString skupina_zkr;
		public GString skupina_txt;
		public GInt16 mode_odp;
		public GString mode_odp_txt;
		public GInt16 skupina_typ;
		public GString skupina_typ_zkr;
		public GInt16 typ_dm;
		public GString typ_dm_zkr;
		public GInt16 distribuce;
		public GInt16 s_unique;
		public GInt16 aktivita;
		public GDecimal c_min_dp;
	}

	public GReaderMajcskm(GUserProcess userProcess) : base(userProcess)
	{
	}

	public override Object GetDto()
	{
	    return Data;
	}

	//fields
	[Field(IsKey = true)]
	public GInt16 SkupinaId
	{
		get { return GInt16.Parse(Data.skupina_id, true); }
	}
	[Field]
	public GString SkupinaZkr
	{
		get { return GString.Parse(Data.skupina_zkr, 16, true); }
	}
	[Field]
	public GString SkupinaTxt
	{
		get { return GString.Parse(Data.skupina_txt, 50, true); }
	}
	[Field]
	public GInt16 ModeOdp
	{
		get { return GInt16.Parse(Data.mode_odp, true); }
	}
	[Field]
	public GString ModeOdpTxt
	{
		get { return GString.Parse(Data.mode_odp_txt, 16, true); }
	}
	[Field]
	public GInt16 SkupinaTyp
	{
		get { return GInt16.Parse(Data.skupina_typ, true); }
	}
	[Field]
	public GString SkupinaTypZkr
	{
		get { return GString.Parse(Data.skupina_typ_zkr, 16, true); }
	}
	[Field]
	public GInt16 TypDm
	{
		get { return GInt16.Parse(Data.typ_dm, true); }
	}
	[Field]
	public GString TypDmZkr
	{
		get { return GString.Parse(Data.typ_dm_zkr, 16, true); }
	}
	[Field]
	public GInt16 Distribuce
	{
		get { return GInt16.Parse(Data.distribuce, true); }
	}
	[Field]
	public GInt16 SUnique
	{
		get { return GInt16.Parse(Data.s_unique, true); }
	}
	[Field]
	public GInt16 Aktivita
	{
		get { return GInt16.Parse(Data.aktivita, true); }
	}
	[Field]
	public GDecimal CMinDp
	{
		get { return GDecimal.Parse(Data.c_min_dp, true); }
	}

	protected override void InternalClear()
	{
		Data = new Dto();
	}

	//filters
	[Filter(FilterColumn = "skupina_id")]
	public GBaseFilter<GInt16> FilterSkupinaId
	{
		get { return m_FilterSkupinaId; }
		set { m_FilterSkupinaId = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterSkupinaId = new GBaseFilter<GInt16>();
	[Filter(FilterColumn = "skupina_txt")]
	public GBaseFilter<GString> FilterSkupinaTxt
	{
		get { return m_FilterSkupinaTxt; }
		set { m_FilterSkupinaTxt = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GString> m_FilterSkupinaTxt = new GBaseFilter<GString>();
	[Filter(FilterColumn = "skupina_zkr")]
	public GBaseFilter<GString> FilterSkupinaZkr
	{
		get { return m_FilterSkupinaZkr; }
		set { m_FilterSkupinaZkr = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GString> m_FilterSkupinaZkr = new GBaseFilter<GString>();
	[Filter(FilterColumn = "mode_odp")]
	public GBaseFilter<GInt16> FilterModeOdp
	{
		get { return m_FilterModeOdp; }
		set { m_FilterModeOdp = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterModeOdp = new GBaseFilter<GInt16>();
	[Filter(FilterColumn = "skupina_typ")]
	public GBaseFilter<GInt16> FilterSkupinaTyp
	{
		get { return m_FilterSkupinaTyp; }
		set { m_FilterSkupinaTyp = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterSkupinaTyp = new GBaseFilter<GInt16>();
	[Filter(FilterColumn = "distribuce")]
	public GBaseFilter<GInt16> FilterDistribuce
	{
		get { return m_FilterDistribuce; }
		set { m_FilterDistribuce = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterDistribuce = new GBaseFilter<GInt16>();
	[Filter(FilterColumn = "s_unique")]
	public GBaseFilter<GInt16> FilterSUnique
	{
		get { return m_FilterSUnique; }
		set { m_FilterSUnique = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterSUnique = new GBaseFilter<GInt16>();
	[Filter(FilterColumn = "aktivita")]
	public GBaseFilter<GInt16> FilterAktivita
	{
		get { return m_FilterAktivita; }
		set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short) 100);
	[Filter(FilterColumn = "c_min_dp")]
	public GBaseFilter<GDecimal> FilterCMinDp
	{
		get { return m_FilterCMinDp; }
		set { m_FilterCMinDp = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GDecimal> m_FilterCMinDp = new GBaseFilter<GDecimal>();
	[Filter(FilterColumn = "typ_dm")]
	public GBaseFilter<GInt16> FilterTypDm
	{
		get { return m_FilterTypDm; }
		set { m_FilterTypDm = GAppLogicClient.CheckNullFilter(value); }
	} GBaseFilter<GInt16> m_FilterTypDm = new GBaseFilter<GInt16>();

    protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>[] GetFilters()
    {
        return new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>[]
        {
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.skupina_id, FilterSkupinaId),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GString>(Telvovio.ControlsLogic.Interface.FilterMajcskm.skupina_txt, FilterSkupinaTxt),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GString>(Telvovio.ControlsLogic.Interface.FilterMajcskm.skupina_zkr, FilterSkupinaZkr),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.mode_odp, FilterModeOdp),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.skupina_typ, FilterSkupinaTyp),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.distribuce, FilterDistribuce),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.s_unique, FilterSUnique),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.aktivita, FilterAktivita),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GDecimal>(Telvovio.ControlsLogic.Interface.FilterMajcskm.c_min_dp, FilterCMinDp),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm, GInt16>(Telvovio.ControlsLogic.Interface.FilterMajcskm.typ_dm, FilterTypDm)
        };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>>() {Filters = GetFilters()};
    }

	protected override System.Data.DataTable ReadDbData()
	{
		return ReadDbDataFiltered(GetFilters());
	}

	public Telvovio.ControlsLogic.Interface.GMajcskmDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>[] filters)
	{
		return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>.JoinFilters(GetFilters(), filters));
	}

	protected virtual Telvovio.ControlsLogic.Interface.GMajcskmDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>[] filters)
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
	    return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>>) c);
	}

	public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>> c)
    {
        return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered(c.Filters)));
    }

	protected override void InternalSetData(System.Data.DataRow row)
	{
		Telvovio.ControlsLogic.Interface.GMajcskmDataSet.SeznamRow typedRow = (Telvovio.ControlsLogic.Interface.GMajcskmDataSet.SeznamRow)row;

		Data.skupina_id = typedRow.skupina_id;
		Data.skupina_zkr = typedRow.skupina_zkr.Trimmed;
		Data.skupina_txt = typedRow.skupina_txt.Trimmed;
		Data.mode_odp = typedRow.mode_odp;
		Data.mode_odp_txt = typedRow.mode_odp_txt.Trimmed;
		Data.skupina_typ = typedRow.skupina_typ;
		Data.skupina_typ_zkr = typedRow.skupina_typ_zkr.Trimmed;
		Data.typ_dm = typedRow.typ_dm;
		Data.typ_dm_zkr = typedRow.typ_dm_zkr.Trimmed;
		Data.distribuce = typedRow.distribuce;
		Data.s_unique = typedRow.s_unique;
		Data.aktivita = typedRow.aktivita;
		Data.c_min_dp = typedRow.c_min_dp;
	}

    /// <summary>Copies data from given source to target instance</summary>
	public void CopyFrom(GReaderMajcskm from)
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	/// <summary>Check and set valid-state from given values (see Verify method)</summary>
	public bool SetValidData(GInt16 skupina_id, GString skupina_zkr, GString skupina_txt, GInt16 mode_odp, GString mode_odp_txt, GInt16 skupina_typ, GString skupina_typ_zkr, GInt16 typ_dm, GString typ_dm_zkr, GInt16 distribuce, GInt16 s_unique, GInt16 aktivita, GDecimal c_min_dp)
	{
		if (skupina_id == null || skupina_id.IsNull)
		{
			Clear();
			return false;
		}
		Data.skupina_id = skupina_id;
		Data.skupina_zkr = skupina_zkr;
		Data.skupina_txt = skupina_txt;
		Data.mode_odp = mode_odp;
		Data.mode_odp_txt = mode_odp_txt;
		Data.skupina_typ = skupina_typ;
		Data.skupina_typ_zkr = skupina_typ_zkr;
		Data.typ_dm = typ_dm;
		Data.typ_dm_zkr = typ_dm_zkr;
		Data.distribuce = distribuce;
		Data.s_unique = s_unique;
		Data.aktivita = aktivita;
		Data.c_min_dp = c_min_dp;

		m_bDataValid = true;
		return true;
	}


    public bool SetValidData(GInt16 skupina_id)
    {
        if (skupina_id == null || skupina_id.IsNull)
        {
			Clear();
			return false;
        }
        if(DataValid && skupina_id.Equals(Data.skupina_id)) return true;
    
		Telvovio.ControlsLogic.Interface.GMajcskmDataSet.SeznamDataTable data = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterMajcskm>(Telvovio.ControlsLogic.Interface.FilterMajcskm.skupina_id, skupina_id));

		return SetValidData(data);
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
		SetValidData(o.skupina_id);
		return Data;
	}

}

#pragma warning restore 0108
#pragma warning restore 0114
}
