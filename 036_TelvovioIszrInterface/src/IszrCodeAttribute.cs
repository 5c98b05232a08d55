/*
 * Tags a class with a required code, a mode behavior that defaults to Both, and a name that
 * defaults to empty.
 */
using System;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Interface
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ISZRCodeAttribute : Attribute
	{
		public readonly string Code;
		public readonly string WsName;

		public readonly ISZRWsModeBehavior WsModeBehavior;

		public ISZRCodeAttribute(string code, ISZRWsModeBehavior wsModeBehavior = ISZRWsModeBehavior.Both, string wsName = "")
		{
			this.Code = code;
			this.WsModeBehavior = wsModeBehavior;
			this.WsName = wsName;
		}
	}
}
