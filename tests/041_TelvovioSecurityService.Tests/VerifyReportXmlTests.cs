/*
 * Writes a verification report with two entries to a uniquely named temp XML file. It then loads
 * the file into a second set created with the NotDefined type and expects the entries back in
 * order, each as the key, a space and a pipe, then the value. The subject holds an ampersand,
 * angle brackets and accented letters, so they must survive escaping on save and unescaping on
 * load.
 */
using System;
using System.IO;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // VSignatureVerifyInfoSet.SaveToXmlDoc / LoadFromXmlDoc: the verification report written to an XML file and read back.
    public class VerifyReportXmlTests
    {
        [Fact]
        public void SaveToXmlDoc_SubjectWithAmpersandAndBrackets_ReadBackUnchanged()
        {
            VSignatureVerifyInfoSet saved = new VSignatureVerifyInfoSet(VSignatureVerifyInfoSet.SgnTypeEnum.Signature, null);
            saved.info.Add("Subjekt", "CN=Novák & syn <podatelna>, O=Město");
            saved.info.Add("Vydavatel", "CN=Test CA");
            string file = Path.Combine(Path.GetTempPath(), "verify-report-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                saved.SaveToXmlDoc(file);

                VSignatureVerifyInfoSet loaded = new VSignatureVerifyInfoSet(VSignatureVerifyInfoSet.SgnTypeEnum.NotDefined, null);
                loaded.LoadFromXmlDoc(file);
                Assert.Equal(new[] { "Subjekt |CN=Novák & syn <podatelna>, O=Město", "Vydavatel |CN=Test CA" }, loaded.info.Info.ToArray());
            }
            finally
            {
                // The finally block removes the file even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
