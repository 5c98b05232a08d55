/*
 * Wraps one RobCtiAifoDataType; without XML attributes, serializers use default element names.
 */
namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public partial class RobCtiAifoTypeZadost {
        
        public RobCtiAifoDataType RobCtiAifoData { get; set; }
    }
}
