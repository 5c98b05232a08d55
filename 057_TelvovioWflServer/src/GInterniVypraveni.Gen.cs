/*
 * Wraps each Trans_ method of GInterniVypraveni in a call to InTransaction, passing a lambda that
 * runs the Trans_ method with the caller's arguments and returns its result unchanged. Out values
 * are first received into locals that the lambda captures and are copied to the caller's out
 * parameters afterwards, because a C# lambda cannot assign the enclosing method's out parameters.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  // Generovana cast GInterniVypraveni (v prvnim commitu chybi): metody IGInterniVypraveni nad Trans_ metodami,
  // s newTransaction v nove transakci (Trans_Commit_ potvrdi).
  public partial class GInterniVypraveni
  {
    public GString ZpracujInterniVypraveni(GSxs _sxs, GString _ixpNew, out bool ulozitElDok, out GSuFunRefDto _prideleni, out GString _ixsEsuOdesilatel)
    {
      bool ulozit = false;
      GSuFunRefDto prideleni = null;
      GString ixsEsu = null;
      // Commit is called inside the lambda, after the Trans_Commit_ call and before InTransaction
      // returns. If the Trans_ call throws, Commit is skipped and the exception leaves the method
      // before any out parameter is copied.
      GString result = InTransaction(true, () => { var r = Trans_Commit_ZpracujInterniVypraveni(_sxs, _ixpNew, out ulozit, out prideleni, out ixsEsu); Commit(); return r; });
      ulozitElDok = ulozit;
      _prideleni = prideleni;
      _ixsEsuOdesilatel = ixsEsu;
      return result;
    }

    /// <summary>
    /// Without the flag this overload always asks for a new transaction by passing true.
    /// </summary>
    public bool JeZasilkaInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto)
    {
      return JeZasilkaInterniVypraveni(_idDorucenky, out _zasilkaDto, true);
    }

    public bool JeZasilkaInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto, bool newTransaction)
    {
      GZasilkaDto[] zasilky = null;
      bool result = InTransaction(newTransaction, () => Trans_JeZasilkaInterniVypraveni(_idDorucenky, out zasilky));
      _zasilkaDto = zasilky;
      return result;
    }

    public bool LzeZasilkuZpracovatJakoAnalogoveInterniVypraveni(GString _idDorucenky, out GZasilkaDto[] _zasilkaDto)
    {
      GZasilkaDto[] zasilky = null;
      bool result = InTransaction(true, () => Trans_LzeZasilkuZpracovatJakoAnalogoveInterniVypraveni(_idDorucenky, out zasilky));
      _zasilkaDto = zasilky;
      return result;
    }

    public bool LzeZasilkyDokumentuZpracovatJakoAnalogoveInterniVypraveni(GString _ixp, out GZasilkaDto[] _zasilkaDto)
    {
      GZasilkaDto[] zasilky = null;
      bool result = InTransaction(true, () => Trans_LzeZasilkyDokumentuZpracovatJakoAnalogoveInterniVypraveni(_ixp, out zasilky));
      _zasilkaDto = zasilky;
      return result;
    }

    public SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable SeznamPrilohZasilky(GSxs _sxs)
    {
      return InTransaction(true, () => Trans_SeznamPrilohZasilky(_sxs));
    }

    /// <summary>
    /// The three private helpers default newTransaction to false, unlike the public methods, which
    /// pass true or let the caller choose; a caller that omits the argument therefore does not ask
    /// InTransaction for a new transaction.
    /// </summary>
    private GString GetSUOrjISU(GString _ixsIsu, out GString _ixsFun, bool newTransaction = false)
    {
      GString ixsFun = null;
      GString result = InTransaction(newTransaction, () => Trans_GetSUOrjISU(_ixsIsu, out ixsFun));
      _ixsFun = ixsFun;
      return result;
    }

    private GString GetIxsEsuByIxsSu(GString _ixsSu, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => Trans_GetIxsEsuByIxsSu(_ixsSu));
    }

    private GString GetIxsFunZodpovedneOsoby(GString _ixsSu, bool newTransaction = false)
    {
      return InTransaction(newTransaction, () => Trans_GetIxsFunZodpovedneOsoby(_ixsSu));
    }
  }
}
