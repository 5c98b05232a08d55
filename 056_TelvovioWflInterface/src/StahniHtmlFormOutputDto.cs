/*
 * Returns an encoded HTML form with its form data; CodedHTMLFormDto pairs base64 data with the
 * form record, which is typed any for TypeScript.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class StahniHtmlFormOutputDto : Telvovio.General.IGDto
    {
        public GString codedHTML { get; set; }
        
        public CodedHTMLFormDto formData { get; set; }
    }
    public class CodedHTMLFormDto : Telvovio.General.IGDto
    {
        
        public GString base64Data { get; set; }

        [GTypeScript(Type = "any")]
        public GWflsfskDto WflsfskDto{ get; set; }
    }
}
