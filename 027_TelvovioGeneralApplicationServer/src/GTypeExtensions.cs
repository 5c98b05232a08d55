/*
 * Fills in missing captions of visible field descriptions from GDataFieldResx.GetResxText, using
 * an empty dictionary when none is given.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public static class GTypeExtensions
  {
    [FileIOPermissionAttribute(SecurityAction.Assert, AllLocalFiles = FileIOPermissionAccess.PathDiscovery)]
    public static void SetCaptions(this List<GDataFieldDescription> a_fields, Dictionary<String, String> a_dictionary, String a_list_name, String a_table_name)
    {
      if (a_dictionary == null)
        a_dictionary = new Dictionary<String,String>();
      //define default caption from resx
      foreach (GDataFieldDescription f_field in a_fields)
      {
          // Fields that already have a caption, and hidden fields, are left alone. A null lookup
          // result leaves the caption null.
          if (f_field.field_caption == null && f_field.field_visible)
          {
              String _resxValue = GDataFieldResx.GetResxText(f_field.field_name, a_dictionary, a_list_name, a_table_name);
              if(_resxValue != null)
              {
                  f_field.field_caption = _resxValue;
              }
          }
      }
    }
  }
}
