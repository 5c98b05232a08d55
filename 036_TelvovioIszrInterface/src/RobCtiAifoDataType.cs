/*
 * Holds one local Aifo value; RobCtiAifoTypeZadost carries it as RobCtiAifoData.
 */
namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public partial class RobCtiAifoDataType {
        
        public LokalniAifoType Aifo { get; set; }
    }
}
