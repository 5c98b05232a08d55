/*
 * An access-denied exception that passes its code, resource code and message parameters unchanged
 * to `GAccessDeniedException`.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Wfl.Interface
{
	[Serializable]
	public class GWflSecurityException : GAccessDeniedException
	{
		public GWflSecurityException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters)
		{
		}

		/// <summary>
		/// Serialization constructor that goes with `[Serializable]`, so an instance can be rebuilt
		/// from `SerializationInfo`.
		/// </summary>
		protected GWflSecurityException(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
	}

}
