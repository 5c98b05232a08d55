/*
 * Wraps a list of GItemImportDto. The list is created empty, so items is never null unless a
 * caller assigns null.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GListItemImportDto : IGDto
    {
        public List<GItemImportDto> items { get; set; } = new List<GItemImportDto>();
    }
}
