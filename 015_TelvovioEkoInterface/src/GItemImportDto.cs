/*
 * A single import entry made of a value, its database column name and a display caption.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GItemImportDto : IGDto
    {
        public GString Value { get; set; }
        public GString DBName { get; set; }
        public GString Caption { get; set; }
    }
}
