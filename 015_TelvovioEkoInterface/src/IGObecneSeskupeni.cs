/*
 * Declares read operations over groupings identified by ixsOse: child nodes, the parent node, node
 * values, grouping level and contents, and the available grouping types and levels. Most queries
 * take either one GEkoDate month or a from-to month pair, with overloads offering both forms.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Data; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky obecného seskupení.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GObecneSeskupeni")]
	public interface IGObecneSeskupeni: IGAppLogic
	{
		GUzelSeskupeni[] SynovskeUzly(GString ixsOse, GEkoDate rokMes);
		/// <summary>
		/// Same query as the one-month overload, but over a validity interval from
		/// rokMesPlatnostiOd to rokMesPlatnostiDo.
		/// </summary>
		GUzelSeskupeni[] SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo);
		GEkososeDataSet.SeznamDataTable ChildTable(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo);
		GString[] HodnotyUzlu(GString ixsOse, GEkoDate rokMes);
		GString[] HodnotyUzlu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo);
		/// <summary>
		/// Adds the UUSexists flag to the interval form of HodnotyUzlu.
		/// </summary>
		GString[] HodnotyUzluUus(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo,bool UUSexists);
		int UrovenSeskupeni(GString ixsOse);
		GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeni(GString ixsOse, GEkoDate rokMes);
		/// <summary>
		/// Takes a root ixsOse, where HodnotyUzlu takes a node ixsOse.
		/// </summary>
		GString[] VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMes);
		GString[] VsechnyHodnotyStromuUUS(GString rootIxsOse,GEkoDate rokMesPlatnosti);
		GString[] VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesOd, GEkoDate rokMesDo);
		GString[] VsechnyHodnotyANazvyUzluStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti);
		GUzelSeskupeni RodicovskyUzel(GString ixsOse, GEkoDate rokMesPlatnosti);
		/// <summary>
		/// The filter arrays here are plain arrays, not params, so callers must pass an array
		/// explicitly.
		/// </summary>
		GTypySeskupeniDataSet.SeznamDataTable DostupneTypySeskupeni(GFilter<FilterOseTypy>[] filters);
		GTypySeskupeniDataSet.SeznamDataTable DostupneUrovneSeskupeni(string typ, GFilter<FilterOseTypy>[] filters);
		GUzelSeskupeni[] UzlyTypu(string typ, GEkoDate rokMes, GFilter<FilterOseTypy>[] filters);
		GUzelSeskupeni[] UzlyKategorie(GString ixsKto, GEkoDate rokMes, GFilter<FilterOseTypy>[] filters);
		string GetWhere(string tableName, GString ixsOse, GEkoDate rokmes);
		GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeniInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo);
		/// <summary>
		/// Overload with no month arguments.
		/// </summary>
		GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeniInterval(GString ixsOse);
	}
}
