using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Support.AdtIns
{
	/// <summary>
	/// Installation support: a module file saved among the files of its phase in the database (the phase's files server
	/// IGGinsfil, under the phase's current revision), in a transaction of its own.
	/// </summary>
	public class GAdtInsSupport : GAppLogic
	{
		public void DbSaveModulFile(byte[] buffer, string path, string fileName, string phase)
		{
			IGGinsfil soubory = (IGGinsfil)((IGServerContext)ServerContext).CreateObject(typeof(IGGinsfil).Name, typeof(IGGinsfil).FullName);
			soubory.UlozSoubor2((GString)phase, fileName, false, new MemoryStream(buffer), (GString)path, GString.Null, new GInt16(0));
		}
	}
}
