/*
 * Describes one data column by its type strings, name, caption, visibility and a string map;
 * GDashboardIslObjectMetaDto keeps a list of these.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardDataColumnDto {
    public string ipaDataType;

    public string dataType {
      get;set;
    }

    public string name { get; set; }

    public string caption { get; set; }

    /// <summary>
    /// Starts as an empty dictionary rather than null, unless a caller assigns null.
    /// </summary>
    [GTypeScript(Type = "ObjectLiteral<string>")]
    public Dictionary<string, string> attributes { get; set; } = new Dictionary<string, string>();

    public bool visible { get; set; }
  }
}
