using System;

namespace Telvovio.General {
    /// <summary>
    /// SOAP action of a message class (036's ISZRSoapActionAttribute derives from it; unlike the framework's
    /// attributes it is not sealed).
    /// </summary>
    public class SoapActionAttribute : Attribute {
        public SoapActionAttribute(string soapAction) {
            SoapAction = soapAction;
        }

        public string SoapAction { get; }
    }
}
