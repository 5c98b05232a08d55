/*
 * Pairs a list of GGinsesuPolDto items with one ixp value, the two inputs PrevednaDataTableGDPR
 * takes.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Esu.Interface
{
    public class GGinsesuPolZalogujGDPRDto : IGDto
    {
        public IList<GGinsesuPolDto> seznam;

        public GString ixp;
    }
}
