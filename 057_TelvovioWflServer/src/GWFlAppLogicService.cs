/*
 * Extends the generic application logic service with a PrizMultikult flag. The flag is read lazily
 * from server configuration and cached for each instance.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GWFlAppLogicService<DT, FT> : GAppLogicService<DT, FT> where DT : class, IGDto, new()
	{	
		/// <summary>
		/// GBoolean.Null means the flag has not been loaded yet. If the configuration itself
		/// returns Null, the flag is read again on every access.
		/// </summary>
		private GBoolean m_PrizMultikult = GBoolean.Null;
		protected GBoolean PrizMultikult
		{
			get
			{
				if (m_PrizMultikult == GBoolean.Null)
				{
					m_PrizMultikult = ServerContext.GetConfiguration().PrizMultikult;
				}
				return m_PrizMultikult;
			}
		}
	}
}
