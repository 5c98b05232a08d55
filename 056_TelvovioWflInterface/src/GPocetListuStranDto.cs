/*
 * IGDto of two GString and three GInt32 auto-properties with no logic. The empty constructor
 * leaves each property at its type's default.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
  public class GPocetListuStranDto : IGDto
  {
    public GString Listu { get; set; }
    public GInt32 Stran { get; set; }
    public GInt32 Priloh { get; set; }
    public GString ListuPriloh { get; set; }
    public GInt32 Kopii { get; set; }
    public GPocetListuStranDto()
	  {
	  }
	}
}
