using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Documents;


namespace Telvovio.Wfl.Interface
{
    /// <gboCons addCons="1907310801" addConsClient="1907310802">
    /// <gboDto comment="Naplnění a získání seznamu podúkonů pro Ele" 
    /// />
    /// </gboCons>
    public class GWflNaplnEleFromIxpResponsetDto : IGDto
    {
        /// <summary>
        /// GTypeScript(Type = "any") types this DataSet as any in the generated TypeScript.
        /// </summary>
        [GTypeScript(Type = "any")]
        public GDocumentDataSet Ds;
    }
    /// <gboCons addCons="1907310801" addConsClient="1907310802">
    /// <gboDto comment="Naplnění a získání seznamu podúkonů pro Ele" 
    /// />
    /// </gboCons>
    public class GWflNaplnEleFromIxpRequestDto : IGDto
    {
        /// <summary>
        /// These are public fields rather than properties, unlike most of the DTOs in this folder.
        /// </summary>
        public GString Ixp;
        public GString Prefix;
        /// <summary>
        /// The caller's DataSet is passed in and returned in the response.
        /// </summary>
        [GTypeScript(Type = "any")]
        public GDocumentDataSet Ds;
        /// <summary>
        /// Podrizene is a boolean wrapper, so it can also be left unset.
        /// </summary>
        public GBoolean Podrizene;
        public GString DuvodUcel;
    }
    /// <summary>
    /// This response has no gboCons block, unlike the others.
    /// </summary>
    public class GWflNaplnEleResponsetDto : IGDto
    {
        [GTypeScript(Type = "any")]
        public GDocumentDataSet Ds;
    }
    /// <gboCons addCons="1907310801" addConsClient="1907310802">
    /// <gboDto comment="Naplnění a získání seznamu podúkonů pro Ele" 
    /// />
    /// </gboCons>
    public class GWflNaplnEleRequestDto : IGDto
    {
        /// <summary>
        /// Instead of a bare Ixp, this request carries a whole GWflspidDto, and it adds Current as
        /// a timestamp.
        /// </summary>
        public GWflspidDto WflspidDto;
        public GString Prefix;
        [GTypeScript(Type = "any")]
        public GDocumentDataSet Ds;
        public GBoolean Podrizene;
        public GString DuvodUcel;
        /// <summary>
        /// Current is a separate date value from the DatZmena used elsewhere.
        /// </summary>
        public GDateTime Current;
    }
}
