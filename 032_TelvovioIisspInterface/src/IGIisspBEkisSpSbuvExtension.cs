/*
 * Declares one method bound to Telvovio.Iissp.Server.GEkisSpSbuvExtension. It returns an array of
 * GZpracovaniHlaseniTypePolozka and also hands back logs and XML lists through ref and out
 * parameters.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEkisSpSbuvExtension" )]
	public interface IGIisspBEkisSpSbuvExtension : IGAppLogic, IGObject
	{
		/// <summary>
		/// Because log is passed by ref, the implementation can replace the caller's StringBuilder.
		/// The out lists must be assigned before the method returns.
		/// </summary>
		GZpracovaniHlaseniTypePolozka[] Execute( GString ico, GString ucs, GInt16 rok, GInt32 lpc, VysledekVolaniTest vvt, ref StringBuilder log, out List<string> inputXml, out List<string> outputXml );
	}
}
