/*
 * Passes EDS/SMVS web-service calls to a server object that the user process creates on first use,
 * and keeps that object for every later call.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Interface;

namespace Telvovio.Iissp.Client
{
	/// <summary>
	/// Client logic of the EDS/SMVS calls over the server object IGEdsSmvs.
	/// </summary>
	public class GCEdsSmvs : GAppLogicClient
	{
		private IGEdsSmvs m_oServer;

		public GCEdsSmvs(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		private IGEdsSmvs Server
		{
			get
			{
				// Created on the first access only; later accesses reuse the same object.
				if (m_oServer == null)
					m_oServer = (IGEdsSmvs)UserProcess.CreateObject(typeof(IGEdsSmvs));
				return m_oServer;
			}
		}

		public string ZavolejWsAib(string metoda, string ico_ext, string vstupniXML, GEdsWsConfiguration config)
		{
			return Server.ZavolejWsAib(metoda, ico_ext, vstupniXML, config);
		}
	}
}
