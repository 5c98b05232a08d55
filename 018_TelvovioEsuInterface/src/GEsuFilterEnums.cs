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
}
