/*
 * Joins the two contracts above: SgnConfig is a settable IGWflSignConfig, SgnOutput is a read-only
 * IGWflSignOutput, and SignElDokument is marked obsolete.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.IO;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflSignSupport")]
  public interface IGWflSignSupport : IGAppLogic
  {
    IGWflSignConfig SgnConfig { get; set; }
    IGWflSignOutput SgnOutput { get; }
    [Obsolete]
    void SignElDokument(Stream soubor, string fileName, bool addTimeStamp, string otisk, string reason);
  }
} // end Telvovio.Wfl.Interface
