// DTOs of the detail pieces in GAdmDetailFactory.GWflsdis.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    public class GEleServerDiskReadDto : IGDto
    {
        public GInt16 aktivita;
        public GString db_name;
        public GInt32 files_max;
        public GInt16 is_mirror;
        public GInt16 mirror_typ_srv;
        public List<GParametrUloziste> parametry_alt_uloziste;
        public List<GParametrUloziste> parametry_uloziste;
        public GInt16 path_free;
        public GInt16 path_used;
        public GInt16 priz_ro;
        public GString servername32;
        public GString typ_db;
        public GInt16 typ_srv;
        public GInt16 typ_zip;
    }

    public class GEleServerDiskSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public List<GParametrUloziste> parametry_alt_uloziste;
        public List<GParametrUloziste> parametry_uloziste;
    }

}
