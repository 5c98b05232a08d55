// DTOs of the detail pieces in GAdmDetailFactory.sgpg.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Plain data carriers for loading and saving detail records. The read shapes implement IGDto
    /// and hold only public fields of the G wrapper types. The save shapes implement IGDtoForSave
    /// and share one member, the NewRecord property. GDenikSslDto is the one type here that is a
    /// save shape and also carries data fields, including a nested array. No type has any
    /// behaviour: callers fill and read the members directly.
    /// </summary>
    public class GAdmTrasaWorkflowReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ixs_tra;
        public GInt16 priz_edit;
        public GInt16 priz_pov;
        public GInt16 priz_pov_porad;
        public GInt16 typ_tra;
    }

    public class GAdmUrlAdresaDalsiInformaceFazeReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    /// <summary>
    /// Holds nothing but NewRecord, so a save through this type carries only whether the record is
    /// new.
    /// </summary>
    public class GAdmUrlAdresaDalsiInformaceFazeSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmUrovenPristupuOsobyReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

    public class GAdmUrovenPristupuOsobySaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GDenikSslDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        /// <summary>
        /// This is an array and may be null or empty; nothing here creates or sizes it.
        /// </summary>
        public GExterniIdentifikaceDto[] externi_identifikace;
        public GInt16 priz_automatic_rok;
        public GString sslden;
    }

    public class GProgramovaFazeReadDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GString faze;
        public GString faze_adr;
        public GString faze_exe;
        public GString faze_txt;
        public GInt16 faze_typ;
    }

    public class GProgramovaFazeSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
