/*
 * Declares a processing object with Initialize, taking an asynchronous flag, and Release. It is
 * configured through string parameters set singly or from an XmlNode, and offers progress, text
 * and error queries plus CancelProcessing with a wait in seconds. Recognize through GetExample
 * take no arguments, so their inputs must already be on the object, for example through
 * SetParameter.
 */
namespace Telvovio.Xrg.Interface {
    using Telvovio.General;
    using System.Xml;
    
    
    [ActivatedObjectAttribute("Telvovio.Xrg.Server.GXrgApplicationLogic")]
    public interface IGXrg {
        
        void Initialize(bool asynchronousProcessing);
        
        void Release();
        
        string GetParameter(string parameterName);
        
        void SetParameter(string parameterName, string parameterValue);
        
        void SetParameters(XmlNode parameters);
        
        string GetProcessingError();
        
        bool IsProcessing();
        
        void CancelProcessing(int secondsToWait);
        
        int GetProcessingRatio();
        
        string GetProcessingText();
        
        void Recognize();
        
        void Validate();
        
        void Import();
        
        void Export();
        
        void TransferToRda();
        
        void Transform();
        
        void GetSchema();
        
        void GetDescription();
        
        void GetExample();
    }
}
