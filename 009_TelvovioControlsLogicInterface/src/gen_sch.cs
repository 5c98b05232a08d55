using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcalfrn")]
	public interface IGWflcalfrn : IGAppLogic
	{
		/// <summary>
		/// This Execute takes no commit or transaction arguments, unlike most contracts in this
		/// file.
		/// </summary>
		GResult Execute(Wflcalfrn wflcalfrn);
	}
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcalfrq")]
	public interface IGWflcalfrq : IGAppLogic
	{
		GResult Execute(Wflcalfrq wflcalfrq);
	}
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcvap")]
	public interface IGWflcvap : IGAppLogic
	{
		/// <summary>
		/// Defaults are baked into each call site, so changing commit or transactionMode here does
		/// not reach callers until they are rebuilt.
		/// </summary>
		GResult Execute(Wflcvap wflcvap, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);

		List<Wflcvap> GetData(params GFilter<FilterWflcvap>[] filters);

		/// <summary>
		/// Validation results come back per link in validaceVazby, as nullable Int32 values.
		/// </summary>
		GNullableGInt16 UlozitVazbuDleObjektu(GString objektArchivuxml, Edoklady edoklady, out List<GNullableGInt32> validaceVazby);
	}
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcver")]
	public interface IGWflcver : IGAppLogic
	{
		List<Wflcver> GetData(params GFilter<FilterWflcver>[] filters);

		/// <summary>
		/// Invalid links are returned as XML through an out parameter, and ccislvyroo follows it in
		/// the signature.
		/// </summary>
		void VerifikaceExistujiciVazbyVyr(GString xml, out GString invalidnivazbyvyrXml, GNullableGInt32 ccislvyroo);

		/// <summary>
		/// This variant returns the invalid-links XML instead of using out.
		/// </summary>
		GString VerifikaceExistujiciVazbyVyrNBorW(GString xml, GString xmlInvalidn, GNullableGInt32 ccislvyroo);

		GString VerifikaceExistujiciVazbyVyrNBorWNejnovejsiVazbaVyr(GString xmlInvalidn, GNullableGInt32 vazbaVyr);
	}
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflczpd")]
	public interface IGWflczpd : IGAppLogic
	{
		List<Wflczpd> GetData(params GFilter<FilterWflczpd>[] filters);

		GResult Execute(Wflczpd wflczpd, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWfldulz")]
	public interface IGWfldulz : IGAppLogic
	{
		List<Wfldulz> GetData(params GFilter<FilterWfldulz>[] filters);

		GResult Execute(Wfldulz wfldulz, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflscer : IGAppLogic
	{
		//List<Wflscer> GetData(params GFilter<FilterWflscer>[] filters); // CS0111: IGWflscer.cs declares GetData returning GWflscerDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflscer wflscer, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);

		/// <summary>
		/// jenKontrolaProcedury selects a check-only run of the procedure.
		/// </summary>
		GResult ExecuteProcedura(Wflscer wflscer, bool jenKontrolaProcedury);
	}
	public partial interface IGWflsdos : IGAppLogic
	{
		//List<Wflsdos> GetData(params GFilter<FilterWflsdos>[] filters); // CS0111: IGWflsdos.cs declares GetData returning GWflsdosDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsdos wflsdos, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsdpo : IGAppLogic
	{
		//List<Wflsdpo> GetData(params GFilter<FilterWflsdpo>[] filters); // CS0111: IGWflsdpo.cs declares GetData returning GWflsdpoDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsdpo wflsdpo, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
		/// <summary>
		/// The two inputs are strings, and the result is a nullable Int32.
		/// </summary>
		GNullableGInt32 ZahosteniBarObr(GString id_ts, GString plochy);
	}
	public partial interface IGWflsdva : IGAppLogic
	{
		//List<Wflsdva> GetData(params GFilter<FilterWflsdva>[] filters); // CS0111: IGWflsdva.cs declares GetData returning GWflsdvaDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsdva wflsdva, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsfsk : IGAppLogic
	{
		//List<Wflsfsk> GetData(params GFilter<FilterWflsfsk>[] filters); // CS0111: IGWflsfsk.cs declares GetData returning GWflsfskDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsfsk wflsfsk, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflsgra")]
	public interface IGWflsgra : IGAppLogic
	{
		/// <summary>
		/// This contract only writes; it has no GetData.
		/// </summary>
		GResult Execute(Wflsgra wflsgra, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflshpz : IGAppLogic
	{
		//List<Wflshpz> GetData(params GFilter<FilterWflshpz>[] filters); // CS0111: IGWflshpz.cs declares GetData returning GWflshpzDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflshpz wflshpz, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	/// <summary>
	/// Read and write go through separate methods that share the same entity type.
	/// </summary>
	public partial interface IGWflsksl : IGAppLogic
	{
		//List<Wflsksl> GetData(params GFilter<FilterWflsksl>[] filters); // CS0111: IGWflsksl.cs declares GetData returning GWflskslDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsksl wflsksl, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsmvk : IGAppLogic
	{
		//List<Wflsmvk> GetData(params GFilter<FilterWflsmvk>[] filters); // CS0111: IGWflsmvk.cs declares GetData returning GWflsmvkDataSet.SeznamDataTable, which the server implements
		/// <summary>
		/// This interface mixes entity reads with reader-style StahniObsah overloads.
		/// </summary>
		void StahniObsah(out GString mobxml);
		/// <summary>
		/// The filter overload uses the same FilterWflsmvk enum as GetData.
		/// </summary>
		GNullableGInt32 StahniObsah(GFilter<FilterWflsmvk> filter_kraj);
	}
	public partial interface IGWflsmvo : IGAppLogic
	{
		//List<Wflsmvo> GetData(params GFilter<FilterWflsmvo>[] filters); // CS0111: IGWflsmvo.cs declares GetData returning GWflsmvoDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsmvo wflsmvo, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflssro : IGAppLogic
	{
		//List<Wflssro> GetData(params GFilter<FilterWflssro>[] filters); // CS0111: IGWflssro.cs declares GetData returning GWflssroDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflssro wflssro, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsssa : IGAppLogic
	{
		//List<Wflsssa> GetData(params GFilter<FilterWflsssa>[] filters); // CS0111: IGWflsssa.cs declares GetData returning GWflsssaDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsssa wflsssa, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsssl : IGAppLogic
	{
		/// <summary>
		/// This contract is read-only.
		/// </summary>
		//List<Wflsssl> GetData(params GFilter<FilterWflsssl>[] filters); // CS0111: IGWflsssl.cs declares GetData returning GWflssslDataSet.SeznamDataTable, which the server implements
	}
	public partial interface IGWflstra : IGAppLogic
	{
		//List<Wflstra> GetData(params GFilter<FilterWflstra>[] filters); // CS0111: IGWflstra.cs declares GetData returning GWflstraDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflstra wflstra, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsulz : IGAppLogic
	{
		//List<Wflsulz> GetData(params GFilter<FilterWflsulz>[] filters); // CS0111: IGWflsulz.cs declares GetData returning GWflsulzDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsulz wflsulz, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
	}
	public partial interface IGWflsutv : IGAppLogic
	{
		//List<Wflsutv> GetData(params GFilter<FilterWflsutv>[] filters); // CS0111: IGWflsutv.cs declares GetData returning GWflsutvDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflsutv wflsutv, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);
		/// <summary>
		/// As with Wflsmvk, the reader overloads sit beside GetData and Execute.
		/// </summary>
		void StahniObsah(out GString mobxml);
		GNullableGInt32 StahniObsah(GFilter<FilterWflsutv> filter_utv);
	}
	public partial interface IGWflszpv : IGAppLogic
	{
		//List<Wflszpv> GetData(params GFilter<FilterWflszpv>[] filters); // CS0111: IGWflszpv.cs declares GetData returning GWflszpvDataSet.SeznamDataTable, which the server implements

		GResult Execute(Wflszpv wflszpv, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);

		/// <summary>
		/// This mirrors IGWflscer.ExecuteProcedura, including the check-only switch.
		/// </summary>
		GResult ExecuteProcedura(Wflszpv wflszpv, bool jenKontrolaProcedury);
	}
}
