using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Mapovaní DTO pro SearchInputSelect ve " Val_168"                                  
    /// Search final DTO 
    /// </summary>
    public class SearchInputDto : IGDto
    {
        /// <summary>
        /// Text (Caption)
        /// </summary>
        public GString caption { get; set; }

        /// <summary>
        /// Hodnota pro enum, nebo jiné
        /// </summary>
        public GInt32 value { get; set; }
    }
}
