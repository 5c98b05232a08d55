// DTOs of the detail pieces in GAdmDetailFactory.DetailyWflcktpWflsozv.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmKategorieTypuPrilohyDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        /// <summary>
        /// The key; it is read-only on the form, and a new record gets it from GetMaxKtgTypPri.
        /// </summary>
        public GInt16 ktg_typ_pri;
        public GString ktg_typ_pri_txt;
        public GInt16 priz_arch_ver;
        /// <summary>
        /// The detail adds this as a mandatory field that is visible only on new records, where it
        /// defaults to 1.
        /// </summary>
        public GInt16 priz_gener;
        public GInt16 priz_ode_pri;
        public GInt16 priz_plat_ver;
        public GString zmenu_prov;
    }

    public class GAdmOperaceZpusobuZverejneniDto : IGDtoForSave
    {
        /// <summary>
        /// Each save method runs its DbTestExists duplicate check only when this flag has a value
        /// and is true; a null flag is saved as an existing record.
        /// </summary>
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_zpv;
        /// <summary>
        /// On a new record this is filled from the model's GetKtgZve.
        /// </summary>
        public GInt16 ktg_zve;
        public GInt16 operace;
        public GString pass_proxy;
        public GString pass_server;
        public GString pass_ws;
        public GString update_pass_proxy;
        public GString update_pass_server;
        public GString update_pass_ws;
        public GString zmenu_prov;
    }

    public class GAdmPisemnostProOperaciZpusobuZverejneniDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_typ;
        public GString ixs_typ_txt;
        public GString ixs_zpv;
        public GString ixs_zpv_txt;
        public GInt16 operace;
        public GString operace_txt;
        public GString zmenu_prov;
    }

    public class GAdmPracovniStaniceDto : IGDto
    {
        public GInt16 aktivita;
        /// <summary>
        /// A new workstation gets the current server time here.
        /// </summary>
        public GDateTime dat_od;
        public GDateTime dat_zmena;
        /// <summary>
        /// Locked once the record exists; on a new one it is locked only if the model already
        /// supplies an address.
        /// </summary>
        public GString ip_adr;
        /// <summary>
        /// Shown only when the model allows it and the licence check passes; a new record starts at
        /// 0.
        /// </summary>
        public GInt16 priz_restrict;
        public GString zmenu_prov;
    }

    public class GAdmPravniFormaISZRDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        /// <summary>
        /// Editable only on a new record whose model does not already hold a code.
        /// </summary>
        public GInt32 kod_pravni_formy;
        public GString nazev_prav_formy;
        public GString zmenu_prov;
    }

    public class GAdmSestavaProOperaciZpusobuZverejneniDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        public GString ixs_zpv;
        public GString ixs_zpv_txt;
        public GInt16 operace;
        public GString operace_txt;
        /// <summary>
        /// Part of the key with ixs_zpv and operace; all three are locked on an existing record.
        /// </summary>
        public GInt16 typ_ag;
        public GString typ_ag_txt;
        public GString zmenu_prov;
    }

}
