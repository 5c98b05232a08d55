using System;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Označuje serverovou třídu jako službu obecné aplikační logiky (GAppLogicService) pro dané rozhraní služby.
	/// Značka generátoru; server ji nečte.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class GGALServiceMarkerAttribute : Attribute
	{
		public GGALServiceMarkerAttribute(Type serviceInterface)
		{
			ServiceInterface = serviceInterface;
		}

		public Type ServiceInterface { get; }
	}

	/// <summary>
	/// Popis služby obecné aplikační logiky pro generátor: rozhraní služby a výčet jejích filtrů.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class GGALServiceAttribute : Attribute
	{
		public GGALServiceAttribute(Type serviceInterface, Type filter)
		{
			ServiceInterface = serviceInterface;
			Filter = filter;
		}

		public Type ServiceInterface { get; }

		public Type Filter { get; }
	}
}
