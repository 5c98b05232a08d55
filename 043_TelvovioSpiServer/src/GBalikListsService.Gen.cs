/*
 * Gives each of nine package list queries two entry points: an IGBalikLists member that always
 * forwards with newTransaction true, and a public overload whose flag defaults to false. Every
 * query takes a GServiceListRequest of FilSpiszup and returns a GServiceListResponse of
 * GSpiUniversalListDto, produced by the matching Trans_Commit_ method run through InTransaction.
 * Commit is called inside the lambda only when the flag is true, so a caller passing false keeps
 * control of when its work is committed.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Spi.Interface;

namespace Telvovio.Spi.Server
{
  // Generovana cast GBalikListsService (v prvnim commitu chybi): cleny IGBalikLists v nove transakci
  // nad Trans_Commit_ metodami (potvrdi), verejne varianty s newTransaction jako u ostatnich serveru.
  public partial class GBalikListsService
  {
    /// <summary>
    /// Reached only through an IGBalikLists reference; the public overload is the way to pass
    /// false.
    /// </summary>
    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.List(GServiceListRequest<FilSpiszup> rq)
    {
      return List(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      // Commit comes after Trans_Commit_List returns and before its result is handed back; if the
      // query throws, Commit is never reached.
      return InTransaction(newTransaction, () => { var r = Trans_Commit_List(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListPrevzate(GServiceListRequest<FilSpiszup> rq)
    {
      return ListPrevzate(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListPrevzate(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      // Same order as List: run the query, commit only when this call asked for its own
      // transaction, then return the captured result.
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListPrevzate(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListNepredaneSpisovne(GServiceListRequest<FilSpiszup> rq)
    {
      return ListNepredaneSpisovne(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListNepredaneSpisovne(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListNepredaneSpisovne(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListUlozene(GServiceListRequest<FilSpiszup> rq)
    {
      return ListUlozene(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListUlozene(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListUlozene(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListKPrevzeti(GServiceListRequest<FilSpiszup> rq)
    {
      return ListKPrevzeti(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListKPrevzeti(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListKPrevzeti(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListBezSpousteciUdalosti(GServiceListRequest<FilSpiszup> rq)
    {
      return ListBezSpousteciUdalosti(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListBezSpousteciUdalosti(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      // Each wrapper names its own Trans_Commit_ method; when copying a block for a new query, the
      // interface member, the overload and the method call must all be changed together.
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListBezSpousteciUdalosti(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListZtracene(GServiceListRequest<FilSpiszup> rq)
    {
      return ListZtracene(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListZtracene(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListZtracene(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListSRuznymSPZ(GServiceListRequest<FilSpiszup> rq)
    {
      return ListSRuznymSPZ(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListSRuznymSPZ(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListSRuznymSPZ(rq); if (newTransaction) Commit(); return r; });
    }

    GServiceListResponse<GSpiUniversalListDto> IGBalikLists.ListSRuznymSPZDleObsahu(GServiceListRequest<FilSpiszup> rq)
    {
      return ListSRuznymSPZDleObsahu(rq, true);
    }

    public GServiceListResponse<GSpiUniversalListDto> ListSRuznymSPZDleObsahu(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
    {
      // Last of the nine; like the others, it passes rq through unchanged, so filtering is left
      // wholly to Trans_Commit_ListSRuznymSPZDleObsahu.
      return InTransaction(newTransaction, () => { var r = Trans_Commit_ListSRuznymSPZDleObsahu(rq); if (newTransaction) Commit(); return r; });
    }
  }
}
