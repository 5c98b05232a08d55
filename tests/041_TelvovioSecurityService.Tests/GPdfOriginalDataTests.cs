/*
 * Signs a one-page PDF built with PdfPig as PAdES, then checks that GPdfOriginalData gives back
 * the bytes as they were before signing.
 */
using System;
using System.IO;
using System.Linq;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    // GPdfOriginalData: the revision of a signed PDF that its signature covers.
    public class GPdfOriginalDataTests
    {
        [Fact]
        public void GetOriginalData_SignedPdf_GivesTheSignedRevision()
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4).AddText("Rozhodnuti c. 55", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
            byte[] page = builder.Build();
            using (MemoryStream pdf = new MemoryStream())
            {
                pdf.Write(page, 0, page.Length);
                GCertificate cert = CadesAsicTests.Signer("PDF original data signer", true);
                // Signs the stream in place; if signing fails, errorText becomes the assertion
                // message.
                Assert.True(new GPdfSignSupport(null, new GDocConvLog()).SignPAdES(pdf, new[] { cert }, DateTime.UtcNow, GHashAlgEnum.SHA256, "", null, null, out int _, out string errorText), errorText);

                // Signing leaves the position elsewhere, so the stream is rewound before reading.
                pdf.Position = 0;
                byte[] original = new GPdfOriginalData().GetOriginalData(pdf, 0);
                // Only the first page.Length bytes are compared, so the unsigned file must come
                // back unchanged at the start of the result.
                Assert.Equal(page, original.Take(page.Length).ToArray());
            }
        }
    }
}
