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
/// Čtení dat pro třídu [Gincose]
/// </summary>
[GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGincose), typeof(GGincoseDto), typeof(FilterGincose))]
[GDataReader.Field("oauth_service", IsKey=true)]
[GDataReader.Field("oauth_service_txt", 23350047, 160)]
[GDataReader.Filter("oauth_service")]
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderGincose : GDataReader, ELDENIAClientGenerator482 {
	#region Vlastnosti, pole - data z db
	private IGGincose m_Reader; protected virtual IGGincose Reader {
		get { if(m_Reader==null) m_Reader = (IGGincose)UserProcess.CreateObject(typeof(IGGincose)); 
			return m_Reader; }
		set { m_Reader=value; } }
	/// <summary>
	/// Data DTO
	/// </summary>
	public GGincoseDto Data = new GGincoseDto();
	public GReaderGincose(GUserProcess userProcess) : base(userProcess) { }
	public override object GetDto() { return Data; }
	[GDataReader.Field(IsKey=true)]
	public GInt16 OauthService { get { return GInt16.Parse(Data.oauth_service, true);} }
	[GDataReader.Field]
	public GString OauthServiceTxt { get { return GString.Parse(Data.oauth_service_txt, (UInt16)100, true);} }
	protected override void InternalClear() {
		Data = new GGincoseDto();
	}
	#endregion
	#region Filtry
	private GBaseFilter<GInt16> m_FilterOauthService = new GBaseFilter<GInt16>();
	/// <summary>
	/// Filtr na konkrétní řádek podle klíče (vrací jeden řádek)
	/// </summary>
	[GDataReader.Filter(FilterColumn="oauth_service")]
	public GBaseFilter<GInt16> FilterOauthService 
	{
		get { return m_FilterOauthService;  }
		set { m_FilterOauthService = GAppLogicClient.CheckNullFilter(value); }
	} //get/set
	protected virtual GFilter<FilterGincose>[] GetFilters() {return new GFilter<FilterGincose>[]{new GFilter<FilterGincose, GInt16>(FilterGincose.oauth_service , FilterOauthService)};}
	public override IGAppLogicDataRequest CreateRequest() { return new GAppLogicDataRequest<GFilter<FilterGincose>>() { Filters=GetFilters()} ;  }
	#endregion
	protected override DataTable ReadDbData() {return GDtoConverter.ToDataTable<GGincoseDto>(ReadDbDataFiltered( GetFilters())); }
	public DataTable ReadData(params GFilter<FilterGincose>[] filters) {return GDtoConverter.ToDataTable<GGincoseDto>(ReadDbDataFiltered( GFilter<FilterGincose>.JoinFilters( GetFilters(), filters))); }
	protected virtual IEnumerable<GGincoseDto> ReadDbDataFiltered(params GFilter<FilterGincose>[] filters) {
		try { OnDbReadStart();
			return Reader.GetData(filters.Shrink());
		}
		finally { OnDbReadEnd(); }
	}
	public override IGAppLogicData ReadData(IGAppLogicDataRequest c){ return ReadData((GAppLogicDataRequest<GFilter<FilterGincose>>)c); }
	public virtual GAppLogicData<GGincoseDto> ReadData(GAppLogicDataRequest<GFilter<FilterGincose>> c) {
		return new GAppLogicData<GGincoseDto>(c, ReadDbDataFiltered(c.Filters));
	}
	protected override void InternalSetData(DataRow row) {InternalSetData(GDtoConverter.ToDto<GGincoseDto>(row)); }
	protected override void InternalSetData(IGDto dto) { InternalSetData((GGincoseDto)dto); }
	protected virtual void InternalSetData(GGincoseDto dto) {
		Data.oauth_service = dto.oauth_service;
		Data.oauth_service_txt = dto.oauth_service_txt.Trimmed;
	}
	public void CopyFrom(GReaderGincose from) { Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }
	/// <summary>
	/// Nastavení dat (parametry na rozdíl od SetData se kontrolují na nenulovost)
	/// </summary>
	/// <returns>false, pokud jsou data nesmyslná</returns>
	public bool SetValidData(GInt16 oauth_service,GString oauth_service_txt) {
		if (oauth_service==null || ((GDbType)oauth_service).IsNull) {Clear();return false;}
		Data.oauth_service = oauth_service;
		Data.oauth_service_txt = oauth_service_txt;
		m_bDataValid=true;
		return true;
	}
	/// <summary>
	/// Nastavení dat podle klíče
	/// </summary>
	/// <returns>false, pokud jsou data nesmyslná nebo se nepodažilo najít záznam podle klíče</returns>
	public bool SetValidData(GInt16 oauth_service) {
		if (oauth_service==null || ((GDbType)oauth_service).IsNull) {Clear();return false;}
		if (DataValid && ((object)oauth_service).Equals((object)Data.oauth_service)) return true;
		var o = this.ReadDbDataFiltered(new GFilter<FilterGincose>(FilterGincose.oauth_service , oauth_service)).FirstOrDefault();
		return base.SetValidData(o);;
	}
	/// <summary>
	/// Nastavení hodnot z pole (ReadData pro errDialog)
	/// </summary>
	/// <param name="keys">pole klíčů</param>
	public override void SetValidDataFromKeys(string[] keys){
		SetValidData( GInt16.Parse(keys[0]));
	}
	public override object Verify(object o)  {
		return Verify((GGincoseDto)o);
	}
	public virtual GGincoseDto Verify(GGincoseDto o)  {
		SetValidData( o.oauth_service);
		return Data;
	}
} // GReaderGincose
} // namespace
