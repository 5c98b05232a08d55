/*
 * Carries a length, prefix and suffix strings, and min/max integer bounds.
 */
using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.Eko.Interface
{
	public class GAcInfoDto : IGDto
	{
		public GInt16 len;
		public GString prefix;
		public GString suffix;
		public GInt32 min;
		public GInt32 max;
	}
}
