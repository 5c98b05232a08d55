/*
 * Declares XML serialization and deserialization helpers keyed by a runtime Type; unlike the
 * per-call interfaces, it does not extend IGIsossInterface.
 */
namespace Telvovio.Isoss.Interface
{
    using System;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    [ActivatedObject("Telvovio.Isoss.Server.GIsossFiles")]
    public interface IGIsossFiles
    {
        string _getRootXMLName(Type _typ);
        object DeserializeEnvelopeFile(string xml, Type _typ);
        string SerializeEnvelopeFile(object env, Type _typroot);
    }
}
