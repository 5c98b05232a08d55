namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Request and response shape shared by Read, Create, Update and Delete.
  /// </summary>
  internal class GIpaViewSettingsDto : Telvovio.General.IGDto
  {
    /// <summary>
    /// dop_uziv - webpart je cislo view (v ktere se ulozila konfigurace)
    /// </summary>
    [Telvovio.General.GKey]
    public Telvovio.General.GInt32 webpart
    {
      get;
      set;
    }

    /// <summary>
    /// dop_uziv
    /// </summary>
    [Telvovio.General.GKey]
    public Telvovio.General.GString ixs_upo
    {
      // On create a null or blank value is replaced by the class default; Update ignores this
      // field.
      get;
      set;
    }

    /// <summary>
    /// dop_uziv
    /// </summary>
    [Telvovio.General.GLength(254, 0)]
    public Telvovio.General.GString poznamka
    {
      get;
      set;
    }

    /// <summary>
    /// aktivita
    /// </summary>
    public Telvovio.General.GInt16 aktivita
    {
      get;
      set;
    }

    /// <summary>
    /// zmenu_prov
    /// </summary>
    public Telvovio.General.GString zmenu_prov
    {
      get;
      set;
    }

    /// <summary>
    /// dat_zmena
    /// </summary>
    public Telvovio.General.GDateTime dat_zmena
    {
      get;
      set;
    }

    /// <summary>
    /// Serialized JSON settings
    /// </summary>
    public Telvovio.General.GString settingsJson
    {
      // Carries JSON as text; the logic stores it as UTF-8 bytes in ipadwpp.obsah_json and returns
      // null when the stored text is blank.
      get;
      set;
    }
  }
}
