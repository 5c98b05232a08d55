using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Třída serverové logiky a rozhraní, přes které ji klient vytváří (aktivace jde podle [ActivatedObject] rozhraní).
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class GApplicationLogicAttribute : Attribute
	{
		public GApplicationLogicAttribute(Type logicType, Type interfaceType)
		{
			LogicType = logicType;
			InterfaceType = interfaceType;
		}

		public Type LogicType { get; }

		public Type InterfaceType { get; }
	}
}
