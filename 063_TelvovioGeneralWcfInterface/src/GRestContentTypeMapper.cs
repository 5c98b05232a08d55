using System.ServiceModel.Channels;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Třída pro mapování tpu typu obsahu WebContentFormat. V tomto případě je obsah vždy JSON.</summary>
    public class GRestContentTypeMapper : WebContentTypeMapper, IGObject
    {
        /// <summary>Formát typu obsahu WebContentFormat pro mapování příslušného contentType.</summary>
        /// <param name="contentType">Typ obsahu.</param>
        /// <returns>Hodnota typu obsahu vždy JSON.</returns>
        public override WebContentFormat GetMessageFormatForContentType(string contentType)
        {
            // Every content type, including XML or a missing header, is mapped to JSON.
            return WebContentFormat.Json;
        }
    }
}
