using Telvovio.General; // Shrink() of the filter arrays
namespace Telvovio.ControlsLogic.Client;

using Telvovio.General.GeneratedBy;

/// <summary>
/// Controls Pamcs52
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGPamcs52), typeof(Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterPamcs52))]
[Telvovio.General.ApplicationClient.GDataReader.Field("slozka_mzdy", IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("rok_obd_od", IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("rok_obd_do")]
[Telvovio.General.ApplicationClient.GDataReader.Field("hodnota")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("slozka_mzdy")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("rok_obd_od")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("rok_obd_do")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("hodnota")]
public class GReaderPamcs52
	: Telvovio.General.ApplicationClient.GDataReader
	, ELDENIAClientGenerator482
{
	protected virtual Telvovio.ControlsLogic.Interface.IGPamcs52 Reader { get => m_Reader ??= (Telvovio.ControlsLogic.Interface.IGPamcs52)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGPamcs52)); set => m_Reader = value; }
	private Telvovio.ControlsLogic.Interface.IGPamcs52 m_Reader;

	public Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto Data = new Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto();

	public GReaderPamcs52(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
	{
	}

	public override object GetDto() =>
		Data;

	public class Dto : Telvovio.General.IGDtoWithCompositeKey
	{
		[Telvovio.General.GKey()]
		public Telvovio.General.GInt16 slozka_mzdy;

		[Telvovio.General.GKey(Order = 1)]
		public Telvovio.General.GInt32 rok_obd_od;

		public Telvovio.General.GInt32 rok_obd_do;

		public Telvovio.General.GInt16 hodnota;
	}

	#region Getters / Setters for Key and Non-key - colum-bound properties

	[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
	public Telvovio.General.GInt16 SlozkaMzdy { get => Telvovio.General.GInt16.Parse(Data.slozka_mzdy, true); }

	[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
	public Telvovio.General.GInt32 RokObdOd { get => Telvovio.General.GInt32.Parse(Data.rok_obd_od, true); }

	[Telvovio.General.ApplicationClient.GDataReader.Field()]
	public Telvovio.General.GInt32 RokObdDo { get => Telvovio.General.GInt32.Parse(Data.rok_obd_do, true); }

	[Telvovio.General.ApplicationClient.GDataReader.Field()]
	public Telvovio.General.GInt16 Hodnota { get => Telvovio.General.GInt16.Parse(Data.hodnota, true); }

	#endregion

	protected override void InternalClear() =>
		Data = new Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto();

	#region Filter properties

	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="slozka_mzdy")]
	public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterSlozkaMzdy { get => m_FilterSlozkaMzdy; set => m_FilterSlozkaMzdy = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
	private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterSlozkaMzdy = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();

	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="rok_obd_od")]
	public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterRokObdOd { get => m_FilterRokObdOd; set => m_FilterRokObdOd = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
	private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterRokObdOd = new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();

	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="rok_obd_do")]
	public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterRokObdDo { get => m_FilterRokObdDo; set => m_FilterRokObdDo = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
	private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterRokObdDo = new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();

	[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="hodnota")]
	public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterHodnota { get => m_FilterHodnota; set => m_FilterHodnota = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
	private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterHodnota = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();

	#endregion

	/// <summary>
	/// Get filters in correct order (same as the filter multiline in auto-generated code)
	/// </summary>
	protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>[] GetFilters() => 
	[
        new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterPamcs52.slozka_mzdy, FilterSlozkaMzdy)
        ,new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52, Telvovio.General.GInt32>(Telvovio.ControlsLogic.Interface.FilterPamcs52.rok_obd_od, FilterRokObdOd)
        ,new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52, Telvovio.General.GInt32>(Telvovio.ControlsLogic.Interface.FilterPamcs52.rok_obd_do, FilterRokObdDo)
        ,new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52, Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterPamcs52.hodnota, FilterHodnota)
    ];

	public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() => 
		new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>>() { Filters = GetFilters() };

	protected override System.Data.DataTable ReadDbData() => ReadDbDataFiltered(GetFilters());

	public Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>[] filters) =>
		ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>.JoinFilters(GetFilters(), filters));
		
	protected virtual Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>[] filters)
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

	public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) => ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>>)c);

	public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>> c) => 
		new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto>(ReadDbDataFiltered(c.Filters)));
	
	protected override void InternalSetData(System.Data.DataRow row)
	{
		var dbRow = (Telvovio.ControlsLogic.Interface.GPamcs52DataSet.SeznamRow)row;
		Data.slozka_mzdy = dbRow.slozka_mzdy;
		Data.rok_obd_od = dbRow.rok_obd_od;
		Data.rok_obd_do = dbRow.rok_obd_do;
		Data.hodnota = dbRow.hodnota;
	}

	public void CopyFrom(GReaderPamcs52 from) { this.Data = GDtoConverter.DeepClone(from.Data); this.m_bDataValid = from.DataValid; }
	
	#region SetData / SetValidData

	public bool SetValidData(
		Telvovio.General.GInt16 slozka_mzdy, 
		Telvovio.General.GInt32 rok_obd_od, 
		Telvovio.General.GInt32 rok_obd_do, 
		Telvovio.General.GInt16 hodnota
	)
	{
		if (slozka_mzdy == null || slozka_mzdy.IsNull) { Clear(); return false; };
		if (rok_obd_od == null || rok_obd_od.IsNull) { Clear(); return false; };
		Data.slozka_mzdy = slozka_mzdy;
		Data.rok_obd_od = rok_obd_od;
		Data.rok_obd_do = rok_obd_do;
		Data.hodnota = hodnota;
		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(Telvovio.General.GInt16 slozka_mzdy, Telvovio.General.GInt32 rok_obd_od)
	{
		if (slozka_mzdy == null || slozka_mzdy.IsNull) { Clear(); return false; };
		if (rok_obd_od == null || rok_obd_od.IsNull) { Clear(); return false; };
		if (DataValid && slozka_mzdy.Equals(Data.slozka_mzdy) && rok_obd_od.Equals(Data.rok_obd_od))
			return true;
		var data = ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>(Telvovio.ControlsLogic.Interface.FilterPamcs52.slozka_mzdy, slozka_mzdy), new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterPamcs52>(Telvovio.ControlsLogic.Interface.FilterPamcs52.rok_obd_od, rok_obd_od));
		return base.SetValidData(data);
	}

	public override void SetValidDataFromKeys(string[] keys) => SetValidData(Telvovio.General.GInt16.Parse(keys[0]), Telvovio.General.GInt32.Parse(keys[1]));

	public override object Verify(object o) => Verify((Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto)o);

	public virtual Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto Verify(Telvovio.ControlsLogic.Client.GReaderPamcs52.Dto o) 
	{
		SetValidData(o.slozka_mzdy, o.rok_obd_od);
		return this.Data;
	}
	#endregion
}
