/*
 * Declares one method, ValidujIsossXml, which takes an XML string; the interface extends
 * IGAppLogic directly rather than IGIsossInterface.
 */
namespace Telvovio.Isoss.Interface
{
    using System.Xml.Schema;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossTools")]
    public interface IGIsossTools : IGAppLogic
    {
        void ValidujIsossXml(string _xml);

    }

}
