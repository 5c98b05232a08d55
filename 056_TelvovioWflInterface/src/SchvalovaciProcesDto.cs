/*
 * Two plain property classes: IxsTypDto pairs a type string with a read-only flag, and
 * SchvalovaciProcesDto holds one IxsTypDto beside its own string, flag and short-integer
 * properties.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class IxsTypDto
    {
        public GString  ixs_typ         { get; set; }
        public GBoolean read_only       { get; set; }

        public IxsTypDto()
        {
            
        }
    }

    public class SchvalovaciProcesDto : IGDto, IGWflMinimalDetailDto
    {
        public GString      ixp                         { get; set; }
        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns it, and
        /// reading ixs_typ or read_only through it before then throws.
        /// </summary>
        public IxsTypDto    ixs_typ_dto                 { get; set; }
        public GString      proces                      { get; set; }
        public GString      kategorie                   { get; set; }
        public GBoolean     schvalen                    { get; set; }
        public GBoolean     stupen_schvaleni_enable     { get; set; }
        public GInt16       PrizRsp                     { get; set; }
        public GString      IxbElPrilohy                { get; set; }

        public SchvalovaciProcesDto()
        {
        }
    }
}
