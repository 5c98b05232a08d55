namespace Telvovio.Adm.Client {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General;
    //using Telvovio.General.GDao; // namespace declared by no part
    using Telvovio.General.ApplicationClient;
    using Telvovio.Adm.Interface;
    using Telvovio.General.ApplicationInterface;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using System.Data;
    using System.CodeDom.Compiler;

    #pragma warning disable CS0219, CS1591, CS1587, CS1570, CS1572, CS1573
[DataSource(typeof(IGReaderSrvstip), typeof(GSrvstipDto), typeof(FilterGSrvstip))]
[Field("ixs_tip", IsKey = true)]
[Field("nazev")]
[Field("aktivita")]
[Filter("aktivita", DefaultValue = 100)]
[Filter("ixs_pla", FilterType = typeof(GString))]
[Filter("ixs_tip", FilterType = typeof(GString))]
[Filter("ixs_prr", FilterType = typeof(GString))]
[GeneratedCode("ELDENIAClientGenerator482", "490.5.0.0")]
public  class GReaderAdmSrvstip : GDataReader, ELDENIAClientGenerator482 {

	private IGReaderSrvstip m_Reader;

	protected virtual IGReaderSrvstip Reader { get { 
		if (m_Reader == null) {
			m_Reader = (IGReaderSrvstip)UserProcess.CreateObject(typeof(IGReaderSrvstip));
		}
		return m_Reader;
	} set { m_Reader = value; }}
// Field variant 1 - Class ----------------
	public GSrvstipDto Data = new GSrvstipDto();

	public GReaderAdmSrvstip(GUserProcess userProcess)
		: base(userProcess) {
	}

	public override object GetDto() {
		return Data;
	}

	[Field(IsKey=true)]
	public GString IxsTip { get { return GString.Parse(Data.ixs_tip, 12); } }

	[Field]
	public GString Nazev { get { return GString.Parse(Data.nazev, 50); } }

	[Field]
	public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }

	protected override void InternalClear() {
		Data = new GSrvstipDto();
	}


	GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);

	[Filter(FilterColumn = "aktivita")]
	public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

	GBaseFilter<GString> m_FilterIxsPla = new GBaseFilter<GString>();

	[Filter(FilterColumn = "ixs_pla")]
	public GBaseFilter<GString> FilterIxsPla { get { return m_FilterIxsPla; } set { m_FilterIxsPla = GAppLogicClient.CheckNullFilter<GString>(value); } }

	GBaseFilter<GString> m_FilterIxsTip = new GBaseFilter<GString>();

	[Filter(FilterColumn = "ixs_tip")]
	public GBaseFilter<GString> FilterIxsTip { get { return m_FilterIxsTip; } set { m_FilterIxsTip = GAppLogicClient.CheckNullFilter<GString>(value); } }

	GBaseFilter<GString> m_FilterIxsPrr = new GBaseFilter<GString>();

	[Filter(FilterColumn = "ixs_prr")]
	public GBaseFilter<GString> FilterIxsPrr { get { return m_FilterIxsPrr; } set { m_FilterIxsPrr = GAppLogicClient.CheckNullFilter<GString>(value); } }

	protected virtual GFilter<FilterGSrvstip>[] GetFilters() {
		return new GFilter<FilterGSrvstip>[] {
			new GFilter<FilterGSrvstip, GInt16>(FilterGSrvstip.aktivita, FilterAktivita),
			new GFilter<FilterGSrvstip, GString>(FilterGSrvstip.ixs_pla, FilterIxsPla),
			new GFilter<FilterGSrvstip, GString>(FilterGSrvstip.ixs_tip, FilterIxsTip),
			new GFilter<FilterGSrvstip, GString>(FilterGSrvstip.ixs_prr, FilterIxsPrr),
		};
	}

	public override IGAppLogicDataRequest CreateRequest() {
		return new GAppLogicDataRequest<GFilter<FilterGSrvstip>>
		 { Filters = GetFilters() }; 
	}

	#region Accessing Code
   	protected override System.Data.DataTable ReadDbData() {
		return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
	}

	public System.Data.DataTable ReadData(params GFilter<FilterGSrvstip>[] filters) {
		return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGSrvstip>.JoinFilters(GetFilters(), filters)));
	}

	protected virtual IEnumerable<GSrvstipDto> ReadDbDataFiltered(params GFilter<FilterGSrvstip>[] filters) {
		try {
			OnDbReadStart();
			return Reader.GetData(filters.Shrink());
		} finally {
			OnDbReadEnd();
		}
	}
	public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
		return ReadData((GAppLogicDataRequest<GFilter<FilterGSrvstip>>)c);
	}
	public virtual GAppLogicData<GSrvstipDto> ReadData(GAppLogicDataRequest<GFilter<FilterGSrvstip>> c) {
		return new GAppLogicData<GSrvstipDto>(c, ReadDbDataFiltered(c.Filters));
	}
	protected override void InternalSetData(DataRow row) {
		InternalSetData(GDtoConverter.ToDto<GSrvstipDto>(row, null));
	}
	protected override void InternalSetData(IGDto dto) {
		InternalSetData((GSrvstipDto)dto);
	}
	protected virtual void InternalSetData(GSrvstipDto dto) {

			Data.ixs_tip = dto.ixs_tip.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.aktivita = dto.aktivita;
	}

	public void CopyFrom(GReaderAdmSrvstip from) {
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	public bool SetValidData(GString ixs_tip, GString nazev, GInt16 aktivita) {
		if (ixs_tip == null || ixs_tip.IsNull) {
			Clear();
			return false;
		}

		Data.ixs_tip = ixs_tip;
		Data.nazev = nazev;
		Data.aktivita = aktivita;

		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GString ixs_tip) {
		if (ixs_tip == null || ixs_tip.IsNull) {
			Clear();
			return false;
		}

		if (DataValid && ixs_tip.Equals(Data.ixs_tip))
			return true;

		var c = ReadDbDataFiltered(new GFilter<FilterGSrvstip>(FilterGSrvstip.ixs_tip, ixs_tip));
		return base.SetValidData(c.FirstOrDefault());
	}
    #endregion

	public override void SetValidDataFromKeys(String[] keys) {
		SetValidData(GString.Parse(keys[0]));
	}

	public override Object Verify(object o) {
		return Verify((GSrvstipDto)o);
	}
	public virtual GSrvstipDto Verify(GSrvstipDto o) {
		SetValidData(o.ixs_tip);
		return Data;
	}
}
    #pragma warning restore CS0219, CS1591, CS1587, CS1570, CS1572, CS1573
     
}
