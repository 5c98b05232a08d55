using System;
using System.Collections.Generic;
using System.Reflection;
using Telvovio.General;
using Telvovio.Support.Sign;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Signing of a Wfl electronic file (ixb, version) of a document (ixp) at a time, with or without a
    /// time stamp, by the certificate with the given thumbprint; the signing settings themselves are
    /// 069's GSignCreateConfig.
    /// </summary>
    [Serializable]
    public class GWflSignCreateConfig : GSignCreateConfig, IGDto
    {
        public GWflSignCreateConfig()
        {
        }

        public GWflSignCreateConfig(GString ixb, GDateTime datum, bool addTimeStamp, string otisk)
        {
            Ixb = ixb;
            SigningTime = datum == null || datum.IsNull ? DateTime.Now : (DateTime)datum;
            AddTimestamp = addTimeStamp;
            Otisk = otisk;
        }

        public GString Ixp { get; set; }

        public GString Ixb { get; set; }

        public GInt32 IxbVersion { get; set; }

        public string Otisk { get; set; }

        /// <summary>Reason of signing (vas.wflsdpo).</summary>
        public GString IxsDpo { get; set; }

        /// <summary>Serial number of the signature-book item (personal signature position bindings).</summary>
        public GInt32 SerCisloEpk { get; set; }

        public TypElpEpxEnum? ElDocumentType { get; set; }

        public bool SaveToStorage { get; set; }

        public bool IsConverted { get; set; }

        public List<GString> OtherFilesToSignIxbs { get; set; }

        /// <summary>
        /// Takes over the settings and results of another signing configuration (its fields and
        /// properties of GSignCreateConfig).
        /// </summary>
        public void SetFromSignConfig(GSignCreateConfig other)
        {
            foreach (FieldInfo f in typeof(GSignCreateConfig).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                f.SetValue(this, f.GetValue(other));
        }
    }
}
