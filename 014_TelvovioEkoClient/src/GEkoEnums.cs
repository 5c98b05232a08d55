/*
 * Plain enums with explicit values; in GSmlType the value -1 is taken by UserSetting, so the
 * default zero of an unset GSmlType is SmlouvyDodavatelske.
 */
namespace Telvovio.Eko.Client
{
  public enum GMoznostPorizeniDoRozvrhuEnum
  {
    Poridit = 0,
    Aktivovat = 1,
    NeniPravo = 2,
  }

  public enum GNaleznoVRozvrhuEnum
  {
    Nalezeno = 0,
    NalezenoNeaktivni = 1,
    Nenalezeno = 2,
  }

  public enum GSmlType
  {
    UserSetting = -1,
    SmlouvyDodavatelske = 0,
    SmlouvyOdberatelske = 1,
    ObjednavkyDodavatelske = 2,
    ObjednavkyOdberatelske = 3,
    LimitovanePrisliby = 4,
    IndividualniPrisliby = 5,
    PrijmyIndividualni = 6,
    PrijmyOstatni = 7,
  }
}
