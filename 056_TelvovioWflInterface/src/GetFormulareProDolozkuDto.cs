/*
 * Returns form records with a clause form id; retForms is typed any for TypeScript.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class GetFormulareProDolozkuDto : IGDto
    {
        [GTypeScript(Type = "any")]
        public List<GWflsfskDto> retForms { get; set; }

        public GString ixsFskDolozky { get; set; }
        
    }
}
