/*
 * Extends GEntitaVeSpiBaseDto with an identifier, an object type defaulting to
 * TypWflObjektu.neurceno, a description, a GVypujceniDto that starts null, and the forma value.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GEntitaKVypujceniInfoDto : GEntitaVeSpiBaseDto
    {

        public GString ixs { get; set; } = GString.Null;

        public TypWflObjektu typObjektu { get; set; } = TypWflObjektu.neurceno;

        public GString popis { get; set; } = GString.Null;

        public GVypujceniDto vypujceniInfo { get; set; }

        public TypFormyDokumentu forma { get; set; }
    }
}
