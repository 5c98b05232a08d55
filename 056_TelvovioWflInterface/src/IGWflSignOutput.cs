/*
 * Declares settable signing results bound to Telvovio.Wfl.Server.GWflSignOutput: a GInt32, three
 * byte arrays, a GWflOverInfoItem array, and SetDefaults.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflSignOutput")]
  public interface IGWflSignOutput : IGAppLogic
  {
    GInt32 NavratValueLogTS { get; set; }
    byte[] OutDataP7s { get; set; }
    byte[] OutDataTst { get; set; }
    byte[] OutDataEZ { get; set; }
    GWflOverInfoItem[] OverInfoItem { get; set; }
    void SetDefaults();
  }
} // end Telvovio.Wfl.Interface
