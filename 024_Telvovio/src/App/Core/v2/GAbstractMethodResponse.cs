/*
 * Empty serializable response base, concrete and publicly constructible, unlike the abstract
 * request base.
 */
using System;

namespace Telvovio.App.Core.v2
{
	[Serializable]
	public class GAbstractMethodResponse
	{
		public GAbstractMethodResponse()
		{
		}
	}
}
