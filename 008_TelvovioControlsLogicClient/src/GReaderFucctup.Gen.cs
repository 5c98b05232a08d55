using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using GAC = Telvovio.General.ApplicationClient;
using GAI = Telvovio.General.ApplicationInterface;
using GCI = Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
[GAC.GDataReader.DataSource( typeof( GCI::IGFucctup ), typeof( GCI::GFucctupDataSet.FucctupDataTable ), typeof( GCI::FilterFucctup ) )]
[GAC.GDataReader.Field( "typ_upo", IsKey = true )]
[GAC.GDataReader.Field( "typ_upo_txt", 31850315, 100 )]
[GAC.GDataReader.Filter( "typ_upo" )]
[GAC.GDataReader.Filter( "typ_upo_txt" )]
[GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" )]
public class GReaderFucctup : GAC::GDataReader, ELDENIAClientGenerator482
{
	GCI::IGFucctup m_Reader;

	protected virtual GCI::IGFucctup Reader
	{
		get
		{
			if ( (object)m_Reader == null )
				m_Reader = (GCI::IGFucctup)UserProcess.CreateObject ( typeof( GCI::IGFucctup ) );
			return m_Reader;
		}
		set { m_Reader = value; }
	}

	public Dto Data = new Dto();

	public GReaderFucctup( GAC::GUserProcess userProcess ) : base( userProcess )
	{
	}

	public override object GetDto()
	{
		return Data;
	}

	[GAC.GDataReader.Field( IsKey = true )]
	public GInt16 TypUpo
	{
		get { return GInt16.Parse ( Data.typ_upo, nullable: true ); }
	}

	[GAC.GDataReader.Field]
	public GString TypUpoTxt
	{
		get { return GString.Parse ( Data.typ_upo_txt, 50, nullable: true ); }
	}

	protected override void InternalClear()
	{
		Data = new Dto();
	}

	GBaseFilter<GInt16> m_FilterTypUpo = new GBaseFilter<GInt16>();
	[GAC.GDataReader.Filter( FilterColumn = "typ_upo" )]
	public GBaseFilter<GInt16> FilterTypUpo
	{
		get { return m_FilterTypUpo; }
		set { m_FilterTypUpo = GAC.GAppLogicClient.CheckNullFilter<GInt16>( value ); }
	}

	GBaseFilter<GString> m_FilterTypUpoTxt = new GBaseFilter<GString>();
	[GAC.GDataReader.Filter( FilterColumn = "typ_upo_txt" )]
	public GBaseFilter<GString> FilterTypUpoTxt
	{
		get { return m_FilterTypUpoTxt; }
		set { m_FilterTypUpoTxt = GAC.GAppLogicClient.CheckNullFilter<GString>( value ); }
	}

	protected virtual GFilter<GCI::FilterFucctup>[] GetFilters()
	{
		return new GFilter<GCI::FilterFucctup>[]
		{
			new GFilter<GCI::FilterFucctup,GInt16> ( GCI::FilterFucctup.typ_upo, FilterTypUpo ),
			new GFilter<GCI::FilterFucctup,GString> ( GCI::FilterFucctup.typ_upo_txt, FilterTypUpoTxt ),
		};
	}

	/// <summary>
	/// Creates new GAI::GAppLogicDataRequest with current filter data.
	/// </summary>
	/// <returns>New GAI::GAppLogicDataRequest with current filter data.</returns>
	public override GAI::IGAppLogicDataRequest CreateRequest()
	{
		return new GAI::GAppLogicDataRequest<GFilter<GCI::FilterFucctup>>()
			{ Filters = GetFilters() };
	}

	protected override DataTable ReadDbData()
	{
		return ReadDbDataFiltered( GetFilters() );
	}

	/// <summary>
	/// Reads data.
	/// </summary>
	/// <returns>Data.</returns>
	public GCI::GFucctupDataSet.FucctupDataTable ReadData
	(
		params GFilter<GCI::FilterFucctup>[] filters
	)
	{
		return ReadDbDataFiltered( GFilter<GCI::FilterFucctup>.JoinFilters(
			GetFilters(), filters ) );
	}

	/// <summary>
	/// Reads the database data directly using a business logic interface.
	/// </summary>
	protected virtual GCI::GFucctupDataSet.FucctupDataTable ReadDbDataFiltered(
		params GFilter<GCI::FilterFucctup>[] filters )
	{
		try
		{
			OnDbReadStart();
			return Reader.GetData ( filters.Shrink() );
		}
		finally
		{
			OnDbReadEnd();
		}
	}

	/// <summary>
	/// Reads data by request.
	/// </summary>
	/// <param name="c">Filter, sorting and paging specification and key of the custom object to be loaded with the data.</param>
	/// <returns>Data.</returns>
	public override GAI::IGAppLogicData ReadData( GAI::IGAppLogicDataRequest c )
	{
		return ReadData( (GAI.GAppLogicDataRequest<GFilter<GCI::FilterFucctup>>) c );
	}

	/// <summary>
	/// Reads data by request.
	/// </summary>
	/// <param name="c">Filter, sorting and paging specification and key of the custom object to be loaded with the data.</param>
	/// <returns>Data.</returns>
	public virtual GAI::GAppLogicData<Dto> ReadData
	(
		GAI.GAppLogicDataRequest<GFilter<GCI::FilterFucctup>> c
	)
	{
		return new GAI::GAppLogicData<Dto> ( c,
			ReadDbDataFiltered ( c.Filters ).ToDtoList<Dto>() );
	}

	/// <summary>
	/// Set data from db row.
	/// </summary>
	/// <param name="row">Db row.</param>
	protected override void InternalSetData( DataRow row )
	{
		GCI::GFucctupDataSet.FucctupRow r = (GCI::GFucctupDataSet.FucctupRow)row;
		Data.typ_upo = r.typ_upo;
		Data.typ_upo_txt = r.typ_upo_txt.Trimmed;
	}

	/// <summary>
	/// Copies data from another object.
	/// </summary>
	/// <param name="from">Copied data.</param>
	public void CopyFrom( GReaderFucctup from )
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	/// <summary>
	/// Sets new source data from the provided values.
	/// </summary>
	/// <param name="typ_upo">Dataset key.</param>
	/// <param name="typ_upo_txt">Text.</param>
	/// <returns><c>true</c>, if valid key was set.</returns>
	public bool SetValidData
	(
		GInt16 typ_upo,
		GString typ_upo_txt
	)
	{
		if ( typ_upo == null || typ_upo.IsNull )
		{
			Clear();
			return false;
		}

		Data.typ_upo = typ_upo;
		Data.typ_upo_txt = typ_upo_txt;
		m_bDataValid = true;
		return true;
	}

	/// <summary>
	/// Sets new source data if provided key is within the existing dataset.
	/// </summary>
	/// <param name="typ_upo">Dataset key.</param>
	/// <returns><c>true</c>, if valid key was set.</returns>
	public bool SetValidData
	(
		GInt16 typ_upo
	)
	{
		if ( typ_upo == null || typ_upo.IsNull )
		{
			Clear();
			return false;
		}

		if ( DataValid && typ_upo.Equals( Data.typ_upo ) )
			return true;

		DataTable table = ReadDbDataFiltered(
			new GFilter<GCI::FilterFucctup>( GCI::FilterFucctup.typ_upo, typ_upo ) );
		return SetValidData( table );
	}

	/// <summary>
	/// Sets new source data if provided keys are within the existing dataset.
	/// </summary>
	/// <param name="keys">Dataset keys.</param>
	public override void SetValidDataFromKeys( string[] keys )
	{
		SetValidData( GInt16.Parse ( keys[0] ) );
	}

	/// <summary>
	/// Verifies URI data and returns the verified object.
	/// </summary>
	/// <param name="o">Uninitialized object to be verified.</param>
	/// <returns>Verified object.</returns>
	public override object Verify( object o )
	{
		return Verify( (Dto) o );
	}

	/// <summary>
	/// Verifies URI data and returns the verified object.
	/// </summary>
	/// <param name="o">Uninitialized object to be verified.</param>
	/// <returns>Verified object.</returns>
	public virtual Dto Verify( Dto o )
	{
		SetValidData( o.typ_upo );
		return Data;
	}

	public class Dto : IGDto
	{
		[GKey]
		public GInt16 typ_upo;
		public GString typ_upo_txt;
	}

}
}
