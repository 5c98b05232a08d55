/*
 * A serializable `GException` subtype whose only constructor is the protected serialization one,
 * so `new` cannot create it outside this class and its subclasses.
 */
using Telvovio.General;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Wfl.Interface
{
	[Serializable]
	public class GWflStandardException : GException
	{
		protected GWflStandardException(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
	}

}
