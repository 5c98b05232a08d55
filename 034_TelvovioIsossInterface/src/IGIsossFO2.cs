/*
 * Declares the FO2 call contract; unlike the other calls, its reply is an Odpoved type, and it
 * adds a settable processing-type property.
 */
namespace Telvovio.Isoss.Interface
{
  using System.Xml;
  using System.Xml.Serialization;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Isoss.Interface.XsdTypy;

  [ActivatedObject("Telvovio.Isoss.Server.GIsossFO2")]
  public interface IGIsossFO2 : IGIsossInterface
  {
    ZpracovaniVysledekPozadavekType FO2 { get; }

    ZpracovaniVysledekOdpovedType  FO2Odpoved { get; }

    void Execute(XsdTypy.ZpracovaniVysledekPozadavekType fo2);
    void Execute(XmlNode fo2);

    /// <summary>
    /// TypZpracovaniFO2 has the values BI1, BI3, BI9, BI11 and BI13.
    /// </summary>
    TypZpracovaniFO2 typZpracFO2simulator { get; set; }
  
  }

}
