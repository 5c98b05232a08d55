/*
 * Drives Acrobat through COM late binding: it opens the given file as a PDF document, writes to
 * Acrobat's JavaScript console, then shows the application window.
 */
using System;

namespace Telvovio.ToPDF.Support.Conversion
{
    /// <summary>
    /// class for working with AdobeReader
    /// </summary>
    public class GAdobeReaderWorker
    {

        public void PrinFileSilently(string filePath)
        {
            // If the ProgID is not registered, GetTypeFromProgID returns null and CreateInstance
            // throws.
            Type AcrobatAppType = Type.GetTypeFromProgID("AcroExch.App");
            dynamic AcrobatApp = Activator.CreateInstance(AcrobatAppType);

            Type AcrobatType = Type.GetTypeFromProgID("AcroExch.PDDoc");
            dynamic Document = Activator.CreateInstance(AcrobatType);

            Document.Open(filePath);

            // The JavaScript object belongs to the opened document, so this call must follow Open.
            var jsobj = Document.GetJSObject();
            jsobj.console.Show();
            jsobj.console.Clear();
            jsobj.console.println("Hello, Acrobat!");

            AcrobatApp.Show();
        }
    }
}
