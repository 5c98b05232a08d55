namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Error codes of the places that throw (GWfldprj); no file gives their numbers, these are chosen
	/// after the Wfl database-error base (GWflCommon.gwfl_dberrors).
	/// </summary>
	internal enum ExceptionLocation
	{
		Wfldprj = 23990101,
		Wfldprj2 = 23990102,
		Wfldprj3 = 23990103,
		Wfldprj4 = 23990104
	}

	/// <summary>Resource codes of the messages of those errors (chosen as ExceptionLocation's).</summary>
	internal enum ProductExceptionLocation
	{
		Wfldprj = 23990201,
		Nonfatals = 23990202
	}
}
