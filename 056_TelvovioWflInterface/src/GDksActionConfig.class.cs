/*
 * Carries an action identifier, string parameters and attached GDksFile payloads, with typed
 * readers over the parameters. Each typed GetParamValue overload fetches the raw text through the
 * string overload and yields null, not an exception, when the key is missing or the text does not
 * parse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Telvovio.Wfl.Interface
{
  public class GDksActionConfig
  {
    public GDksActionConfig(String actionId)
    {
      ActionId = actionId;
    }

    public String ActionId
    {
      get;
      protected set;
    }

    Dictionary<String, String> m_Parameters = new Dictionary<string, string>();
    public Dictionary<String, String> Parameters 
    {
      get {
        return this.m_Parameters;
      }
      set {
        this.m_Parameters = value;
      }
    }

    List<GDksFile> m_Files = new List<GDksFile>();
    public List<GDksFile> Files
    {
      get
      {
        return this.m_Files;
      }
      set
      {
        this.m_Files = value;
      }
    }

    /// <summary>
    /// A missing key gives null, and lookups use the dictionary's default case-sensitive comparer.
    /// </summary>
    public void GetParamValue(String paramName, out String value)
    {
      Parameters.TryGetValue(paramName, out value);
    }

    public void GetParamValue(String paramName, out int? value)
    {
      String val;
      GetParamValue(paramName, out val);

      int ret;
      // Null or non-integer text fails TryParse, so "42" gives 42, while "4.2" or a missing key
      // gives null.
      bool parsed = Int32.TryParse(val, out ret);

      if (parsed)
        value = ret;
      else
        value = null;
    }

    public void GetParamValue(String paramName, out DateTime? value)
    {
      try
      {
        String val;
        GetParamValue(paramName, out val);

        if (String.IsNullOrEmpty(val))
        {
          value = null;
        }
        else
        {
          DateTime v;
          // The pattern with a dash-separated millisecond suffix is tried first, then the plain
          // seconds pattern. AssumeUniversal reads the text as UTC and returns it converted to
          // local time.
          if (DateTime.TryParseExact(val, "yyyy-MM-dd HH:mm:ss-fff", null, DateTimeStyles.AssumeUniversal, out v))
          {
            value = v;
          }
          else if (DateTime.TryParseExact(val, "yyyy-MM-dd HH:mm:ss", null, DateTimeStyles.AssumeUniversal, out v))
          {
            value = v;
          }
          else
          {
            value = null;
          }
        }
      }
      catch
      {
        value = null;
      }
    }
  }
}
