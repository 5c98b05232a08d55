/*
 * Decides whether a given time falls inside a configured idle window and, if so, when that window
 * ends. Initialize loads conditions from an XML string held in a configuration parameter named
 * "Idle-time-<profile>". Refresh loads them from database tables instead. Either way they are kept
 * in m_aoIdleConditions together with m_dtChanged, the latest change time. Refresh reloads at most
 * once every ten minutes; when m_dtChanged moves, GUI applications write the same XML format under
 * the current user's registry key. Test and Check both derive their answer from Ends, which
 * returns DateTime.MinValue when no condition matches.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Security;
using System.Xml;

namespace Telvovio.General.ApplicationServer
{
  [SecurityCritical]
  public class GIdleInspector : GAppLogic, IGIdleInspector
  {
    #region Consts
    const bool m_cbUseOfflineIdle = true;
    const string m_csIdleTime = "Idle-time";           // Idle-time elementName
    const string m_csRootElementName = "Settings";
    const string m_csChangedAttributeName = "changed";

    const string m_csIdleTimeElementName = m_csIdleTime;
    const string m_csFromElementName = "From";
    const string m_csToElementName = "To";
    const string m_csWeekdaysElementName = "Weekdays";

    const string m_csAllKey = @"Software\Telvovio\Ginis\All";

    const string m_csTimeSpanFormat = "{0:D2}:{1:D2}";
    #endregion

    #region Private members
    /// <summary>
    /// Refresh reloads from the database only after this interval has passed since
    /// m_dtLastRefreshed.
    /// </summary>
    readonly TimeSpan m_coExpireTime = new TimeSpan(0, 10, 0);
    ArrayList m_aoIdleConditions = new ArrayList();
    string m_sProfile = string.Empty;
    /// <summary>
    /// This is the latest change time of the loaded conditions. Refresh compares it before and
    /// after loading to detect changes.
    /// </summary>
    DateTime m_dtChanged = DateTime.MinValue;
    /// <summary>
    /// The MinValue set by Clear makes IsExpired true, so the next Refresh call reloads
    /// immediately.
    /// </summary>
    DateTime m_dtLastRefreshed = DateTime.MinValue;

    public static string SerializationName => GApplicationCommon.IdleInspectorSerializationName;

    string Profile => m_sProfile;

    /// <summary>
    /// Profile "ABC" gives "Idle-time-ABC". The same name serves as the configuration parameter and
    /// as the registry value.
    /// </summary>
    string RegistryKeyName => string.Format("{0}-{1}", m_csIdleTime, Profile);

    bool IsExpired => m_dtLastRefreshed + m_coExpireTime < DateTime.Now;

    IGIdleInspector IdleInspector => this;

    static System.Reflection.Assembly ThisAssembly => typeof(GIdleInspector).Assembly;


    #region Private class
    /// <summary>
    /// Represents one idle window: a start and end time of day plus an optional upper-case string
    /// of two-letter weekday codes, where an empty string means every day.
    /// </summary>
    class IdleCondition
    {
      readonly TimeSpan m_tsFrom = TimeSpan.Zero;
      readonly TimeSpan m_tsTo = TimeSpan.Zero;
      readonly string m_sWeekdays = string.Empty;

      public TimeSpan From => m_tsFrom;
      public TimeSpan To => m_tsTo;
      public string Weekdays => m_sWeekdays;

      /// <summary>
      /// Builds a condition from an Idle-time element. A missing From or To throws, while a missing
      /// Weekdays leaves the list empty.
      /// </summary>
      public IdleCondition(XmlNode idleCondition)
      {
        XmlNode from = null;
        XmlNode to = null;
        XmlNode weekdays = null;

        if ((from = idleCondition.SelectSingleNode(m_csFromElementName)) != null)
          m_tsFrom = GetTimeSpan(from.InnerText);
        else
          throw new GArgumentException(23200159);

        if ((to = idleCondition.SelectSingleNode(m_csToElementName)) != null)
          m_tsTo = GetTimeSpan(to.InnerText);
        else
          throw new GArgumentException(23200160);

        if ((weekdays = idleCondition.SelectSingleNode(m_csWeekdaysElementName)) != null)
          m_sWeekdays = weekdays.InnerText.Trim().ToUpper();
      }

      /// <summary>
      /// A null or blank from or to throws, and a null weekdays leaves the list empty.
      /// </summary>
      public IdleCondition(string from, string to, string weekdays)
      {
        if (from != null && (from = from.Trim()) != string.Empty)
          m_tsFrom = GetTimeSpan(from);
        else
          throw new GArgumentException(23200165);

        if (to != null && (to = to.Trim()) != string.Empty)
          m_tsTo = GetTimeSpan(to);
        else
          throw new GArgumentException(23200166);

        if (weekdays != null)
          m_sWeekdays = weekdays.Trim().ToUpper();
      }

      /// <summary>
      /// Both bounds are exclusive. With From &lt; To, the time must lie strictly between them.
      /// With From &gt; To, the window wraps midnight, so 22:00-06:00 matches 23:00 and 05:00 but
      /// not 12:00. From equal to To never matches. Weekdays is searched case-sensitively for the
      /// code of now's day.
      /// </summary>
      public bool IsIdleTime(DateTime now)
      {
        // Pozn. V rámci tohoto metodu neřešíme změnu days "na druhý deň" v example 22:00-09:00 Wednesday
        // Takovéto chování se může probrat axe ukazat jako nutné, pokud bude třeba.
        if (Weekdays == string.Empty || Weekdays.IndexOf(GetWeekdayShortcut(now)) > -1)
          if (From < To && From < now.TimeOfDay && now.TimeOfDay < To || From > To && (From < now.TimeOfDay || now.TimeOfDay < To))
            return true;

        return false;
      }

      /// <summary>
      /// Accepts "H", "HH", "H:MM" or "HH:MM" of up to five characters: "7" gives 07:00 and "7:30"
      /// gives 07:30. Parse errors are swallowed so the -1 defaults reach the range check, which
      /// throws for them and for values such as "24:00" or "10:75".
      /// </summary>
      private TimeSpan GetTimeSpan(string timeSpan)
      {
        string[] parts = null;
        int hours = -1;
        int minutes = -1;

        try
        {
          if (timeSpan != null && (timeSpan = timeSpan.Trim()) != string.Empty && timeSpan.Length < 6)
          {
            parts = timeSpan.Split(new char[] { ':' }, 2);
            hours = int.Parse(parts[0]);
            if (parts.Length > 1)
              minutes = int.Parse(parts[1]);
            else
              minutes = 0;
          }
        }
        catch { }

        if (hours > -1 && hours < 24 && minutes > -1 && minutes < 60)
          return new TimeSpan(hours, minutes, 0);
        else
          throw new GArgumentException(23200161);
      }

      /// <summary>
      /// Returns the two-letter code that IsIdleTime looks for inside the upper-cased Weekdays
      /// string.
      /// </summary>
      private string GetWeekdayShortcut(DateTime dateTime)
      {
        string weekdayShortcut = string.Empty;
        switch (dateTime.DayOfWeek)
        {
          case DayOfWeek.Monday:
            weekdayShortcut = "PO";
            break;
          case DayOfWeek.Tuesday:
            weekdayShortcut = "UT";
            break;
          case DayOfWeek.Wednesday:
            weekdayShortcut = "ST";
            break;
          case DayOfWeek.Thursday:
            weekdayShortcut = "CT";
            break;
          case DayOfWeek.Friday:
            weekdayShortcut = "PA";
            break;
          case DayOfWeek.Saturday:
            weekdayShortcut = "SO";
            break;
          case DayOfWeek.Sunday:
            weekdayShortcut = "NE";
            break;
        }

        return weekdayShortcut;
      }
    }
    #endregion
    #endregion

    #region Ctr
    public GIdleInspector()
    {
    }
    #endregion

    #region IGIdleInspector interface
    DateTime IGIdleInspector.Changed
    {
      [SecurityCritical]
      get { return m_dtChanged; }
    }

    [SecurityCritical]
    void IGIdleInspector.Initialize(string profile)
    {
      Initialize(profile, ServerContext.GetConfiguration());
    }

    [SecurityCritical]
    bool IGIdleInspector.Refresh()
    {
      try
      {
        // Re-reads the server context before LoginInfo, Configuration, Database and SessionInfo
        // are used. CondDbDisconnect in finally runs whether Refresh succeeds or throws.
        ReinitServerContext();
        return Refresh(LoginInfo.Profile.BaseValueTrimmed, Configuration, Database, SessionInfo);
      }
      finally
      {
        CondDbDisconnect();
      }
    }

    [SecurityCritical]
    void IGIdleInspector.Check()
    {
      IdleInspector.Check(DateTime.Now);
    }

    [SecurityCritical]
    void IGIdleInspector.Check(DateTime now)
    {
      // Throws a non-fatal exception whenever Test reports an active idle window at now.
      if (IdleInspector.Test(now))
        throw new GNonFatalException(23200163, 23200163, ThisAssembly);
    }

    [SecurityCritical]
    bool IGIdleInspector.Test()
    {
      return IdleInspector.Test(DateTime.Now);
    }

    [SecurityCritical]
    bool IGIdleInspector.Test(DateTime now)
    { // Pozn. Pokud čas končí v minulosti, znamená to že se stav změnil a end ukazuje do daleké minulosti
      // Ends returns MinValue when no window matches, so any other value means an idle window is
      // active.
      return IdleInspector.Ends(now) > DateTime.MinValue;
    }

    [SecurityCritical]
    DateTime IGIdleInspector.Ends()
    {
      return IdleInspector.Ends(DateTime.Now);
    }

    [SecurityCritical]
    DateTime IGIdleInspector.Ends(DateTime now)
    {
      // Every condition is checked, and the last matching one in list order sets the result;
      // MinValue means none matched.
      DateTime idleEnds = DateTime.MinValue;

      if (m_aoIdleConditions.Count > 0)
        foreach (IdleCondition ic in m_aoIdleConditions)
          if (ic.IsIdleTime(now))
          { // Pozn. Pokud čas končí v minulosti znamená to že se stav změnil a end ukazuje do daleké minulosti
            // The end is today's date plus To. For 21:00-09:00 at 22:00 this gives today 09:00,
            // which the next step moves one day ahead. At 02:00 From has not yet been passed, so
            // today 09:00 stays.
            idleEnds = now.Date + ic.To;
            // Chování v případě end time < filter time (příklad 21:00 - 09:00)
            if (ic.To < ic.From && ic.From < now.TimeOfDay)
              idleEnds += new TimeSpan(1, 0, 0, 0);
          }

      return idleEnds;
    }
    #endregion

    #region Public members
    /// <summary>
    /// Replaces any loaded conditions with those from the configuration. A null profile keeps the
    /// previous profile, and an empty profile loads nothing.
    /// </summary>
    public void Initialize(string profile, IGConfiguration configuration)
    {
      if (configuration == null)
        throw new GArgumentNullException(23200169);

      if (profile != null)
        m_sProfile = profile.Trim();

      Clear();
      Load(configuration);
    }

    /// <summary>
    /// Reloads from the database only when ten minutes have passed since the last reload and
    /// sessionInfo has a positive LogPorCislo; otherwise the conditions stay as they are and false
    /// is returned. A reload that changes m_dtChanged is also saved, and the return value tells the
    /// caller whether it changed.
    /// </summary>
    public bool Refresh(string profile, IGConfiguration configuration, GDatabase database, IGSessionInfo sessionInfo)
    {
      // Captured before Clear resets m_dtChanged, so the reload can be compared with the previous
      // state.
      DateTime oldChanged = m_dtChanged;

      if (configuration == null)
        throw new GArgumentNullException(23200171);

      if (database == null)
        throw new GArgumentNullException(23200172);

      if (profile != null)
        m_sProfile = profile.Trim();

      if (IsExpired && sessionInfo != null && sessionInfo.LogPorCislo.BaseValue > 0)
      {
        // Clear also empties the list. If the database then has no active rows and a change time
        // had been set before, m_dtChanged differs from oldChanged, and Save removes the stored
        // value.
        Clear();
        Load(database);
        if (m_dtChanged != oldChanged)
          Save(configuration);

        m_dtLastRefreshed = DateTime.Now;
      }

      return m_dtChanged != oldChanged;
    }
    #endregion

    #region Private methods
    /// <summary>
    /// Reads conditions only when a profile is set and UseOfflineIdle is on, which is the default.
    /// The XML needs a Settings root with a non-blank changed attribute; otherwise nothing is
    /// loaded and no error is raised. Any failure clears the state before rethrowing.
    /// </summary>
    private void Load(IGConfiguration configuration)
    {
      string idleFromRegistry = string.Empty;
      XmlDocument document = null;
      string changed = string.Empty;

      try
      {
        if (Profile != string.Empty && configuration.GetParameter(GApplicationCommon.UseOfflineIdle, true))
        {
          idleFromRegistry = configuration.GetParameter(RegistryKeyName);
          if (idleFromRegistry != string.Empty)
          {
            document = new XmlDocument();
            // With no resolver, external resources referenced by the stored XML are not fetched.
            document.XmlResolver = null;
            document.LoadXml(idleFromRegistry);
            if (document.DocumentElement.LocalName == m_csRootElementName)
            {
              changed = document.DocumentElement.GetAttribute(m_csChangedAttributeName).Trim();
              if (changed != string.Empty)
              {
                // GetValueForRegistry writes this attribute in the "s" format, which
                // DateTime.Parse reads back.
                m_dtChanged = DateTime.Parse(changed);
                foreach (XmlNode idleCondition in document.SelectNodes(string.Format("/{0}/{1}", m_csRootElementName, m_csIdleTime)))
                  m_aoIdleConditions.Add(new IdleCondition(idleCondition));
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        Clear();
        throw new GException(23200162, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Loads conditions from ginsokd rows with aktivita 100 whose ginslok has rezim and aktivita
    /// 100, ordered by por_cislo. It opens the connection only if needed and closes only a
    /// connection it opened itself. Failures clear partial results before rethrowing.
    /// </summary>
    private void Load(GDatabase database)
    {
      bool connected = false;
      GInt16 por = new GInt16();
      GString cas_od = new GString(5);
      GString cas_do = new GString(5);
      GString dny = new GString(30);
      GDateTime zmena = new GDateTime();

      try
      {
        if (!(connected = database.Connected))
          database.Connect();

        database.SQL.SelectPrepare("SELECT ginsokd.por_cislo,ginsokd.cas_od,ginsokd.cas_do,ginsokd.dny,ginsokd.dat_zmena"
          + " FROM vas.ginsokd ginsokd,vas.ginslok ginslok"
          + " WHERE ginsokd.lic = ginslok.lic AND ginslok.rezim = 100 AND ginslok.aktivita = 100 AND ginsokd.aktivita = 100 ORDER BY 1");
        database.SQL.SelectOpen(por, cas_od, cas_do, dny, zmena);
        while (database.SQL.SelectFetch())
          if (!cas_od.IsNull && !cas_do.IsNull)
          {
            m_aoIdleConditions.Add(new IdleCondition((string)cas_od, (string)cas_do, dny.BaseValueTrimmed));
            if (zmena.Value > m_dtChanged)
              m_dtChanged = zmena.Value;
          }

        // Drops milliseconds so the value equals what the second-precision "s" format stores; for
        // example, 10:15:30.250 becomes 10:15:30.
        m_dtChanged = m_dtChanged.Subtract(new TimeSpan(0, 0, 0, 0, m_dtChanged.Millisecond));
      }
      catch (Exception ex)
      {
        Clear();
        throw new GException(23200164, ThisAssembly, ex);
      }
      finally
      {
        if (database != null && !connected && database.Connected)
          try { database.Disconnect(false); }
          catch { }
      }
    }

    private void Clear()
    {
      m_aoIdleConditions.Clear();
      m_dtChanged = DateTime.MinValue;
      m_dtLastRefreshed = DateTime.MinValue;
    }

    /// <summary>
    /// Writes only when UseOfflineIdle is on and the application type is GUI_WINDOWS or GUI_MONO.
    /// An empty list is passed on as an empty string, which deletes the value.
    /// </summary>
    private void Save(IGConfiguration configuration)
    {
      try
      {
        if (configuration.GetParameter(GApplicationCommon.UseOfflineIdle, true))
        {
          GCommon.ApplicationType applicationType = GCommon.GetApplicationType(configuration.ApplicationType);
          if (applicationType == GCommon.ApplicationType.GUI_WINDOWS || applicationType == GCommon.ApplicationType.GUI_MONO)
            Save(m_aoIdleConditions.Count == 0 ? string.Empty : GetValueForRegistry());
        }
      }
      catch (Exception ex)
      {
        throw new GException(23200168, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Writes under m_csAllKey in HKEY_CURRENT_USER. Nothing happens without a profile, and
    /// registry errors are swallowed, so saving never makes Refresh fail. DeleteValue with false
    /// does not throw when the value is absent.
    /// </summary>
    private void Save(string valueToSave)
    {
      RegistryKey regKey = null;

      try
      {
        if (Profile != string.Empty)
          if ((regKey = Registry.CurrentUser.CreateSubKey(m_csAllKey)) != null)
            if (valueToSave == string.Empty)
              regKey.DeleteValue(RegistryKeyName, false);
            else
              regKey.SetValue(RegistryKeyName, valueToSave);
      }
      catch { }
    }

    /// <summary>
    /// Produces the Settings/Idle-time XML that Load(IGConfiguration) parses. From and To are
    /// written as zero-padded HH:MM, so 7:05 becomes "07:05", and Weekdays is written only when
    /// non-empty.
    /// </summary>
    private string GetValueForRegistry()
    {
      XmlDocument document = new XmlDocument();
      XmlElement rootElement = null;
      XmlElement element = null;
      XmlElement idleRoot = null;

      rootElement = document.CreateElement(m_csRootElementName);
      document.AppendChild(rootElement);
      XmlAttribute changedAttribute = document.CreateAttribute(m_csChangedAttributeName);
      changedAttribute.Value = m_dtChanged.ToString("s");
      rootElement.Attributes.Append(changedAttribute);

      foreach (IdleCondition ic in m_aoIdleConditions)
      {
        idleRoot = document.CreateElement(m_csIdleTimeElementName);

        element = document.CreateElement(m_csFromElementName);
        element.InnerText = string.Format(m_csTimeSpanFormat, ic.From.Hours, ic.From.Minutes);
        idleRoot.AppendChild(element);

        element = document.CreateElement(m_csToElementName);
        element.InnerText = string.Format(m_csTimeSpanFormat, ic.To.Hours, ic.To.Minutes);
        idleRoot.AppendChild(element);

        if (ic.Weekdays != string.Empty)
        {
          element = document.CreateElement(m_csWeekdaysElementName);
          element.InnerText = ic.Weekdays;
          idleRoot.AppendChild(element);
        }

        rootElement.AppendChild(idleRoot);
      }

      return document.InnerXml;
    }
    #endregion
  }
}
