/*
 * Four list contracts: IGBuccskp, IGBuccspo, IGBuccuhr and IGBucsden. Each GetData takes zero or
 * more filters of its own enum type and returns a table named after the entity rather than Seznam.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBuccskp" )]
	public interface IGBuccskp : IGAppLogic
	{
		GBuccskpDataSet.BuccskpDataTable GetData(params GFilter<FilterBuccskp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBuccspo" )]
	public interface IGBuccspo : IGAppLogic
	{
		GBuccspoDataSet.BuccspoDataTable GetData(params GFilter<FilterBuccspo>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBuccuhr" )]
	public interface IGBuccuhr : IGAppLogic
	{
		/// <summary>
		/// Calling GetData() with no arguments passes a zero-length filter array; only an explicit
		/// null passes null.
		/// </summary>
		GBuccuhrDataSet.BuccuhrDataTable GetData(params GFilter<FilterBuccuhr>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GBucsden" )]
	public interface IGBucsden : IGAppLogic
	{
		GBucsdenDataSet.BucsdenDataTable GetData(params GFilter<FilterBucsden>[] filters);
	}
}
