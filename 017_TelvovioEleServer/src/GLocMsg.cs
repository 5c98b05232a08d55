namespace Telvovio.Ele.Server
{
	/// <summary>
	/// Message codes of the file storage (code and resource code of its exceptions); the text is looked
	/// up in this assembly's resources by the code.
	/// </summary>
	internal static class GLocMsg
	{
		public const int ERR_ELE_INVALID_ARGUMENT = 24209001;
		public const int ERR_GENERIC_SQL_CALL_ERROR = 24209002;
		public const int ERR_GENERIC_SQL_CALL_ERROR_LONG = 24209003;
		public const int ERR_GENERIC_EXCEPTION = 24209004;
		public const int ERR_PARAM_SERVER_EMPTY = 24209005;
		public const int ERR_PARAM_DISK_EMPTY = 24209006;
		public const int ERR_CANNOT_BE_READ_A1 = 24209007;
		public const int ERR_CANNOT_BE_READ_A2 = 24209008;
		public const int ERR_INFORMATION_NOT_FOUND = 24209009;
		public const int ERR_FILE_ALREADY_EXISTS = 24209010;
		public const int ERR_FILE_CAN_NOT_BE_MOVED = 24209011;
	}
}
