using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filtr pro vyhledání čísla jednacího
    /// </summary>
    public class GHledejCisloJednaciRequestDto : IGDto
    {
        /// <summary>
        /// Čtyřpísmenná zkratka deníku
        /// </summary>
        public GString Denik { get; set; } 
        /// <summary>
        /// Rok
        /// </summary>
        public GInt16 Rok { get; set; }
        /// <summary>
        /// Pořadové číslo u jednacího čísla.
        /// </summary>
        public GInt32 PoradoveCislo { get; set; }
    }
}
