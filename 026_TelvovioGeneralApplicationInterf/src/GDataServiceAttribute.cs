using System;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Marks a server logic class with the version of the code project it was generated from.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class GAppCodeProjectAttribute : Attribute
	{
		public string Version { get; private set; }

		public GAppCodeProjectAttribute(string version)
		{
			Version = version;
		}
	}

	/// <summary>
	/// Marks a Trans_ method of a server logic as a data service: the type it returns and the
	/// number of the method in its application (AppLogicMethodCode).
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public sealed class GDataServiceAttribute : Attribute
	{
		public Type ResultType { get; private set; }

		public int AppLogicMethodCode { get; set; }

		public GDataServiceAttribute(Type resultType)
		{
			ResultType = resultType;
		}
	}
}
