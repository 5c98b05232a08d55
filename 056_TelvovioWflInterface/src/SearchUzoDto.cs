using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Mapovaní DTO pro SearchFreeInput ve " Val_168"                                  
    /// Final search DTO 
    /// </summary>
    public class SearchUzoDto
    {
        /// <summary>
        /// Text pro formulář
        /// </summary>
        public GString text { get; set; }

        /// <summary>
        /// Vrácení hodnoty UZO
        /// </summary>
        public GString uzo { get; set; }

        /// <summary>
        /// Css pro ikony searche
        /// </summary>
        public GString iconCSS { get; set; }

        /// <summary>
        /// Css pro colory čudliků
        /// </summary>
        public GString colorCSS { get; set; }
    }
}
