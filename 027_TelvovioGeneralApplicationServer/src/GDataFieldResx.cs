/*
 * Resolves display text for a code: first the caller's dictionary, then this assembly's resources
 * (an override source before the embedded resource manager), and last the database column resource
 * lookup. GetResxText runs the key search and calls GetResxObject for each candidate key.
 * TranslateTextPart scans free text and passes each bracketed code through GetResxText, keeping
 * the brackets around the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telvovio.General.ApplicationInterface;
using System.Resources;
using System.Reflection;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
  public static class GDataFieldResx
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GDataFieldResx).Assembly; }
    }

    public static String GetResxText(String a_text_id, Dictionary<String, String> a_dictionary, String a_list_name, String a_table_name)
    {
      String f_test_result = null;
      String f_key = a_text_id;
      String f_table_key = a_table_name + "_" + f_key;
      String f_prefix_table_key = a_table_name + "_" + f_key + "_txt";
      String f_textAsName = f_key + "_txt";

      // A dictionary hit is returned unchanged. The plain code is checked before the
      // table-prefixed code, and a null dictionary goes straight to resources.
      if (a_dictionary != null && a_dictionary.ContainsKey(f_key))
      {
        f_test_result = a_dictionary[f_key];
      }
      else if (a_dictionary != null && a_dictionary.ContainsKey(f_table_key))
      {
        f_test_result = a_dictionary[f_table_key];
      }
      else
      {
        // Resource keys are tried in a fixed order until one yields an object. For table T and
        // code "code" the order is T_code, code, T_code_txt, code_txt. For code "code_txt" it is
        // T_code_txt, code_txt, T_code, code.
        ResourceManager f_RM = GResources.GetResourceManager("", ThisAssembly);

        //zkusime najit pod klicem s nazvem tabulky
        Object f_obj = GetResxObject(f_RM, f_table_key);

        //jestlize to nenajdeme, tak zkusime cely klic
        if (f_obj == null)
          f_obj = GetResxObject(f_RM, f_key);

        //jestlize to porad nemame a nejde o text, tak probojujeme klice s TXT
        if (f_obj == null && !f_key.EndsWith("_txt"))
          f_obj = GetResxObject(f_RM, f_prefix_table_key);
        if (f_obj == null && !f_key.EndsWith("_txt"))
          f_obj = GetResxObject(f_RM, f_textAsName);

        //jestlize to porad nemame a je to text, tak cetujeme bez _txt
        if (f_obj == null && f_key.EndsWith("_txt"))
          f_obj = GetResxObject(f_RM, f_table_key.Substring(0, f_table_key.Length - 4));
        if (f_obj == null && f_key.EndsWith("_txt"))
          f_obj = GetResxObject(f_RM, f_key.Substring(0, f_key.Length - 4));

        // Only when every resource key misses does the database column lookup decide, using the
        // original code. A found object is returned through ToString().
        if (f_obj == null)
        {
          f_test_result = Telvovio.Ginis.DbModel.GDbColumnResx.GetResxText(a_text_id, a_dictionary, a_table_name);
        }
        else
        {
          f_test_result = f_obj.ToString();
        }
      }
      return f_test_result;
    }
    /// <summary>
    /// Najde objekt resource podle kodu, nejprve v override, potom v resource manageru.
    /// </summary>
    public static Object GetResxObject(ResourceManager a_ResourceManager, String a_resourceCode)
    {
      Object f_value = null;
      // An override value replaces the resource manager's value for this code. The manager is
      // asked only when there is no override source or it returns null.
      if (GResources.Override != null)
      {
        Object _override_value = GResources.Override.GetResourceObject(new GResourceId(a_resourceCode, String.Empty, ThisAssembly));
        if (_override_value != null)
        {
          f_value = _override_value;
        }
      }
      if (f_value == null)
      {
        f_value = a_ResourceManager.GetObject(a_resourceCode);
      }
      // In override debug mode, string values get the resource shortcut prepended in brackets.
      // Non-string objects are returned unmodified.
      if(GResources.OverrideDebug && f_value != null && f_value is String)
      {
        GResourceId _gresourceId = new GResourceId(a_resourceCode, String.Empty, ThisAssembly);
        f_value = String.Format("[{0}]{1}", _gresourceId.ResourceShortcut, (String)f_value);
      }

      return f_value;
    }

    public static String TranslateTextPart(String a_text, Dictionary<String, String> a_dictionary, String a_list_name, String a_table_name)
    {
      StringBuilder f_result = new StringBuilder();

      Char[] f_chars = a_text.ToCharArray();
      for (Int32 i = 0; i < f_chars.Length; i++)
      {
        if (f_chars[i] != '[')
        {
          f_result.Append(f_chars[i]);
        }
        else
        {
          // Collects the characters after '[' up to the next ']'. A nested '[' becomes part of the
          // code, so "a[x[y]b" looks up "x[y".
          String f_strcode = "";
          i++;
          for (; i < f_chars.Length; i++)
          {
            if (f_chars[i] == ']')
              break;
            f_strcode += f_chars[i].ToString();
          }
          // A closed code is replaced by its text, or kept as is when nothing is found, so "Sum
          // [code]" becomes "Sum [text]".
          if (i < f_chars.Length && f_chars[i] == ']')
          {
            String _translatedText = GetResxText(f_strcode, a_dictionary, a_list_name, a_table_name);
            if (_translatedText != null)
            {
                f_result.Append("[");
                f_result.Append(_translatedText);
                f_result.Append("]");
            }
            else
            {
                f_result.Append("[");
                f_result.Append(f_strcode);
                f_result.Append("]");
            }
          }
          else
          {
              // An unclosed '[' is copied with the rest of the input, so "a[xy" stays "a[xy".
              f_result.Append("[");
              f_result.Append(f_strcode);
          }
        }
      }

      return f_result.ToString();
    }

  }
}
