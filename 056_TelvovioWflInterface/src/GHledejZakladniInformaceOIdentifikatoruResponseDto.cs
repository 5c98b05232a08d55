/*
 * Response returning a list of GZakladniInformaceOIdentifikatoruDto entries together with one
 * FazeAktualni string; the list stays null unless the producer assigns it.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GHledejZakladniInformaceOIdentifikatoruResponseDto : IGDto
    {
        public IList<GZakladniInformaceOIdentifikatoruDto> IdentifikatorInfo { get; set; }

        /// <summary>
        /// Aktuální fáze.
        /// </summary>
        public GString FazeAktualni { get; set; }
    }
}
