using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  /// <summary>
  /// Financing of a request (the agenda's xxxspri row): type and the years it is financed from and to.
  /// </summary>
  [GTable("Seznam"), System.Serializable]
  public class FinAllDto : IGDto
  {
    public GString ixs_pri;
    public GInt16 typ_fin;
    public GInt16 fin_od;
    public GInt16 fin_do;
  }
}
