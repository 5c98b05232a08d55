namespace Telvovio.Esu.Interface
{
  /// <summary>Filters of the representatives' list (IGEsuZastupnaOsoba.List).</summary>
  public enum FilterEsuZastupnaOsoba
  {
  }

  /// <summary>Filters of the subject-category list (IGGincpsu.Seznam).</summary>
  public enum FilterGincpsu
  {
  }

  /// <summary>Filters of the bulk register checks (IGEsuSzrHrom.SeznamHromOvereni).</summary>
  public enum ColSzrshro
  {
  }
  /// <summary>Filters of the change tracking list (IGEsuRob.SeznamSledovaniZmen).</summary>
  public enum ColSzrsakt
  {
  }
  /// <summary>Filters of the persons signed up for register changes (IGEsuRob.SeznamPrihlasenychKeZmenam).</summary>
  public enum ColSzrvrob
  {
  }

  /// <summary>Filters of the subject items (IGGinsesuPol).</summary>
  public enum FilterGinsesuPol
  {
  }

  /// <summary>Why a subject was looked up (GLogovani.DuvodHledani).</summary>
  public enum DuvodHledaniEsu
  {
  }

  /// <summary>The kind of identity a lookup asks for; TELVOVIO_NEURCENO: not given.</summary>
  public enum EIdentityType
  {
    TELVOVIO_NEURCENO
  }

  /// <summary>The kind of address a lookup asks for; TELVOVIO_NEURCENO: not given.</summary>
  public enum ERequestAddressType
  {
    TELVOVIO_NEURCENO
  }

  /// <summary>Filters of the VAT-number register list (IGEkosdic.Seznam).</summary>
  public enum FilterEkosdic
  {
  }

  /// <summary>Filters of the published-account list (IGEkosduc.Seznam).</summary>
  public enum FilterEkosduc
  {
  }

  /// <summary>Filters of the subject-search log (IGGinlhes.Seznam).</summary>
  public enum FilterGinlhes
  {
  }

  /// <summary>Filters of the subject relationships (IGGinvoso.Seznam).</summary>
  public enum FilterGinvoso
  {
  }

  /// <summary>Filters of the personal documents (IGOsobniDoklady.SeznamDokladu).</summary>
  public enum FilterOsobniDoklady
  {
  }

  /// <summary>Filters of the unused and removed subjects (IGGinsesu.SeznamNepouzitychEsu, SeznamOdstranenych).</summary>
  public enum ColGinsesuNepouzite
  {
  }

  /// <summary>Filters of the subject history by worker (IGGinsesu.SeznamHistorieZaPracovniky).</summary>
  public enum ColGinhesu
  {
  }

  /// <summary>Filters of the subject lists (IGDetGinsesu.SeznamExternichSubjektu …); 057's GWflHp filters by the key.</summary>
  public enum ColGinsesu
  {
    IXS_ESU
  }

  /// <summary>Filters of a subject's foreign accounts (IGEkosuci.SeznamCizichUctu).</summary>
  public enum ColEkosuci
  {
  }

  /// <summary>Filters of the external-register checks (IGDetGinsesu.ExtRegOverSeznam).</summary>
  public enum ColGintore
  {
  }

  /// <summary>Whose favourite subjects a list or mark concerns (IGDetGinsesu); 057's GWflHp lists the external ones.</summary>
  public enum FavouriteCriteria
  {
    External
  }
}
