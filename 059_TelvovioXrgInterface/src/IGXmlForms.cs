/*
 * One operation taking a temporary directory and a form type; its server class is named by string.
 */
namespace Telvovio.Xrg.Interface {
    using Telvovio.General;
    
    
    [ActivatedObjectAttribute("Telvovio.Xrg.Server.GXmlFormsApplicationLogic")]
    public interface IGXmlForms {
        
        void XmlFormToDb(string tmpDir, string formType);
    }
}
