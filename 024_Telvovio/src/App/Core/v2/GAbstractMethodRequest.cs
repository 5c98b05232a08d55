/*
 * Empty serializable base for request types; its protected constructor means only subclasses
 * create instances.
 */
using System;

namespace Telvovio.App.Core.v2
{
	[Serializable]
	public abstract class GAbstractMethodRequest
	{
		protected GAbstractMethodRequest()
		{
		}
	}

}
