/*
 * GHledaniIxsInfoDto pairs an ixs with a typIxs, phase strings and a list of AppsDto entries;
 * RetFromOtevriDetailDto wraps one such info together with a Window object, an openItSelf flag and
 * ErrorTxt.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

public class GHledaniIxsInfoDto : IGDto {

  public GHledaniIxsInfoDto() { }

  public GString ixs { get; set; }

  public bool typIxsZjisten { get; set; }

  public GHledaniTypIxs typIxs { get; set; }

  public GInt16 typ_ag { get; set; }

  public GInt16 s_ssl { get; set; }

  public GString ZjistenaFaze { get; set; }

  public GString AktualniFaze { get; set; }

  public GString ZjistenySubmodel { get; set; }

  /// <summary>
  /// The constructor does not create this list, so apps stays null until assigned.
  /// </summary>
  public List<AppsDto> apps { get; set; }
}

public class AppsDto : IGDto {

  public AppsDto() { }

  public GString description { get; set; }

  public GString faze { get; set; }

  public GString icon { get; set; }

  public GString license { get; set; }

  public GString shortcut { get; set; }

  public GString url { get; set; }
}

public class RetFromOtevriDetailDto : IGDto {

  public RetFromOtevriDetailDto() { }

  public bool openItSelf { get; set; }

  /// <summary>
  /// Typed as object, so callers must cast it before use.
  /// </summary>
  public object Window { get; set; }

  public GHledaniIxsInfoDto info { get; set; }

  public GString ErrorTxt { get; set; }
}

}
