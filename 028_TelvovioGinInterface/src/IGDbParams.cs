/*
 * Reads database parameter lists and details as typed datasets, reports a parameter's level and
 * updates a parameter. Most detail methods take a debugMode flag and a parameter name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GDbParams")]
	public interface IGDbParams : IGAppLogic
	{
		SeznamNastavenychDbParametruDataset SeznamNastavenychDbParametru(bool debugMode, string faze);
		/// <summary>
		/// This overload takes neither debugMode nor faze.
		/// </summary>
		SeznamNastavenychDbParametruDataset SeznamNastavenychDbParametru();
		DetailDbParametruHlavickaDataset DetailDbParametruHlavicka(bool debugMode, string parametr);
		DetailDbParametruHodnotyDataset DetailDbParametruHodnoty(bool debugMode, string parametr);
		/// <summary>
		/// Returns the same dataset type as DetailDbParametruHodnoty, so callers can handle either
		/// result the same way.
		/// </summary>
		DetailDbParametruHodnotyDataset DetailDbParametruHodnotyDynamic(bool debugMode, string parametr);
		DetailDbParametruFazeDataset DetailDbParametruFaze(bool debugMode, string parametr);
		DetailDbParametruUrovneDataset DetailDbParametruUrovne(bool debugMode, string parametr);
		DetailDbParametruPopisyDataset DetailDbParametruPopisy(bool debugMode, string parametr);
		/// <summary>
		/// The only detail method without debugMode; it takes a value as well as the parameter
		/// name.
		/// </summary>
		DetailDbParametruPopisyHodnotDataset DetailDbParametruPopisyHodnot(string parametr, string hodnota);
		GString UrovenParametruGintcfg(GString parametr, GInt32 log_por_cislo);
		/// <summary>
		/// Returns a GString rather than nothing, so callers receive a value back from the update.
		/// </summary>
		GString UpdateParametr(GString parametr, GInt32 log_por_cislo, GString config, GString config_txt);
		/// <summary>
		/// Returns an untyped DataTable, unlike the typed datasets of the other reads.
		/// </summary>
		DataTable PrehledVsechDBParametru();
	}
}
