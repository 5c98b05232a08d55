using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.ControlsLogic.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;
namespace Telvovio.ControlsLogic.Client 
{
/// <summary>
/// Čtení dat pro třídu [Ginsoap]
/// </summary>
[GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGinsoap), typeof(GGinsoapDto), typeof(FilterGinsoap))]
[GDataReader.Field("ixs_oap", IsKey=true)]
[GDataReader.Field("nazev", 23350048, 100)]
[GDataReader.Field("dat_od", 23350049, 80)]
[GDataReader.Field("dat_do", 23350050, 80)]
[GDataReader.Field("tenant_id")]
[GDataReader.Field("typ_cloudu")]
[GDataReader.Field("clie_id")]
[GDataReader.Field("o365_url")]
[GDataReader.Field("typ_aut_oauth")]
[GDataReader.Field("aktivita")]
[GDataReader.Field("poznamka")]
[GDataReader.Filter("ixs_oap")]
[GDataReader.Filter("aktivita", DefaultValue=100)]
[GDataReader.Filter("typ_cloudu")]
[GDataReader.Filter("typ_aut_oauth")]
[GDataReader.Filter("pouzePlatne", FilterType=typeof(GBoolean), IsValueFilter=true, DefaultValue=true)]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderGinsoap : GDataReader, ELDENIAClientGenerator482 {
	#region Vlastnosti, pole - data z db
	private IGGinsoap m_Reader; protected virtual IGGinsoap Reader {
		get { if(m_Reader==null) m_Reader = (IGGinsoap)UserProcess.CreateObject(typeof(IGGinsoap)); 
			return m_Reader; }
		set { m_Reader=value; } }
	/// <summary>
	/// Data DTO
	/// </summary>
	public GGinsoapDto Data = new GGinsoapDto();
	public GReaderGinsoap(GUserProcess userProcess) : base(userProcess) { }
	public override object GetDto() { return Data; }
	[GDataReader.Field(IsKey=true)]
	public GString IxsOap { get { return GString.Parse(Data.ixs_oap, (UInt16)12, true);} }
	[GDataReader.Field]
	public GString Nazev { get { return GString.Parse(Data.nazev, (UInt16)100, true);} }
	[GDataReader.Field]
	public GDateTime DatOd { get { return GDateTime.Parse(Data.dat_od, true);} }
	[GDataReader.Field]
	public GDateTime DatDo { get { return GDateTime.Parse(Data.dat_do, true);} }
	[GDataReader.Field]
	public GString TenantId { get { return GString.Parse(Data.tenant_id, (UInt16)254, true);} }
	[GDataReader.Field]
	public GInt16 TypCloudu { get { return GInt16.Parse(Data.typ_cloudu, true);} }
	[GDataReader.Field]
	public GString ClieId { get { return GString.Parse(Data.clie_id, (UInt16)254, true);} }
	[GDataReader.Field]
	public GString O365Url { get { return GString.Parse(Data.o365_url, (UInt16)254, true);} }
	[GDataReader.Field]
	public GInt16 TypAutOauth { get { return GInt16.Parse(Data.typ_aut_oauth, true);} }
	[GDataReader.Field]
	public GInt16 Aktivita { get { return GInt16.Parse(Data.aktivita, true);} }
	[GDataReader.Field]
	public GString Poznamka { get { return GString.Parse(Data.poznamka, (UInt16)254, true);} }
	protected override void InternalClear() {
		Data = new GGinsoapDto();
	}
	#endregion
	#region Filtry
	private GBaseFilter<GString> m_FilterIxsOap = new GBaseFilter<GString>();
	/// <summary>
	/// Filtr na konkrétní řádek podle klíče (vrací jeden řádek)
	/// </summary>
	[GDataReader.Filter(FilterColumn="ixs_oap")]
	public GBaseFilter<GString> FilterIxsOap 
	{
		get { return m_FilterIxsOap;  }
		set { m_FilterIxsOap = GAppLogicClient.CheckNullFilter(value); }
	} //get/set
	private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
	/// <summary>
	/// Filtr podle aktivity (default=100)
	/// </summary>
	[GDataReader.Filter(FilterColumn="aktivita")]
	public GBaseFilter<GInt16> FilterAktivita 
	{
		get { return m_FilterAktivita;  }
		set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
	} //get/set
	private GBaseFilter<GInt16> m_FilterTypCloudu = new GBaseFilter<GInt16>();
	/// <summary>
	/// Filtr typ cloudového účtu
	/// </summary>
	[GDataReader.Filter(FilterColumn="typ_cloudu")]
	public GBaseFilter<GInt16> FilterTypCloudu 
	{
		get { return m_FilterTypCloudu;  }
		set { m_FilterTypCloudu = GAppLogicClient.CheckNullFilter(value); }
	} //get/set
	private GBaseFilter<GInt16> m_FilterTypAutOauth = new GBaseFilter<GInt16>();
	/// <summary>
	/// Filtr typ přihlašování
	/// </summary>
	[GDataReader.Filter(FilterColumn="typ_aut_oauth")]
	public GBaseFilter<GInt16> FilterTypAutOauth 
	{
		get { return m_FilterTypAutOauth;  }
		set { m_FilterTypAutOauth = GAppLogicClient.CheckNullFilter(value); }
	} //get/set
	private GValueFilter<GBoolean> m_FilterPouzePlatne = new GValueFilter<GBoolean>(true);
	/// <summary>
	/// Pouze platné (mezi datem od dat_od a dat_do)
	/// </summary>
	[GDataReader.Filter(FilterColumn="pouzePlatne")]
	public GValueFilter<GBoolean> FilterPouzePlatne 
	{
		get { return m_FilterPouzePlatne;  }
		set { m_FilterPouzePlatne = GAppLogicClient.CheckNullFilter(value); }
	} //get/set
	protected virtual GFilter<FilterGinsoap>[] GetFilters() {return new GFilter<FilterGinsoap>[]{new GFilter<FilterGinsoap, GString>(FilterGinsoap.ixs_oap , FilterIxsOap), new GFilter<FilterGinsoap, GInt16>(FilterGinsoap.aktivita , FilterAktivita), new GFilter<FilterGinsoap, GInt16>(FilterGinsoap.typ_cloudu , FilterTypCloudu), new GFilter<FilterGinsoap, GInt16>(FilterGinsoap.typ_aut_oauth , FilterTypAutOauth), new GFilter<FilterGinsoap, GBoolean>(FilterGinsoap.pouzePlatne , FilterPouzePlatne)};}
	public override IGAppLogicDataRequest CreateRequest() { return new GAppLogicDataRequest<GFilter<FilterGinsoap>>() { Filters=GetFilters()} ;  }
	#endregion
	protected override DataTable ReadDbData() {return GDtoConverter.ToDataTable<GGinsoapDto>(ReadDbDataFiltered( GetFilters())); }
	public DataTable ReadData(params GFilter<FilterGinsoap>[] filters) {return GDtoConverter.ToDataTable<GGinsoapDto>(ReadDbDataFiltered( GFilter<FilterGinsoap>.JoinFilters( GetFilters(), filters))); }
	protected virtual IEnumerable<GGinsoapDto> ReadDbDataFiltered(params GFilter<FilterGinsoap>[] filters) {
		try { OnDbReadStart();
			return Reader.GetData(filters.Shrink());
		}
		finally { OnDbReadEnd(); }
	}
	public override IGAppLogicData ReadData(IGAppLogicDataRequest c){ return ReadData((GAppLogicDataRequest<GFilter<FilterGinsoap>>)c); }
	public virtual GAppLogicData<GGinsoapDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsoap>> c) {
		return new GAppLogicData<GGinsoapDto>(c, ReadDbDataFiltered(c.Filters));
	}
	protected override void InternalSetData(DataRow row) {InternalSetData(GDtoConverter.ToDto<GGinsoapDto>(row)); }
	protected override void InternalSetData(IGDto dto) { InternalSetData((GGinsoapDto)dto); }
	protected virtual void InternalSetData(GGinsoapDto dto) {
		Data.ixs_oap = dto.ixs_oap.Trimmed;
		Data.nazev = dto.nazev.Trimmed;
		Data.dat_od = dto.dat_od;
		Data.dat_do = dto.dat_do;
		Data.tenant_id = dto.tenant_id.Trimmed;
		Data.typ_cloudu = dto.typ_cloudu;
		Data.clie_id = dto.clie_id.Trimmed;
		Data.o365_url = dto.o365_url.Trimmed;
		Data.typ_aut_oauth = dto.typ_aut_oauth;
		Data.aktivita = dto.aktivita;
		Data.poznamka = dto.poznamka.Trimmed;
	}
	public void CopyFrom(GReaderGinsoap from) {
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}
	/// <summary>
	/// Nastavení dat (parametry na rozdíl od SetData se kontrolují na nenulovost)
	/// </summary>
	/// <returns>false, pokud jsou data nesmyslná</returns>
	public bool SetValidData(GString ixs_oap,GString nazev,GDateTime dat_od,GDateTime dat_do,GString tenant_id,GInt16 typ_cloudu,GString clie_id,GString o365_url,GInt16 typ_aut_oauth,GInt16 aktivita,GString poznamka) {
		if (ixs_oap==null || ((GDbType)ixs_oap).IsNull) {Clear();return false;}
		Data.ixs_oap = ixs_oap;
		Data.nazev = nazev;
		Data.dat_od = dat_od;
		Data.dat_do = dat_do;
		Data.tenant_id = tenant_id;
		Data.typ_cloudu = typ_cloudu;
		Data.clie_id = clie_id;
		Data.o365_url = o365_url;
		Data.typ_aut_oauth = typ_aut_oauth;
		Data.aktivita = aktivita;
		Data.poznamka = poznamka;
		m_bDataValid=true;
		return true;
	}
	/// <summary>
	/// Nastavení dat podle klíče
	/// </summary>
	/// <returns>false, pokud jsou data nesmyslná nebo se nepodažilo najít záznam podle klíče</returns>
	public bool SetValidData(GString ixs_oap) {
		if (ixs_oap==null || ((GDbType)ixs_oap).IsNull) {Clear();return false;}
		if (DataValid && ((object)ixs_oap).Equals((object)Data.ixs_oap)) return true;
		var o = this.ReadDbDataFiltered(new GFilter<FilterGinsoap>(FilterGinsoap.ixs_oap , ixs_oap)).FirstOrDefault();
		return base.SetValidData(o);;
	}
	/// <summary>
	/// Nastavení hodnot z pole (ReadData pro errDialog)
	/// </summary>
	/// <param name="keys">pole klíčů</param>
	public override void SetValidDataFromKeys(string[] keys){
		SetValidData( GString.Parse(keys[0]));
	}
	public override object Verify(object o)  {
		return Verify((GGinsoapDto)o);
	}
	public virtual GGinsoapDto Verify(GGinsoapDto o)  {
		SetValidData( o.ixs_oap);
		return Data;
	}
} // GReaderGinsoap
} // namespace
