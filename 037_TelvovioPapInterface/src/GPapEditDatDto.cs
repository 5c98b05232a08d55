/*
 * Pairs a string hodnota with a GInt16 prizEdiTp and declares no GTable or field attributes.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [System.SerializableAttribute()]
  public class GPapEditDatDto : IGDto
  {
    public GString hodnota;
    public GInt16 prizEdiTp;
  }
}
