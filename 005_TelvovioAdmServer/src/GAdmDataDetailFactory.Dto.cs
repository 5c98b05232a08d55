// DTOs of the detail pieces in GAdmDataDetailFactory.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// A table appears here in up to three shapes over the same base DTO: a plain one and a Read
    /// one that add no members, and a Save one that adds NewRecord. Because the plain and Read
    /// shapes are empty, a column changed on GGinsbudDto changes all three.
    /// </summary>
    public class GAdmBudovaDto : GGinsbudDto
    {
    }

    public class GAdmBudovaReadDto : GGinsbudDto
    {
    }

    /// <summary>
    /// Every class in these files that implements IGDtoForSave declares NewRecord as an
    /// auto-property, while the extra columns elsewhere are public fields.
    /// </summary>
    public class GAdmBudovaSaveDto : GGinsbudDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmDenikSslStrediskoSpisovychUzluReadDto : GSslvrstDto
    {
    }

    public class GAdmDenikSslStrediskoSpisovychUzluSaveDto : GSslvrstDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmFunkcniMistoSpisovnaDto : GSpivspiDto
    {
    }

    public class GAdmFunkcniMistoSpisovnaReadDto : GSpivspiDto
    {
        /// <summary>
        /// The Read shape adds ixs_fun_txt and ixs_spi_txt to the base columns. Its Save partner
        /// declares neither, so a save request typed by that shape has no slot for them.
        /// </summary>
        public GString ixs_fun_txt;
        public GString ixs_spi_txt;
    }

    public class GAdmFunkcniMistoSpisovnaSaveDto : GSpivspiDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmMistnostDto : GGinsmisDto
    {
    }

    public class GAdmMistnostReadDto : GGinsmisDto
    {
        /// <summary>
        /// navazane_spisovny is an array of GAdmNavazaneSpisovnyDto in both the Read and the Save
        /// shape, so the same list can go out in a detail and come back in a save. A null array and
        /// an empty one are distinct values here.
        /// </summary>
        public GAdmNavazaneSpisovnyDto[] navazane_spisovny;
    }

    public class GAdmMistnostSaveDto : GGinsmisDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GAdmNavazaneSpisovnyDto[] navazane_spisovny;
    }

    public class GAdmSegmentBudovyDto : GGinssbuDto
    {
    }

    public class GAdmSegmentBudovyReadDto : GGinssbuDto
    {
    }

    public class GAdmSegmentBudovySaveDto : GGinssbuDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmSpisovnaDto : GSpisspiDto
    {
    }

    public class GAdmSpisovnaMistnostDto : GSpivmisDto
    {
    }

    public class GAdmSpisovnaMistnostReadDto : GSpivmisDto
    {
    }

    public class GAdmSpisovnaMistnostSaveDto : GSpivmisDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmSpisovnaReadDto : GSpisspiDto
    {
    }

    public class GAdmSpisovnaSaveDto : GSpisspiDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GProgramovaInstanceDto : GGinsinsDto
    {
    }

    public class GProgramovaInstanceReadDto : GGinsinsDto
    {
    }

    public class GProgramovaInstanceSaveDto : GGinsinsDto, IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
