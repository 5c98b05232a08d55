namespace Telvovio.Support.EvaluationEngine
{
	/// <summary>
	/// ADT error numbers of the script functions that name them (codes after the engine's last, 21360702).
	/// </summary>
	public enum GAdtExceptionCode
	{
		INVALID_ARGUMENT_TYPE = 21360703,
		INVALID_CLONE_PARAMTERS = 21360704,
		INVALID_CLONE_TEMPLATE = 21360705,
		INVALID_TAG_DIR = 21360706,
		SQL_ERROR_PROCEDURE = 21360707,
	}

	/// <summary>
	/// Text codes of those errors for the user (codes after the last, 21367266).
	/// </summary>
	public enum GAdtExceptionUserCode
	{
		INVALID_ARGUMENT_TYPE = 21367267,
		INVALID_CLONE_PARAMTERS = 21367268,
		INVALID_CLONE_TEMPLATE = 21367269,
		INVALID_TAG_DIR = 21367270,
		SQL_ERROR_PROCEDURE = 21367271,
		SQL_ERROR_PROCEDURE_CONTROL = 21367272,
	}
}
