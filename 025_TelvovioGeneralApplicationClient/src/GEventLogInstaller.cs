using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Reflection;

namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Provede založení zdroje událostí Event Logu.
  /// 
  /// V instalačním programu je nutné zajistit přidání provolání tohoto
  /// instalátoru do prováděných akcí (za Custom Action musí být pak zařazena
  /// tato třída).
  /// </summary>
  [RunInstaller(true)]
  public class GEventLogInstaller : Installer
  {
    /// <summary>
    /// Every source below is registered in the Windows Application log.
    /// </summary>
    private const string m_csEventLogName = "Application"; // Název Event Logu Windows, do kterého se zapisují události programu

    /// <summary>
    /// Assembly aktuální instalační e-knihy
    /// </summary>
    private static Assembly ThisAssembly
    {
      get { return typeof(GEventLogInstaller).Assembly; }
    }

    /// <summary>
    /// ID zdrojů událostí (EventlogSource), které má program, pro které se typicky instaluje.
    /// </summary>
    private readonly int[] m_canEventLogSources = new int[]
    {
      23230008, // Information
      23230009, // Warning
      23230010, // Error
      23230011, // Critical
    };

    /// <summary>
    /// Inicializace objektu
    /// </summary>
    public GEventLogInstaller()
    {
      EventLogInstaller installer = null;

      // One EventLogInstaller per source id; source names come from the assembly's resources, so
      // each id needs a matching resource text.
      foreach (int id in m_canEventLogSources)
      {
        installer = new EventLogInstaller();
        installer.Log = m_csEventLogName;
        installer.Source = GResources.GetResourceText(ThisAssembly, id, true);

        Installers.Add(installer);
      }
    }
  }
}
