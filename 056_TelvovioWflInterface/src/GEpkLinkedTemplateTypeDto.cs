using System;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Navázaný úkon šablony: název, typ požadavku (závazný úkon) a funkce.
    /// </summary>
    [Serializable]
    public class GEpkLinkedTemplateTypeDto
    {
        public string ssa_nazev { get; set; }
        public string sro_typ { get; set; }
        public string ixs_fun_nazev { get; set; }
    }
}
