using System;

namespace Telvovio.General.ApplicationInterface
{
	#region Internal Service
	/// <summary>
	/// Internal attribute is used to mark interface as Logic Provider.
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
	public sealed class GInternalServiceAttribute : GDiscoverableAttribute
	{
		/// <summary>
		/// Gets/sets name of service
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Gets/sets domain within the service is not used e.g. "privilege"
		/// </summary>
		public string Domain { get; set; }
		/// <summary>
		/// Gets/sets name of business object - for methods that contain <see cref="GEntityDto"/> as argument.
		/// </summary>
		public string BusinessObject { get; set; }
		/// <summary>
		/// Method include scenartio - include or exclude
		/// </summary>
		public GInternalServiceMethodIncludeEnum MethodInclude { get; set; }

		/// <summary>
		/// ctor
		/// </summary>
		public GInternalServiceAttribute() { }

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="methodInclude"></param>
		public GInternalServiceAttribute(GInternalServiceMethodIncludeEnum methodInclude)
		{
			// Only the mode is set here; Name, Domain and BusinessObject are still left for named
			// arguments.
			MethodInclude = methodInclude;
		}
	}

	/// <summary>
	/// Attribute is used to mark method of internal service as implementing logic method
	/// of public service
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public sealed class GInternalServiceMethodAttribute : Attribute
	{
		/// <summary>
		/// Gets/sets method wrapped name.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Gets/sets if method should be ignored.
		/// </summary>
		public bool Ignore { get; set; }

		/// <summary>
		/// ctor
		/// </summary>
		public GInternalServiceMethodAttribute() { }
	}
	#endregion


}
