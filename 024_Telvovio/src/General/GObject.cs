using System;

namespace Telvovio.General {
    /// <summary>
    /// Common base of serializable platform objects (named in XmlInclude lists so that the XML
    /// serializer knows the type).
    /// </summary>
    [Serializable]
    public class GObject : IGObject {
    }
}
