namespace Telvovio.Iszr.Interface {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    public partial class MistoTypeMistoCr {
    }
}
