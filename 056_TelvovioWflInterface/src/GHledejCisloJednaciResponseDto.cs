/*
 * Response wrapping the found records as an IList of GCisloJednaciDto; the property has no
 * initializer, so it stays null until the producer assigns it.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Nalezená čísla jednací.
    /// </summary>
    public class GHledejCisloJednaciResponseDto : IGDto
    {
        public IList<GCisloJednaciDto> CislaJednaci { get; set; }
    }

}
