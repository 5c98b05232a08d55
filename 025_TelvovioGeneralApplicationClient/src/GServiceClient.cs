using System;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Client of the services of one user process: creates their logic through the process
	/// (in process or on the application server).
	/// </summary>
	public class GServiceClient : IGObject
	{
		private readonly GUserProcess m_oUserProcess;

		public GServiceClient(GUserProcess userProcess)
		{
			if (userProcess == null)
			{
				throw new GArgumentNullException(nameof(userProcess));
			}

			m_oUserProcess = userProcess;
		}

		public T CreateObject<T>()
			where T : class
		{
			return m_oUserProcess.CreateObject<T>();
		}
	}
}
