/*
 * Twelve list contracts. Eleven return their data set's Seznam table. IGEkocktd returns a List of
 * GEkocktdDto instead, which is what the System.Collections.Generic import serves.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// filters is a params array, so GetData(a, b) and GetData(new[] { a, b }) are the same call,
	/// and GetData() passes a zero-length array.
	/// </summary>
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocdch" )]
	public interface IGEkocdch : IGAppLogic
	{
		GEkocdchDataSet.SeznamDataTable GetData(params GFilter<FilterEkocdch>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocrcc" )]
	public interface IGEkocrcc : IGAppLogic
	{
		GEkocrccDataSet.SeznamDataTable GetData(params GFilter<FilterEkocrcc>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocdrd" )]
	public interface IGEkocdrd : IGAppLogic
	{
		GEkocdrdDataSet.SeznamDataTable GetData(params GFilter<FilterEkocdrd>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocevp" )]
	public interface IGEkocevp : IGAppLogic
	{
		GEkocevpDataSet.SeznamDataTable GetData(params GFilter<FilterEkocevp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkochra" )]
	public interface IGEkochra : IGAppLogic
	{
		GEkochraDataSet.SeznamDataTable GetData(params GFilter<FilterEkochra>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocizp" )]
	public interface IGEkocizp : IGAppLogic
	{
		GEkocizpDataSet.SeznamDataTable GetData(params GFilter<FilterEkocizp>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocktd" )]
	public interface IGEkocktd : IGAppLogic
	{
		/// <summary>
		/// Unlike its neighbours, this returns GEkocktdDto objects in a List. Code written against
		/// a Seznam table cannot read this result unchanged.
		/// </summary>
		List<GEkocktdDto> GetData(params GFilter<FilterEkocktd>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocmen" )]
	public interface IGEkocmen : IGAppLogic
	{
		GEkocmenDataSet.SeznamDataTable GetData(params GFilter<FilterEkocmen>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocodu" )]
	public interface IGEkocodu : IGAppLogic
	{
		GEkocoduDataSet.SeznamDataTable GetData(params GFilter<FilterEkocodu>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocsop" )]
	public interface IGEkocsop : IGAppLogic
	{
		GEkocsopDataSet.SeznamDataTable GetData(params GFilter<FilterEkocsop>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocsto" )]
	public interface IGEkocsto : IGAppLogic
	{
		GEkocstoDataSet.SeznamDataTable GetData(params GFilter<FilterEkocsto>[] filters);
	}
	[ActivatedObject( "Telvovio.ControlsLogic.Server.GEkocpch" )]
	public interface IGEkocpch : IGAppLogic
	{
		/// <summary>
		/// Same shape as the other Seznam contracts here. Each call with loose filter arguments
		/// builds a fresh array at the call site.
		/// </summary>
		GEkocpchDataSet.SeznamDataTable GetData(params GFilter<FilterEkocpch>[] filters);
	}
}
