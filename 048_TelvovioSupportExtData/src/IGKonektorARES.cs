namespace Telvovio.Support.ExtData
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    /// <summary>
    /// Rozhraní objektu <see cref="N:Telvovio.Support.ExtData.GKonektorARES" />.
    /// </summary>
    [ActivatedObject("Telvovio.Support.ExtData.GKonektorARES")]
    public interface IGKonektorARES : IGAppLogicExternal
    {
        /// <summary>Ekonomický subjekt podle IČO.</summary>
        GEkonomickySubjektByICOResponse EkonomickySubjektByICO(GEkonomickySubjektByICORequest request);
        
        /// <summary>Ekonomický subjekt v RES podle IČO.</summary>
        GEkonomickySubjektResByICOResponse EkonomickySubjektResByICO(GEkonomickySubjektResByICORequest request);
    }
}
