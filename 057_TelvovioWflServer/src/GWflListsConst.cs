namespace Telvovio.Wfl.Server
{
	/// <summary>Value of a no/yes database parameter that GWflLists compares with (ssl_term_pouz …): 0 is off.</summary>
	internal static class ConstVal
	{
		internal const short IN_FALSE = 0;
	}

	/// <summary>States of a document (wflspid.stav_pis, 030 GWflcstpEnum) GWflLists filters its lists of files by.</summary>
	internal static class ConstStav
	{
		internal const short StorSpis = 60;
		internal const short ZtrSpis = 70;
	}

	/// <summary>Kind of the GDPR history record of GWflLists' IRP lists (018 EsuZmenaHistorie; code chosen after its last).</summary>
	internal static class HistorieKatKonst
	{
		internal const int zmenaSeznamIrp = 39;
	}

	/// <summary>Activity of a row of the file graph (wfldgra/wflsgra.aktivita): 100, registered responsibility.</summary>
	internal static class GSslwfldgraAktivita
	{
		internal const short RegistrovanaVodpovednost = 100;
	}
}
