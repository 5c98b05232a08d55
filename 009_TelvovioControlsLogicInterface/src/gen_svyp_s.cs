/*
 * Twenty-seven list contracts of one shape: GetData takes zero or more filters typed by the
 * entity's own enum and returns a table from that entity's data set. Twenty-five return a
 * PascalCase table named after the entity. IGDdpctdu returns a Seznam table and IGDdpcvsm a
 * lowercase ddpcvsmDataTable, so callers must use those exact nested type names.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// The attribute names the server type only as a string, which the compiler never matches
	/// against a class, so renaming the server type means editing this literal by hand.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcdsl" )]
	public interface IGDdpcdsl : IGAppLogic
	{
		/// <summary>
		/// With GetData() and no arguments, the implementation receives a zero-length array rather
		/// than null.
		/// </summary>
		GDdpcdslDataSet.DdpcdslDataTable GetData(params GFilter<FilterDdpcdsl>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcisd" )]
	public interface IGDdpcisd : IGAppLogic
	{
		GDdpcisdDataSet.DdpcisdDataTable GetData(params GFilter<FilterDdpcisd>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcitg" )]
	public interface IGDdpcitg : IGAppLogic
	{
		GDdpcitgDataSet.DdpcitgDataTable GetData(params GFilter<FilterDdpcitg>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcitp" )]
	public interface IGDdpcitp : IGAppLogic
	{
		GDdpcitpDataSet.DdpcitpDataTable GetData(params GFilter<FilterDdpcitp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcktp" )]
	public interface IGDdpcktp : IGAppLogic
	{
		GDdpcktpDataSet.DdpcktpDataTable GetData(params GFilter<FilterDdpcktp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcrvs" )]
	public interface IGDdpcrvs : IGAppLogic
	{
		GDdpcrvsDataSet.DdpcrvsDataTable GetData(params GFilter<FilterDdpcrvs>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcrzv" )]
	public interface IGDdpcrzv : IGAppLogic
	{
		GDdpcrzvDataSet.DdpcrzvDataTable GetData(params GFilter<FilterDdpcrzv>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcsaz" )]
	public interface IGDdpcsaz : IGAppLogic
	{
		GDdpcsazDataSet.DdpcsazDataTable GetData(params GFilter<FilterDdpcsaz>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcsdo" )]
	public interface IGDdpcsdo : IGAppLogic
	{
		GDdpcsdoDataSet.DdpcsdoDataTable GetData(params GFilter<FilterDdpcsdo>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcslv" )]
	public interface IGDdpcslv : IGAppLogic
	{
		GDdpcslvDataSet.DdpcslvDataTable GetData(params GFilter<FilterDdpcslv>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcspo" )]
	public interface IGDdpcspo : IGAppLogic
	{
		GDdpcspoDataSet.DdpcspoDataTable GetData(params GFilter<FilterDdpcspo>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcstp" )]
	public interface IGDdpcstp : IGAppLogic
	{
		GDdpcstpDataSet.DdpcstpDataTable GetData(params GFilter<FilterDdpcstp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcsvy" )]
	public interface IGDdpcsvy : IGAppLogic
	{
		GDdpcsvyDataSet.DdpcsvyDataTable GetData(params GFilter<FilterDdpcsvy>[] filters);
	}
	/// <summary>
	/// This contract returns GDdpctduDataSet.SeznamDataTable, as the Ekoc and Bar list contracts
	/// do, rather than a table named after the entity like its neighbours.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpctdu" )]
	public interface IGDdpctdu : IGAppLogic
	{
		GDdpctduDataSet.SeznamDataTable GetData(params GFilter<FilterDdpctdu>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpctpe" )]
	public interface IGDdpctpe : IGAppLogic
	{
		GDdpctpeDataSet.DdpctpeDataTable GetData(params GFilter<FilterDdpctpe>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpctpl" )]
	public interface IGDdpctpl : IGAppLogic
	{
		GDdpctplDataSet.DdpctplDataTable GetData(params GFilter<FilterDdpctpl>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpctpo" )]
	public interface IGDdpctpo : IGAppLogic
	{
		GDdpctpoDataSet.DdpctpoDataTable GetData(params GFilter<FilterDdpctpo>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpctvc" )]
	public interface IGDdpctvc : IGAppLogic
	{
		GDdpctvcDataSet.DdpctvcDataTable GetData(params GFilter<FilterDdpctvc>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpctvs" )]
	public interface IGDdpctvs : IGAppLogic
	{
		GDdpctvsDataSet.DdpctvsDataTable GetData(params GFilter<FilterDdpctvs>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcvps" )]
	public interface IGDdpcvps : IGAppLogic
	{
		GDdpcvpsDataSet.DdpcvpsDataTable GetData(params GFilter<FilterDdpcvps>[] filters);
	}
	/// <summary>
	/// The nested table name is lowercase, ddpcvsmDataTable, like IGDdpcatv's ddpcatvDataTable. C#
	/// is case-sensitive, so DdpcvsmDataTable would not resolve.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpcvsm" )]
	public interface IGDdpcvsm : IGAppLogic
	{
		GDdpcvsmDataSet.ddpcvsmDataTable GetData(params GFilter<FilterDdpcvsm>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpczrp" )]
	public interface IGDdpczrp : IGAppLogic
	{
		GDdpczrpDataSet.DdpczrpDataTable GetData(params GFilter<FilterDdpczrp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpczuh" )]
	public interface IGDdpczuh : IGAppLogic
	{
		GDdpczuhDataSet.DdpczuhDataTable GetData(params GFilter<FilterDdpczuh>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpczvu" )]
	public interface IGDdpczvu : IGAppLogic
	{
		GDdpczvuDataSet.DdpczvuDataTable GetData(params GFilter<FilterDdpczvu>[] filters);
	}
	/// <summary>
	/// The last three contracts use the Ddps prefix instead of Ddpc but keep the same GetData shape
	/// and PascalCase table names.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpsden" )]
	public interface IGDdpsden : IGAppLogic
	{
		GDdpsdenDataSet.DdpsdenDataTable GetData(params GFilter<FilterDdpsden>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpsspr" )]
	public interface IGDdpsspr : IGAppLogic
	{
		GDdpssprDataSet.DdpssprDataTable GetData(params GFilter<FilterDdpsspr>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GDdpstpp" )]
	public interface IGDdpstpp : IGAppLogic
	{
		/// <summary>
		/// Like every contract in this file, this adds only GetData to what it inherits from
		/// IGAppLogic.
		/// </summary>
		GDdpstppDataSet.DdpstppDataTable GetData(params GFilter<FilterDdpstpp>[] filters);
	}
}
