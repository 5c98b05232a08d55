// DTOs of the detail pieces in GAdmDetailFactoryGindsfu.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GSkupinaFunkciClenDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
    }

}
