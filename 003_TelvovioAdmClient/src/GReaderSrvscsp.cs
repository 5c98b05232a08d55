namespace Telvovio.Adm.Client {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General;
    //using Telvovio.General.GDao; // namespace declared by no part
    using Telvovio.Ginis.DbModel;
    using Telvovio.General.ApplicationClient;
    using Telvovio.Adm.Interface;
    using Telvovio.General.ApplicationInterface;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using System.Data;
    using System.CodeDom.Compiler;

    #pragma warning disable CS0219, CS1591, CS1587, CS1570, CS1572, CS1573
[DataSource(typeof(IGReaderSrvscsp), typeof(GSrvscspDto), typeof(FilterGSrvscsp))]
[Field("ixs_csp", IsKey = true)]
[Field("nazev")]
[Field("zkratka")]
[Field("aktivita")]
[Filter("ixs_csp")]
[Filter("aktivita")]
[GeneratedCode("ELDENIAClientGenerator482", "482.68.0.0")]
public class GReaderSrvscsp : GDataReader, ELDENIAClientGenerator482 {

	private IGReaderSrvscsp m_Reader;

	protected virtual IGReaderSrvscsp Reader { get { 
		if (m_Reader == null) {
			m_Reader = (IGReaderSrvscsp)UserProcess.CreateObject(typeof(IGReaderSrvscsp));
		}
		return m_Reader;
	} set { m_Reader = value; }}
// Field variant 1 - Class ----------------
	public GSrvscspDto Data = new GSrvscspDto();

	public GReaderSrvscsp(GUserProcess userProcess)
		: base(userProcess) {
	}

	public override object GetDto() {
		return Data;
	}

	[Field(IsKey=true)]
	public GString IxsCsp { get { return GString.Parse(Data.ixs_csp, 12); } }

	[Field]
	public GString Nazev { get { return GString.Parse(Data.nazev, 254); } }

	[Field]
	public GString Zkratka { get { return GString.Parse(Data.zkratka, 50); } }

	[Field]
	public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita); } }

	protected override void InternalClear() {
		Data = new GSrvscspDto();
	}


	GBaseFilter<GString> m_FilterIxsCsp = new GBaseFilter<GString>();

	[Filter(FilterColumn = "ixs_csp")]
	public GBaseFilter<GString> FilterIxsCsp { get { return m_FilterIxsCsp; } set { m_FilterIxsCsp = GAppLogicClient.CheckNullFilter<GString>(value); } }

	GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

	[Filter(FilterColumn = "aktivita")]
	public GBaseFilter<GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); } }

	protected virtual GFilter<FilterGSrvscsp>[] GetFilters() {
		return new GFilter<FilterGSrvscsp>[] {
			new GFilter<FilterGSrvscsp, GString>(FilterGSrvscsp.ixs_csp, FilterIxsCsp),
			new GFilter<FilterGSrvscsp, GInt16>(FilterGSrvscsp.aktivita, FilterAktivita),
		};
	}

	public override IGAppLogicDataRequest CreateRequest() {
		return new GAppLogicDataRequest<GFilter<FilterGSrvscsp>>
		 { Filters = GetFilters() }; 
	}

	#region Accessing Code
   	protected override System.Data.DataTable ReadDbData() {
		return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
	}

	public System.Data.DataTable ReadData(params GFilter<FilterGSrvscsp>[] filters) {
		return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGSrvscsp>.JoinFilters(GetFilters(), filters)));
	}

	protected virtual IEnumerable<GSrvscspDto> ReadDbDataFiltered(params GFilter<FilterGSrvscsp>[] filters) {
		try {
			OnDbReadStart();
			return Reader.GetData(filters.Shrink());
		} finally {
			OnDbReadEnd();
		}
	}
	public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
		return ReadData((GAppLogicDataRequest<GFilter<FilterGSrvscsp>>)c);
	}
	public virtual GAppLogicData<GSrvscspDto> ReadData(GAppLogicDataRequest<GFilter<FilterGSrvscsp>> c) {
		return new GAppLogicData<GSrvscspDto>(c, ReadDbDataFiltered(c.Filters));
	}
	protected override void InternalSetData(DataRow row) {
		InternalSetData(GDtoConverter.ToDto<GSrvscspDto>(row, null));
	}
	protected override void InternalSetData(IGDto dto) {
		InternalSetData((GSrvscspDto)dto);
	}
	protected virtual void InternalSetData(GSrvscspDto dto) {

			Data.ixs_csp = dto.ixs_csp.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.aktivita = dto.aktivita;
	}

	public void CopyFrom(GReaderSrvscsp from) {
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	public bool SetValidData(GString ixs_csp, GString nazev, GString zkratka, GInt16 aktivita) {
		if (ixs_csp == null || ixs_csp.IsNull) {
			Clear();
			return false;
		}

		Data.ixs_csp = ixs_csp;
		Data.nazev = nazev;
		Data.zkratka = zkratka;
		Data.aktivita = aktivita;

		m_bDataValid = true;
		return true;
	}

	public bool SetValidData(GString ixs_csp) {
		if (ixs_csp == null || ixs_csp.IsNull) {
			Clear();
			return false;
		}

		if (DataValid && ixs_csp.Equals(Data.ixs_csp))
			return true;

		var c = ReadDbDataFiltered(new GFilter<FilterGSrvscsp>(FilterGSrvscsp.ixs_csp, ixs_csp));
		return base.SetValidData(c.FirstOrDefault());
	}
    #endregion

	public override void SetValidDataFromKeys(String[] keys) {
		SetValidData(GString.Parse(keys[0]));
	}

	public override Object Verify(object o) {
		return Verify((GSrvscspDto)o);
	}
	public virtual GSrvscspDto Verify(GSrvscspDto o) {
		SetValidData(o.ixs_csp);
		return Data;
	}
}
    #pragma warning restore CS0219, CS1591, CS1587, CS1570, CS1572, CS1573
     
}
