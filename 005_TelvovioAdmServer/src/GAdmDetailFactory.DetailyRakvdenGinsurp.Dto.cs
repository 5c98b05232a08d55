// DTOs of the detail pieces in GAdmDetailFactory.DetailyRakvdenGinsurp.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GAdmDenikRakFunkcniMistoDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_do;
        public GDateTime dat_od;
    }

    public class GAdmEsuUrovenPristupuDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 ur_pri;
    }

    public class GAdmEvidencniObdobiDto : IGDto
    {
        public GInt16 aktivita;
        public GDateTime dat_od;
    }

    public class GAdmFunkcniMistoPovoleneIcoDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmIszrInterniSubjektDto : IGDto
    {
        public GInt32 ais;
        public GInt16 aktivita;
        public GString duvod_crv;
        public GInt16 iszr_ais;
        public GString ixs_cer;
        public GString ixs_cer_crv_cli;
        public GString ixs_cer_crv_srv;
        public GString ixs_cer_isep;
        public GString kod_orp_crv;
        public GString kod_pracoviste_crv;
        public GString ldb_crv;
        public GString ovm;
        public GString pdb_crv;
        public GString subjekt;
        public GInt16 update_password;
        public GString zkratka;
    }

}
