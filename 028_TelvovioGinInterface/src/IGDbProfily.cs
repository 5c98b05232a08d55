/*
 * Lists database profiles for a faze and loads a single profile.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections;
using System.Data.SqlClient;

namespace Telvovio.Gin.Interface
{
	[ActivatedObject("Telvovio.Gin.Server.GDbProfily")]
	public interface IGDbProfily : IGAppLogic
	{
		SeznamDbProfiluFazeDataset SeznamDbProfiluFaze(GString faze);
		/// <summary>
		/// Returns a non-generic Hashtable, so callers cast both keys and values from object.
		/// </summary>
		Hashtable NactiProfil(GString profil);
	}
}
