// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinsvlaGinshvl.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmVaultDto : GGinsvauDto
    {
        public GString sab_acc_map;
        public GInt16 sab_acc_zpusob_ulozeni;
        public GInt16 update_sab_acc;
    }

    public class GAdmVlastnostDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GString ixs_vla;
        public GInt16 priz_pov;
    }

    public class GAdmVlastnostHodnotaReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmVlastnostObecnyObjektReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 poradi;
    }

    public class GAdmVlastnostTypDokumentuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GString ixs_typ_txt;
        public GInt16 typ_vps;
    }

    public class GAdmVlastnostTypObjektuReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString ico;
        public GInt16 typ_prirazeni;
        public GInt16 typ_vps;
    }

    /// <summary>Field names of the detail data, as the pieces name them (ToString gives the name).</summary>
    public enum GVaultReadDtoFieldNamesEnum
    {
        sab_acc,
        sab_acc_map,
    }

    /// <summary>Field names of the detail data, as the pieces name them (ToString gives the name).</summary>
    public enum GVlastnostHodnotaReadDtoFieldNamesEnum
    {
        dat_zmena,
        zmenu_prov,
        aktivita,
        ixs_vla,
        hovla,
    }

    /// <summary>Field names of the detail data, as the pieces name them (ToString gives the name).</summary>
    public enum GVlastnostObecnyObjektReadDtoFieldNamesEnum
    {
        poradi,
        nazev,
        dat_zmena,
        zmenu_prov,
        aktivita,
        sxs,
        ixs,
        typ_obj,
        ico,
    }

    /// <summary>Field names of the detail data, as the pieces name them (ToString gives the name).</summary>
    public enum GVlastnostReadDtoFieldNamesEnum
    {
        priz_pov,
        dat_zmena,
        zmenu_prov,
        aktivita,
        kod,
        ixs_vla,
    }

    /// <summary>Field names of the detail data, as the pieces name them (ToString gives the name).</summary>
    public enum GVlastnostTypDokumentuReadDtoFieldNamesEnum
    {
        dat_zmena,
        zmenu_prov,
        aktivita,
        ixs_typ,
        ixs,
        ico,
    }

    /// <summary>Field names of the detail data, as the pieces name them (ToString gives the name).</summary>
    public enum GVlastnostTypObjektuReadDtoFieldNamesEnum
    {
        typ_prirazeni,
        ixs,
        dat_zmena,
        zmenu_prov,
        aktivita,
        typ_vps,
        typ_obj,
        ico,
    }

    /// <summary>Whether the save rewrites the vault's sab_acc (GGinsvau.update_sab_acc: true is 1).</summary>
    public enum GAccessCodeUpdateTypeEnum
    {
        Update = 1,
    }

    /// <summary>How sab_acc is stored (GGinsvau.sab_acc_zpusob_ulozeni: 0 unchanged, 10 ~D~ without codes, 20 ~V~).</summary>
    public enum GSabAccEditModeEnum
    {
        Binary = 0,
        NotAssignable = 10,
    }
}
