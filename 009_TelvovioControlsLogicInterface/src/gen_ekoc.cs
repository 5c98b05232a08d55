/*
 * Six list contracts, IGEkocakr to IGEkocpkr. Each GetData takes zero or more filters of its own
 * enum type and returns a table named after the entity, such as GEkocaktDataSet.EkocaktDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// The ActivatedObject argument is a plain string naming the server type. The compiler does not
	/// check it, so renaming that class leaves this literal stale without a build error.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocakr" )]
	public interface IGEkocakr : IGAppLogic
	{
		GEkocakrDataSet.EkocakrDataTable GetData(params GFilter<FilterEkocakr>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocakt" )]
	public interface IGEkocakt : IGAppLogic
	{
		GEkocaktDataSet.EkocaktDataTable GetData(params GFilter<FilterEkocakt>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocdap" )]
	public interface IGEkocdap : IGAppLogic
	{
		GEkocdapDataSet.EkocdapDataTable GetData(params GFilter<FilterEkocdap>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocdat" )]
	public interface IGEkocdat : IGAppLogic
	{
		GEkocdatDataSet.EkocdatDataTable GetData(params GFilter<FilterEkocdat>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocpeb" )]
	public interface IGEkocpeb : IGAppLogic
	{
		GEkocpebDataSet.EkocpebDataTable GetData(params GFilter<FilterEkocpeb>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocpkr" )]
	public interface IGEkocpkr : IGAppLogic
	{
		GEkocpkrDataSet.EkocpkrDataTable GetData(params GFilter<FilterEkocpkr>[] filters);
	}
}
