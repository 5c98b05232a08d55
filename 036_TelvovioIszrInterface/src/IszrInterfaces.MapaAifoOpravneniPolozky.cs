namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    public interface IszrUlozMapaAifoBinding {
        
        /// <remarks/>
        IszrUlozMapaAifoResponseType IszrUlozMapaAifo(IszrUlozMapaAifoType parametry);
    }
    
    /// <remarks/>
    public interface IszrVypisOpravneniPolozkyBinding {
        
        /// <remarks/>
        IszrVypisOpravneniPolozkyResponseType IszrVypisOpravneniPolozky(IszrVypisOpravneniPolozkyType parametry);
    }
}
