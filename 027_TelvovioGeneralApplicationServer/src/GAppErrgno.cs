namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Kódy chyb aplikační logiky serveru (protokol transakcí). Hodnoty po sobě v pořadí použití.
	/// </summary>
	internal enum GAppErrgno
	{
		UnhandledException = 1,
		TransactionProtocolMissingLogPorCislo,
		TransactionProtocolMissingProcesId,
		TransactionProtocolMissingProcesTxt,
		TransactionProtocolGetEvnPorCislo,
		TransactionProtocolWriteHeader,
		TransactionProtocolWriteItem
	}
}
