using System;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  [Serializable]
  public class SubjektSelectedInfo :IGDto
  {
    /// <summary>
    /// Identifier function in ids2
    /// </summary>
    [GRequired(0)]
    public GString Ixs { get; set; }
    
    /// <summary>
    /// Name function in ids2
    /// </summary>
    public GString Name { get; set; }
    
    /// <summary>
    /// Type of ixs (function or office or other kind)
    /// </summary>
    public IxsType TypeIxs { get; set; }


    public SubjectStructOrgEnum SubjectStructOrg { get; set; } 


    /// <summary>
    /// Defaults give an empty identifier and name, a function kind and the current-function
    /// org-structure view, so no property starts null.
    /// </summary>
    public SubjektSelectedInfo()
    {
      this.Ixs = "";
      this.Name = "";
      this.TypeIxs = IxsType.IxsFun;
      this.SubjectStructOrg = SubjectStructOrgEnum.AktualniFunkce;
    }

  }
}
