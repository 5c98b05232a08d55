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
[GAC.GDataReader.DataSource( typeof( GCI::IGFuccupr ), typeof( GCI::GFuccuprDataSet.SeznamDataTable ), typeof( GCI::FilterFuccupr ) )]
[GAC.GDataReader.Field( "ktg_upr", IsKey = true )]
[GAC.GDataReader.Field( "ktg_upr_txt", 24100001, 100 )]
[GAC.GDataReader.Filter( "ktg_upr" )]
[GAC.GDataReader.Filter( "ktg_upr_txt" )]
[GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" )]
public class GReaderFuccupr : GAC::GDataReader, ELDENIAClientGenerator482
{
	GCI::IGFuccupr m_Reader;

	protected virtual GCI::IGFuccupr Reader
	{
		get
		{
			if ( (object)m_Reader == null )
				m_Reader = (GCI::IGFuccupr)UserProcess.CreateObject ( typeof( GCI::IGFuccupr ) );
			return m_Reader;
		}
		set { m_Reader = value; }
	}

	public Dto Data = new Dto();

	public GReaderFuccupr( GAC::GUserProcess userProcess ) : base( userProcess )
	{
	}

	public override object GetDto()
	{
		return Data;
	}

	[GAC.GDataReader.Field( IsKey = true )]
	public GInt16 KtgUpr
	{
		get { return GInt16.Parse ( Data.ktg_upr, nullable: true ); }
	}

	[GAC.GDataReader.Field]
	public GString KtgUprTxt
	{
		get { return GString.Parse ( Data.ktg_upr_txt, 50, nullable: true ); }
	}

	protected override void InternalClear()
	{
		Data = new Dto();
	}

	GBaseFilter<GInt16> m_FilterKtgUpr = new GBaseFilter<GInt16>();
	[GAC.GDataReader.Filter( FilterColumn = "ktg_upr" )]
	public GBaseFilter<GInt16> FilterKtgUpr
	{
		get { return m_FilterKtgUpr; }
		set { m_FilterKtgUpr = GAC.GAppLogicClient.CheckNullFilter<GInt16>( value ); }
	}

	GBaseFilter<GString> m_FilterKtgUprTxt = new GBaseFilter<GString>();
	[GAC.GDataReader.Filter( FilterColumn = "ktg_upr_txt" )]
	public GBaseFilter<GString> FilterKtgUprTxt
	{
		get { return m_FilterKtgUprTxt; }
		set { m_FilterKtgUprTxt = GAC.GAppLogicClient.CheckNullFilter<GString>( value ); }
	}

	protected virtual GFilter<GCI::FilterFuccupr>[] GetFilters()
	{
		return new GFilter<GCI::FilterFuccupr>[]
		{
			new GFilter<GCI::FilterFuccupr,GInt16> ( GCI::FilterFuccupr.ktg_upr, FilterKtgUpr ),
			new GFilter<GCI::FilterFuccupr,GString> ( GCI::FilterFuccupr.ktg_upr_txt, FilterKtgUprTxt ),
		};
	}

	/// <summary>
	/// Creates new GAI::GAppLogicDataRequest with current filter data.
	/// </summary>
	/// <returns>New GAI::GAppLogicDataRequest with current filter data.</returns>
	public override GAI::IGAppLogicDataRequest CreateRequest()
	{
		return new GAI::GAppLogicDataRequest<GFilter<GCI::FilterFuccupr>>()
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
	public GCI::GFuccuprDataSet.SeznamDataTable ReadData
	(
		params GFilter<GCI::FilterFuccupr>[] filters
	)
	{
		return ReadDbDataFiltered( GFilter<GCI::FilterFuccupr>.JoinFilters(
			GetFilters(), filters ) );
	}

	/// <summary>
	/// Reads the database data directly using a business logic interface.
	/// </summary>
	protected virtual GCI::GFuccuprDataSet.SeznamDataTable ReadDbDataFiltered(
		params GFilter<GCI::FilterFuccupr>[] filters )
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
		return ReadData( (GAI.GAppLogicDataRequest<GFilter<GCI::FilterFuccupr>>) c );
	}

	/// <summary>
	/// Reads data by request.
	/// </summary>
	/// <param name="c">Filter, sorting and paging specification and key of the custom object to be loaded with the data.</param>
	/// <returns>Data.</returns>
	public virtual GAI::GAppLogicData<Dto> ReadData
	(
		GAI.GAppLogicDataRequest<GFilter<GCI::FilterFuccupr>> c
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
		GCI::GFuccuprDataSet.SeznamRow r = (GCI::GFuccuprDataSet.SeznamRow)row;
		Data.ktg_upr = r.ktg_upr;
		Data.ktg_upr_txt = r.ktg_upr_txt.Trimmed;
	}

	/// <summary>
	/// Copies data from another object.
	/// </summary>
	/// <param name="from">Copied data.</param>
	public void CopyFrom( GReaderFuccupr from )
	{
		Data = GDtoConverter.DeepClone(from.Data);
		m_bDataValid = from.DataValid;
	}

	/// <summary>
	/// Sets new source data from the provided values.
	/// </summary>
	/// <param name="ktg_upr">Dataset key.</param>
	/// <param name="ktg_upr_txt">Text.</param>
	/// <returns><c>true</c>, if valid key was set.</returns>
	public bool SetValidData
	(
		GInt16 ktg_upr,
		GString ktg_upr_txt
	)
	{
		if ( ktg_upr == null || ktg_upr.IsNull )
		{
			Clear();
			return false;
		}

		Data.ktg_upr = ktg_upr;
		Data.ktg_upr_txt = ktg_upr_txt;
		m_bDataValid = true;
		return true;
	}

	/// <summary>
	/// Sets new source data if provided key is within the existing dataset.
	/// </summary>
	/// <param name="ktg_upr">Dataset key.</param>
	/// <returns><c>true</c>, if valid key was set.</returns>
	public bool SetValidData
	(
		GInt16 ktg_upr
	)
	{
		if ( ktg_upr == null || ktg_upr.IsNull )
		{
			Clear();
			return false;
		}

		if ( DataValid && ktg_upr.Equals( Data.ktg_upr ) )
			return true;

		DataTable table = ReadDbDataFiltered(
			new GFilter<GCI::FilterFuccupr>( GCI::FilterFuccupr.ktg_upr, ktg_upr ) );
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
		SetValidData( o.ktg_upr );
		return Data;
	}

	public class Dto : IGDto
	{
		[GKey]
		public GInt16 ktg_upr;
		public GString ktg_upr_txt;
	}

}
}
