namespace Telvovio.Support.Sign
{
  /// <summary>
  ///   Třída zařizující strongly typed zápis a čtení vícejazyčných zdrojů (lokalizovaných textů) atd.
  /// </summary>
  // Tato třída byla automaticky generována programem StronglyTypedResourceBuilder,
  // s využitím funkcionality například ResGen nebo nástroje Visual Studio.
  // Aktualizovat lze přidáním nebo odebráním položky .ResX a spuštěním programu ResGen
  // s volbou /str nebo opětovným sestavením vašeho projektu VS.
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  internal class Resources
  {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources()
    {
    }

    /// <summary>
    ///   Vrátí v mezipaměti uloženou instanci třídy ResourceManager pro tuto třídu.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          global::System.Resources.ResourceManager temp = global::Telvovio.General.GResources.GetResourceManagerBase("Telvovio.Support.Sign.Resources", typeof(Resources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    /// <summary>
    ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
    ///   vyhledávání prostředků pomocí této třídy s přetypovaným prostředkem.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Digital signature is not correct.
    /// </summary>
    internal static string _29550008
    {
      get
      {
        return ResourceManager.GetString("29550008", resourceCulture);
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Digital signature counterpart to hash not found.
    /// </summary>
    internal static string _29550009
    {
      get
      {
        return ResourceManager.GetString("29550009", resourceCulture);
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Certificate has been issued from non-complete certification path.
    /// </summary>
    internal static string _29550017
    {
      get
      {
        return ResourceManager.GetString("29550017", resourceCulture);
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Digital signature expired and was not renewed.
    /// </summary>
    internal static string _29550022
    {
      get
      {
        return ResourceManager.GetString("29550022", resourceCulture);
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Certificate has been issued from hierarchy branch that has been revoked.
    /// </summary>
    internal static string _29550023
    {
      get
      {
        return ResourceManager.GetString("29550023", resourceCulture);
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Certificate for enveloping signature is not timestamping certificate. Probably incorrect parameter for function.
    /// </summary>
    internal static string _29550024
    {
      get
      {
        return ResourceManager.GetString("29550024", resourceCulture);
      }
    }

    /// <summary>
    ///   Hledá lokalizovaný řetězec podobný Total number of signatures in verified document differs from number of Signatures and/or Xades objects.
    /// </summary>
    internal static string _29550025
    {
      get
      {
        return ResourceManager.GetString("29550025", resourceCulture);
      }
    }
  }
}
