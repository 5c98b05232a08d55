// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinsaivGinskey.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// One IGDto shape serves both directions, holding aiv_poskyt, aktivita and ico, with no
    /// separate Read or Save form.
    /// </summary>
    public class GAdmOcrVytezovacDto : IGDto
    {
        public GInt16 aiv_poskyt;
        public GInt16 aktivita;
        public GString ico;
    }

    /// <summary>
    /// The Read shapes in this file carry only aktivita, and their Save partners declare only
    /// NewRecord, so no column value has a typed slot on the save side.
    /// </summary>
    public class GAdmPovolenySpisovyUzelFunkceReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmPovolenySpisovyUzelFunkceSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmPristupovyKlicMistnostiReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmPristupovyKlicMistnostiSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmPristupovyKlicReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmPristupovyKlicSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmPristupovyKlicSegmentuReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmPristupovyKlicSegmentuSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    /// <summary>
    /// This shape has no Save partner. It holds eight GInt16 members: aktivita, five priz_ flags,
    /// typ_ltv and typ_viz_podpis.
    /// </summary>
    public class GAdmSablonaElektronickychPodpisuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 priz_edit_text;
        public GInt16 priz_kvcrt;
        public GInt16 priz_podpis;
        public GInt16 priz_ts;
        public GInt16 priz_znacka;
        public GInt16 typ_ltv;
        public GInt16 typ_viz_podpis;
    }

}
