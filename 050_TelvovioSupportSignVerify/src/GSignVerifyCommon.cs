using Telvovio.General;
using System.Text;
using System.Resources;
using System.Globalization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Telvovio.Security.Service;

namespace Telvovio.Support.SignVerify {
  /// <summary>
  /// provide common functions used in verification
  /// </summary>
  public class GSignVerifyCommon {
    /// <summary>
    /// Enables/Disables memory managers for ASN1 parsing.
    /// </summary>
    public static void EnableSbbMemoryManagers(bool enable) {
      GSecServiceCommon.EnableSbbMemoryManagers(enable);
    }
  }
}

namespace Telvovio.Support.SignVerify
{
  /// <summary>
  ///  Strongly-typed string resources
  /// </summary>
  [CompilerGenerated]
  [DebuggerNonUserCode]
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
  internal class Resources
  {
    private static ResourceManager resourceMan = null;
    private static CultureInfo resourceCulture = null;

    internal Resources()
    {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if ((resourceMan == null) )
          { resourceMan = Telvovio.General.GResources.GetResourceManagerBase("Telvovio.Support.SignVerify.Resources", typeof(Resources).Assembly); }
        return resourceMan;
      }
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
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

    internal static string _29550018
    {
      get { return ResourceManager.GetString("29550018", resourceCulture); }
    }

    
    internal static string _29550020
    {
      get { return ResourceManager.GetString("29550020", resourceCulture); }
    }

    
    internal static string _29550021
    {
      get { return ResourceManager.GetString("29550021", resourceCulture); }
    }

    
    internal static string _29550022
    {
      get { return ResourceManager.GetString("29550022", resourceCulture); }
    }

    
    internal static string _29550025
    {
      get { return ResourceManager.GetString("29550025", resourceCulture); }
    }

    
    internal static string _29550030
    {
      get { return ResourceManager.GetString("29550030", resourceCulture); }
    }

    
    internal static string _29550031
    {
      get { return ResourceManager.GetString("29550031", resourceCulture); }
    }

    
    internal static string _29550036
    {
      get { return ResourceManager.GetString("29550036", resourceCulture); }
    }

    
    internal static string _29550037
    {
      get { return ResourceManager.GetString("29550037", resourceCulture); }
    }

    
    internal static string _29550038
    {
      get { return ResourceManager.GetString("29550038", resourceCulture); }
    }

    
    internal static string _29550041
    {
      get { return ResourceManager.GetString("29550041", resourceCulture); }
    }

    
    internal static string _29550044
    {
      get { return ResourceManager.GetString("29550044", resourceCulture); }
    }

    
    internal static string _29550046
    {
      get { return ResourceManager.GetString("29550046", resourceCulture); }
    }

    
    internal static string _29550047
    {
      get { return ResourceManager.GetString("29550047", resourceCulture); }
    }

    
    internal static string _29550048
    {
      get { return ResourceManager.GetString("29550048", resourceCulture); }
    }

    
    internal static string _29550049
    {
      get { return ResourceManager.GetString("29550049", resourceCulture); }
    }

    
    internal static string _29550050
    {
      get { return ResourceManager.GetString("29550050", resourceCulture); }
    }

    
    internal static string _29550051
    {
      get { return ResourceManager.GetString("29550051", resourceCulture); }
    }

    
    internal static string _29550052
    {
      get { return ResourceManager.GetString("29550052", resourceCulture); }
    }

    
    internal static string _29550053
    {
      get { return ResourceManager.GetString("29550053", resourceCulture); }
    }

    
    internal static string _29550054
    {
      get { return ResourceManager.GetString("29550054", resourceCulture); }
    }

    
    internal static string _29550055
    {
      get { return ResourceManager.GetString("29550055", resourceCulture); }
    }

    
    internal static string _29550056
    {
      get { return ResourceManager.GetString("29550056", resourceCulture); }
    }

    
    internal static string _29550057
    {
      get { return ResourceManager.GetString("29550057", resourceCulture); }
    }

    
    internal static string _29550058
    {
      get { return ResourceManager.GetString("29550058", resourceCulture); }
    }

    
    internal static string _29550059
    {
      get { return ResourceManager.GetString("29550059", resourceCulture); }
    }

    
    internal static string _29550060
    {
      get { return ResourceManager.GetString("29550060", resourceCulture); }
    }

    
    internal static string _29550061
    {
      get { return ResourceManager.GetString("29550061", resourceCulture); }
    }

    
    internal static string _29550062
    {
      get { return ResourceManager.GetString("29550062", resourceCulture); }
    }

    
    internal static string _29550063
    {
      get { return ResourceManager.GetString("29550063", resourceCulture); }
    }

    
    internal static string _29550064
    {
      get { return ResourceManager.GetString("29550064", resourceCulture); }
    }

    
    internal static string _29550065
    {
      get { return ResourceManager.GetString("29550065", resourceCulture); }
    }

    
    internal static string _29550069
    {
      get { return ResourceManager.GetString("29550069", resourceCulture); }
    }

    
    internal static string _29550070
    {
      get { return ResourceManager.GetString("29550070", resourceCulture); }
    }

    
    internal static string _29550071
    {
      get { return ResourceManager.GetString("29550071", resourceCulture); }
    }

  }
}
