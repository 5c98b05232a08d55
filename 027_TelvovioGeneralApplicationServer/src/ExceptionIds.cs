/*
 * Collects exception text codes as named integer constants for use within the server assembly.
 */
namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Numbers of the exception texts (resource codes) that the server logics raise by name;
	/// each constant is the number it is named after.
	/// </summary>
	internal static class ExceptionIds
	{
		/// <summary>
		/// As const fields, these values are copied into each place that uses them when the
		/// assembly is compiled. Being internal, they are visible only inside this assembly.
		/// Because each name repeats its value, a new code is added as one more constant of the
		/// same form, and changing a value without renaming it would make name and number disagree.
		/// </summary>
		public const int Id_23200131 = 23200131;
		public const int Id_23200132 = 23200132;
		public const int Id_23200134 = 23200134;
		public const int Id_23200136 = 23200136;
		public const int Id_23200194 = 23200194;
		public const int Id_23200223 = 23200223;
		public const int Id_23200231 = 23200231;
		public const int Id_23200232 = 23200232;
		public const int Id_23200233 = 23200233;
		public const int Id_23200234 = 23200234;
		public const int Id_23200235 = 23200235;
		public const int Id_23200236 = 23200236;
		public const int Id_23200237 = 23200237;
		public const int Id_23200238 = 23200238;
		public const int Id_23200260 = 23200260;
		public const int Id_23200261 = 23200261;
		public const int Id_23200358 = 23200358;
		public const int Id_23200359 = 23200359;
		public const int Id_23200374 = 23200374;
		public const int Id_23200472 = 23200472;
		public const int Id_23200476 = 23200476;
		public const int Id_23200477 = 23200477;
		public const int Id_23200478 = 23200478;
		public const int Id_23200479 = 23200479;
		public const int Id_23200480 = 23200480;
		public const int Id_23200488 = 23200488;
		public const int Id_23200489 = 23200489;
		public const int Id_23200490 = 23200490;
		public const int Id_23200663 = 23200663;
		public const int Id_23200752 = 23200752;
		public const int Id_23200804 = 23200804;
	}
}
