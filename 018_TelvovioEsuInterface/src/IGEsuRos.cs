using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iszr.Interface;
using Telvovio.SzrRos.Interface;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server type is bound by this string.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GEsuRos")]
  public interface IGEsuRos : IGAppLogic
  {
    GString GetAgendaZadostId(GString ixsEsu);

    GString GetSeznamUdajuDleRole(GString role);

    GString GetSeznamUdajuDleAgendy(GString agenda);

    GDateTime GetDatAkt();

    /// <summary>
    /// The ICO is an Int32 here, while other methods take it as GString, so leading zeros are lost.
    /// </summary>
    GInt32 ExistujeSzrsosaASzrsrobAktivni(GInt32 ico, GString jmeno, GString prijmeni);
    GInt32 ExistujeSzrsosoSTypemOrganizace(GInt32 ico, GInt16 typOrg);

    /// <summary>
    /// This method and the next map between the two code lists in opposite directions.
    /// </summary>
    GInt16 GetKodPrFormyDleTypOrg(GInt16 typOrg);
    GInt16 GetTypOrgDleKodPrFormy(GInt16 prForma);

    /// <summary>
    /// Stores the three request IDs in the same order as the ROB variant.
    /// </summary>
    void UlozAgendaZadostId(GString ixsEsu, GString ico,
                     GString agenda, GInt32 ais,
                     GString agendaZadostId, GString izsrZadostId, GString regZadostId);

    /// <summary>
    /// The ICO is a GString here, unlike in the Existuje methods.
    /// </summary>
    GString[] AktualizujEsuDleIco(GString ico, OdpovedInfoType odpovedInfo);

    GString GetTypDatSchrTxt(GInt16 typDatSchr);

    /// <summary>
    /// Unlike the ROB variant, this one also takes the reply and the new agenda.
    /// </summary>
    void AktualizaceEsuDleHromOvereni(GInt32 poradiHro, GString ixsEsu, GString ico, GInt16 stavOver, OdpovedInfoType odpovedInfo,
                                              GString status, GString agendaNoveho, GString ixsEsuHrom);
    
    /// <summary>
    /// if agendaNoveho is null, return is long, else return is string
    /// Kvuli pripadne chybe neni save zde provedeno, tato metoda nastavi .kh_status na 1, je nutne vse provest pri OK v testu Esu
    /// </summary>
    GString Aktualizuj1EsuDleIco(GString ixsEsu, GString ico, OdpovedInfoType odpovedInfo, GString agendaNoveho = null);
    
    /// <summary>
    /// Creates a new subject of typEsu from the registry reply.
    /// </summary>
    void ZalozitEsuDleIco(GString ico, OdpovedInfoType odpovedInfo, GString agenda, GInt16 typEsu);
    /// <summary>
    /// Returns a row index in the data set for the given OVM code.
    /// </summary>
    int RadekSrzsoagDleKodOvm(GRosDataSet ds, string kodOvm);
  }
}
