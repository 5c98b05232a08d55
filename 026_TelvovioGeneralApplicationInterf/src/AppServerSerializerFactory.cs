/*
 * Hands out one lazily created message serializer, the binary one, and reuses it for every later
 * call.
 */
using Telvovio.General;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    [SecurityCritical]
    public class AppServerSerializerFactory
    {
	    private static IAppServerMessageSerializer _current;
	    
		public static IAppServerMessageSerializer GetAppServerSerializer()
		{
			if (_current == null)
			{
				_current = new AppServerBinaryMessageSerializer();
			}
			return _current;
		}
    }
}
