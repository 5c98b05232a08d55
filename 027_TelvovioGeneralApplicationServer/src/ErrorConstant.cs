/*
 * Compile-time int constants naming exception numbers for use anywhere in this assembly.
 */
namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Numbers of the exception texts the ESL server context raises; each constant is the number it is named after.
	/// </summary>
	internal static class ErrorConstant
	{
		public const int ERR_E21000093 = 21000093;
		/// <summary>
		/// GAppLogic's in-memory client filters throw this number, written as a literal, when a
		/// filter names a column that the table or DTO lacks.
		/// </summary>
		public const int ERR_E21000094 = 21000094;
		/// <summary>
		/// The same filters throw this number, also as a literal, for an operator they cannot
		/// evaluate in memory.
		/// </summary>
		public const int ERR_E21000095 = 21000095;
		public const int ERR_E21000096 = 21000096;
		public const int ERR_E21000097 = 21000097;
		public const int ERR_E21000098 = 21000098;
		public const int ERR_E21000099 = 21000099;
		public const int ERR_E21000100 = 21000100;
		public const int ERR_E21000101 = 21000101;
		public const int ERR_E21000102 = 21000102;
		public const int ERR_E21000103 = 21000103;
		/// <summary>
		/// No constants exist for 21000104 to 21000107.
		/// </summary>
		public const int ERR_E21000108 = 21000108;
		public const int ERR_E21090042 = 21090042;
		public const int ERR_E21090043 = 21090043;
		public const int ERR_E21090044 = 21090044;
		public const int ERR_E21090045 = 21090045;
		public const int ERR_E21090046 = 21090046;
		public const int ERR_E21090047 = 21090047;
		public const int ERR_E21090048 = 21090048;
		public const int ERR_E21090049 = 21090049;
		public const int ERR_E23200094 = 23200094;
	}
}
