/*
 * Output of one message, keyed by a required zprava_id of length 32, with vystup text and a
 * one-character status.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{

  public class GIisspInboxZpravaVystupDto : IGDto
  {
    [GRequired(0)]
    [GLength(32)]
    public GString zprava_id;
    public GString vystup;//XML
    [GLength(1)]
    public GString status;
  }
}
