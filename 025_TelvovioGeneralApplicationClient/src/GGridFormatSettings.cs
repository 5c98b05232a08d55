using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Pro práci z customizable settings pro GridForm.
  /// </summary>
  public class GGridFormatSettings : GCustomizableVisualSettings<GColumn>
  {
    /// <summary>
    /// GridFormat.
    /// </summary>
    protected GGridFormat m_gf;

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="aUserConfigKey"></param>
    /// <param name="aUserSettingDelegate"></param>
    /// <param name="gf"></param>
    public GGridFormatSettings(string aUserConfigKey, GGetUserSettingsDelegate aUserSettingDelegate, GGridFormat gf)
      : base(aUserConfigKey, aUserSettingDelegate, GColumn.CustomUserSettingsLoad, GColumn.CustomUserSettingsSave)
    {
      m_gf = gf;
      // The columns start in the format's own order; loading then reorders them.
      base.AddRange(gf.Columns);
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    /// <param name="aUserConfigKeys"></param>
    /// <param name="aUserSettingDelegate"></param>
    /// <param name="gf"></param>
    public GGridFormatSettings(List<string> aUserConfigKeys, GGetUserSettingsDelegate aUserSettingDelegate, GGridFormat gf)
      : base(aUserConfigKeys, aUserSettingDelegate, GColumn.CustomUserSettingsLoad, GColumn.CustomUserSettingsSave)
    {
      m_gf = gf;
      base.AddRange(gf.Columns);
    }

    /// <summary>
    /// Akce po načtení
    /// </summary>
    protected override void AfterLoad()
    {
      base.AfterLoad();

      GColumnSet actSet = null;
      int setIndex = 0;
      for (int i = 0; i < this.Count; i++)
      {
        GColumn col = this[i];
        // Columns of one set are expected next to each other; setIndex is the first position of
        // that set in the format's original order.
        if (!object.ReferenceEquals(actSet, col.Set))
        {
          actSet = col.Set;
          if (actSet != null)
          {
            setIndex = 0;
            for (; setIndex < m_gf.Columns.Count; setIndex++)
            {
              if (object.ReferenceEquals(m_gf.Columns[setIndex].Set, actSet))
                break;
            }
          }
        }

        // For sets that do not allow reordering, the saved order is overridden by the original
        // order within the set.
        if (actSet != null && !actSet.AllowReorder)
        {
          // sloupce v dané sadě nejsou přesouvatelné -- musíme vynutit správné pořadí
          GColumn newAsi = m_gf.Columns[setIndex];
          if (newAsi.ID != col.ID)
          {
            int oldIndex = base.IndexOf(newAsi);
            RemoveAt(oldIndex);
            // Removing before position i shifts the current column left, so i is adjusted before
            // the insert.
            if (oldIndex < i)
              i--;
            base.Insert(i, newAsi);
          }
          setIndex++;
        }
      }
    }
  }
}
