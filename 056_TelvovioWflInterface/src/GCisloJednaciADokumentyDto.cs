/*
 * Pairs one GCisloJednaciDto with a list of GWflspidDto records so that both can travel together
 * as a single IGDto.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GCisloJednaciADokumentyDto : IGDto
    {
        public GCisloJednaciDto CisloJednaci { get; set; }
        public IList<GWflspidDto> Documents { get; set; }
    }
}
