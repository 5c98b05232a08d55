/*
 * Gives running work named object parameters to get and set, setters for progress ratio and text,
 * and a cancel-request check.
 */
namespace Telvovio.Xrg.Interface {
    using Telvovio.General;
    
    
    public interface IGThreadState : IGObject {
        
        object GetParameter(string name);
        
        void SetParameter(string name, object val);
        
        void SetProcessingRatio(int processingRatio);
        
        void SetProcessingText(string processingText);
        
        void CheckCancelProcessingRequest();
    }
}
