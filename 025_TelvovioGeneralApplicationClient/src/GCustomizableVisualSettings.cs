using System;
using System.Collections.Generic;
using System.Xml;
using Telvovio.Diagnostics;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{

  /// <summary>
  /// Trída pro načítání/ukládání možností z/do profilu aplikace.
  /// </summary>
  public class GCustomizableVisualSettings<T> : List<T>, IGObject
    where T : IGCustomizableVisualItem
  {
    private const string m_csNamespace = "http://www.telvovio.cz/shared/customizable-user-config/v_1.0.0.0";
    string m_sUserConfigKey;
    List<string> m_sUserConfigKeys;
    GGetUserSettingsDelegate m_oGetUserSettings;
    GCustomizeVisualSettingsCustomsDelegate m_oCustomItemSave;
    GCustomizeVisualSettingsCustomsDelegate m_oCustomItemLoad;
    bool m_bAutoSave;

    #region ctors
    /// <summary>
    /// konstruktor
    /// </summary>
    public GCustomizableVisualSettings(string aUserConfigKey, GGetUserSettingsDelegate aUserSettings)
    {
      m_sUserConfigKey = aUserConfigKey;
      m_oGetUserSettings = aUserSettings;
    }
    /// <summary>
    /// konstruktor
    /// </summary>
    public GCustomizableVisualSettings(string aUserConfigKey, GGetUserSettingsDelegate aUserSettings, GCustomizeVisualSettingsCustomsDelegate aCustomItemLoad, GCustomizeVisualSettingsCustomsDelegate aCustomItemSave)
    {
      m_sUserConfigKey = aUserConfigKey;
      m_oGetUserSettings = aUserSettings;
      m_oCustomItemLoad = aCustomItemLoad;
      m_oCustomItemSave = aCustomItemSave;
    }
    /// <summary>
    /// konstruktor
    /// </summary>
    public GCustomizableVisualSettings(List<string> aUserConfigKeys, GGetUserSettingsDelegate aUserSettings)
    {
      m_sUserConfigKeys = aUserConfigKeys;
      m_oGetUserSettings = aUserSettings;
    }
    /// <summary>
    /// konstruktor
    /// </summary>
    public GCustomizableVisualSettings(List<string> aUserConfigKeys, GGetUserSettingsDelegate aUserSettings, GCustomizeVisualSettingsCustomsDelegate aCustomItemLoad, GCustomizeVisualSettingsCustomsDelegate aCustomItemSave)
    {
      m_sUserConfigKeys = aUserConfigKeys;
      m_oGetUserSettings = aUserSettings;
      m_oCustomItemLoad = aCustomItemLoad;
      m_oCustomItemSave = aCustomItemSave;
    }
    /// <summary>
    /// konstruktor
    /// </summary>
    public GCustomizableVisualSettings(string aUserConfigKey, List<string> aUserConfigKeys, GGetUserSettingsDelegate aUserSettings, GCustomizeVisualSettingsCustomsDelegate aCustomItemLoad, GCustomizeVisualSettingsCustomsDelegate aCustomItemSave)
    {
      m_sUserConfigKeys = aUserConfigKeys;
      m_sUserConfigKey = aUserConfigKey;
      m_oGetUserSettings = aUserSettings;
      m_oCustomItemLoad = aCustomItemLoad;
      m_oCustomItemSave = aCustomItemSave;
    }
    #endregion
    #region delegates
    /// <summary>
    /// Delegát pro nčtení/uložení vlastních parametrů
    /// </summary>
    /// <param name="item"></param>
    /// <param name="data"></param>
    public delegate void GCustomizeVisualSettingsCustomsDelegate(T item, XmlNode data);
    /// <summary>
    /// Delegát pro nčtení/uložení vlastních parametrů
    /// </summary>
    /// <param name="data"></param>
    public delegate void GCustomizeVisualSettingsGlobalDelegate(XmlNode data);
    #endregion
    #region properties
    /// <summary>
    /// Konfigurační klíč uživatelského nastavení.
    /// </summary>
    public string UserConfigKey
    {
      get
      {
        // Throws when no single key was given; code that may be configured only with a key list
        // must check HasKey or HasKeys instead.
        if (string.IsNullOrEmpty(m_sUserConfigKey)) throw new GException("UserConfigKey musí obsahovat PID uživatelského nastavení.");
        return m_sUserConfigKey;
      }
    }
    /// <summary>
    /// Konfigurační klíče uživatelských nastavení.
    /// </summary>
    public List<string> UserConfigKeys
    {
      get
      {
        if (m_sUserConfigKeys == null) throw new GException("UserConfigKeys musí obsahovat PIDy uživatelského nastavení.");
        return m_sUserConfigKeys;
      }
    }
    /// <summary>
    /// Je nastaven conf. klíč?
    /// </summary>
    public bool HasKey { get { return !string.IsNullOrEmpty(m_sUserConfigKey) || m_sUserConfigKeys != null; } }

    /// <summary>
    /// When both a key list and a single key are set, the list wins on save and load, and the
    /// single key only fills in an empty result.
    /// </summary>
    bool HasKeys { get { return m_sUserConfigKeys != null; } }

    /// <summary>
    /// Uživatelské nastavení.
    /// </summary>
    public IGUserSettings UserSettings
    {
        get
        {
            if (m_oGetUserSettings == null) throw new GException("Není zadán delegát pro UserSettings.");
            IGUserSettings i = m_oGetUserSettings();
            if (i == null) throw new GException("Delegát musí vrátit typ IGUserSettings.");
            return i;
        }
    }
    /// <summary>
    /// Podpora pro další funkce
    /// </summary>
    public GCustomizeVisualSettingsCustomsDelegate CustomItemSave { get { return m_oCustomItemSave; } set { m_oCustomItemSave = value; } }
    /// <summary>
    /// Podpora pro další funkce
    /// </summary>
    public GCustomizeVisualSettingsCustomsDelegate CustomItemLoad { get { return m_oCustomItemLoad; } set { m_oCustomItemLoad = value; } }
    /// <summary>
    /// Automaticky ukládá při každé zmnně
    /// </summary>
    public bool AutoSave { get { return m_bAutoSave; } set { m_bAutoSave = value; } }
    /// <summary>
    /// Vrací pouze vydimé položky
    /// </summary>
    public List<T> UserItems
    {
      get
      {
        List<T> items = new List<T>();
        foreach (T item in this)
        {
          if (item.Visible || item.AlwaysVisible)
            items.Add(item);
        }
        return items;
      }
    }
    #endregion
    #region SettingsMethods
    /// <summary>
    /// Vytvoří string nastavení pro uložení
    /// </summary>
    /// <returns></returns>
    public string MakeSettings()
    {
      XmlDocument doc = new XmlDocument();
      XmlElement root = doc.CreateElement("CustomizableUserConfig", m_csNamespace);
      doc.AppendChild(root);
      DoCustomSaveGlobal(root);
      foreach (T item in this)
      {
        XmlNode node = root.AppendChild(doc.CreateElement("item", m_csNamespace));
        node.Attributes.Append(doc.CreateAttribute("id")).Value = item.ID;
        // Always-visible items are stored as visible, even if their stored flag is false.
        node.Attributes.Append(doc.CreateAttribute("visible")).Value = (item.AlwaysVisible || item.Visible).ToString();
        DoCustomSaveItem(item, node);
      }
      return doc.OuterXml;
    }
    /// <summary>
    /// Odstraní
    /// </summary>
    public void Delete()
    {
      if (HasKey)
      {
        InternalDelete();
      }
    }
    /// <summary>
    /// Uloží
    /// </summary>
    public void Save()
    {
      if (HasKey)
      {
        InternalSave();
      }
    }
    /// <summary>
    /// Načte a aplikuje nastavení.
    /// </summary>
    public void ApplyUserSettings()
    {
      if (HasKey)
      {
        InternalLoad();
      }
    }
    /// <summary>
    /// Přesune do pozice ve směru offsetu.
    /// </summary>
    /// <returns>Vrací novou indexaci.</returns>
    public int MoveByOffset(string ID, int offset)
    {
      int index = GetItemIndexByID(ID);
      if (index < 0)
        throw new GException(string.Format("Položka (ID:{0}) nebyla v seznamu nalezena.", ID));

      // Positive offsets add one because the item is inserted before it is removed; the result is
      // clamped to 0..Count. Example: index 2, offset +1 gives insertion at 4, then removal at 2
      // leaves the item at 3.
      int newIndex = Math.Max(Math.Min(index + offset + (offset > 0 ? 1 : 0), Count), 0);
      Insert(newIndex, this[index]);
      // When moving back, the original has shifted one place to the right because of the insert.
      RemoveAt(index + (offset <= 0 ? 1 : 0));

      DoAutoSave();

      // Undoes the +1 above so the caller gets the item's final index.
      return newIndex - (offset > 0 ? 1 : 0);
    }
    /// <summary>
    /// Smaže uživatelské nastavení.
    /// </summary>
    public virtual void ResetUserSetting()
    {
      if (!string.IsNullOrEmpty(m_sUserConfigKey))
      {
        // Clears only the single key, not the key list; Delete clears both.
        UserSettings.SetUserSetting(UserConfigKey, "");
      }
    }
    /// <summary>
    /// Vrací položku podle ID.
    /// </summary>
    /// <param name="ID">ID.</param>
    /// <returns>Vrací položku.</returns>
    public T GetItemByID(string ID)
    {
      int index = GetItemIndexByID(ID);
      if (index < 0) return default(T);
      return base[index];
    }
    #endregion

    #region pomocné metody
    /// <summary>
    /// Provede uložení vlastních globálních dat
    /// </summary>
    /// <param name="node"></param>
    protected virtual void DoCustomSaveGlobal(XmlNode node)
    {
    }
    /// <summary>
    /// Provede načtení vlastních globálních dat
    /// </summary>
    /// <param name="node"></param>
    protected virtual void DoCustomLoadGlobal(XmlNode node)
    {
    }
    /// <summary>
    /// Provede uložení vlastních dat
    /// </summary>
    /// <param name="item"></param>
    /// <param name="node"></param>
    protected virtual void DoCustomSaveItem(T item, XmlNode node)
    {
      if (CustomItemSave != null)
        CustomItemSave(item, node);
    }
    /// <summary>
    /// Provede načtení vlastních dat
    /// </summary>
    /// <param name="item"></param>
    /// <param name="node"></param>
    protected virtual void DoCustomLoadItem(T item, XmlNode node)
    {
      if (CustomItemLoad != null)
        CustomItemLoad(item, node);
    }
    /// <summary>
    /// Uloží
    /// </summary>
    protected void InternalSave()
    {
      string settings = MakeSettings();
      if (HasKeys)
      {
        UserSettings.SetUserSetting(UserConfigKeys, settings);
      }
      else
      {
        UserSettings.SetUserSetting(UserConfigKey, settings);
      }
      // Save is called after setting so the value is persisted, not only held in memory.
      UserSettings.Save();
    }
    /// <summary>
    /// Odstraní (resetuje) u uživatele.
    /// </summary>
    protected void InternalDelete()
    {
      if (HasKeys)
      {
        UserSettings.SetUserSetting(UserConfigKeys, "");
      }
      if (!string.IsNullOrEmpty(m_sUserConfigKey))
      {
        UserSettings.SetUserSetting(UserConfigKey, "");
      }
      UserSettings.Save();
    }
    /// <summary>
    /// Vrací uložené nastavení; přednost má nastavení podle seznamu klíčů, není-li prázdné.
    /// </summary>
    /// <returns></returns>
    public string GetCurrentSetting()
    {
      string xml = string.Empty;
      if (HasKeys)
      {
        xml = UserSettings.GetUserSetting(UserConfigKeys);
      }
      if (!string.IsNullOrEmpty(m_sUserConfigKey) && string.IsNullOrEmpty(xml))
      {
        xml = UserSettings.GetUserSetting(UserConfigKey);
      }
      return xml;
    }
    /// <summary>
    /// Obsahuje uloženou konfiguraci
    /// </summary>
    public bool ContainsSettings { get { return !string.IsNullOrEmpty(GetCurrentSetting()); } }

    /// <summary>
    /// Načte (interní metoda).
    /// </summary>
    protected void InternalLoad()
    {
      string xml = GetCurrentSetting();
      XmlDocument doc = new XmlDocument();
      if (!string.IsNullOrEmpty(xml))
      {
        try
        {
          // Unparsable XML is ignored and treated as an empty configuration, so items keep their
          // current order and visibility.
          doc.LoadXml(xml);
        }
        catch
        {
        }
      }
      if (doc.DocumentElement == null)
      {
        doc.AppendChild(doc.CreateElement("CustomizableUserConfig", m_csNamespace));
      }
      XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
      nsm.AddNamespace("x", m_csNamespace);

      int newIndex = 0;
      bool inOrder = true;

      try
      {
        DoCustomLoadGlobal(doc.DocumentElement);
      }
      catch
      {
      }

      foreach (XmlNode node in doc.DocumentElement.SelectNodes("x:item", nsm))
      {
        // An item node without an id attribute throws here; unknown ids are skipped.
        int index = GetItemIndexByID(node.Attributes["id"].Value);
        if (index >= 0)
        {
          T item = this[index];
          XmlAttribute attr = node.Attributes["visible"];
          // A missing visible attribute keeps the current visibility; an invalid value makes
          // bool.Parse throw.
          item.Visible = attr == null ? item.AlwaysVisible || item.Visible : bool.Parse(attr.Value);
          try
          {
            DoCustomLoadItem(item, node);
          }
          catch
          {
          }

          // While stored items arrive in list order, nothing is moved; after the first item out of
          // order, each later item is moved into position newIndex.
          if (newIndex >= this.Count || newIndex > index)
            inOrder = false;

          if (inOrder)
            newIndex = index + 1;
          else
          {
            Insert(newIndex, this[index]);
            // If the item lay after the insertion point, it has shifted one place right.
            RemoveAt(index + (newIndex <= index ? 1 : 0));
            if (newIndex <= index)
              newIndex++;

          }

        }
      }
      AfterLoad();
    }
    /// <summary>
    /// Akce po načtení
    /// </summary>
    protected virtual void AfterLoad() { }
    /// <summary>
    /// V případě nastavení AutoSave na true automaticky uloží.
    /// </summary>
    protected void DoAutoSave()
    {
      // Saves under the key list or the single key, whichever is configured.
      if (AutoSave && HasKey)
        InternalSave();
    }
    private int GetItemIndexByID(string ID)
    {
      for (int i = 0; i < this.Count; i++)
      {
        if (this[i].ID == ID)
          return i;
      }
      return -1;
    }
    #endregion
  }

}
