using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Result of building one SIP package (IGSip.VytvoritSipBalicek): the entity it was built for,
    /// the package file name, the validation errors of its METS (empty when valid), the output
    /// folder and the identifiers of the package's top-level entities.
    /// </summary>
    [Serializable]
    public class GSipGenerationInfo
    {
        public GString Ixp { get; set; }

        public string Filename { get; set; } = string.Empty;

        public string Error { get; set; } = string.Empty;

        public Exception Exception { get; set; }

        public string OutputDirectory { get; set; }

        public List<GString> Roots { get; set; }
    }
}
