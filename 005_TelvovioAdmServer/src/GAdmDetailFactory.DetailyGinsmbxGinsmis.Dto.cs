// DTOs of the detail pieces in GAdmDetailFactory.DetailyGinsmbxGinsmis.cs: the types its Make_/Save_ methods name (TDtoResp/TDtoReq, the
// full data they test), with the members those methods read and set.

using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The Read shape has seventeen members. Its Save partner keeps only change_passwd, login_txt,
    /// password_map, pdb1, pdb2, priz_ba and zpusob_ulozeni_hesla next to NewRecord.
    /// </summary>
    public class GAdmMailSchrankaReadDto : IGDto
    {
        public GInt16 aktivita;
        public GInt16 change_passwd;
        public GString db_name;
        public GString ixs_su;
        public GString login_txt;
        public GString password_map;
        public GString pdb;
        public GString pdb1;
        public GString pdb2;
        public GInt16 port;
        public GInt16 priz_automat;
        public GInt16 priz_ba;
        public GInt16 priz_ssl;
        public GString servername32;
        public GString typ_db;
        public GInt16 typ_mbx;
        public GInt16 zpusob_ulozeni_hesla;
    }

    /// <summary>
    /// Members absent here, such as pdb, port, servername32 and typ_mbx, have no typed slot in a
    /// save request, even though the Read shape returns them.
    /// </summary>
    public class GAdmMailSchrankaSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
        public GInt16 change_passwd;
        public GString login_txt;
        public GString password_map;
        public GString pdb1;
        public GString pdb2;
        public GInt16 priz_ba;
        public GInt16 zpusob_ulozeni_hesla;
    }

    /// <summary>
    /// GAdmSlozkaSkReadDto has no Save partner. Each of the other Read shapes in this file is
    /// paired with a Save shape that declares only NewRecord.
    /// </summary>
    public class GAdmSlozkaSkReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmSpisovnaKategorieDokumentuReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmSpisovnaKategorieDokumentuSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

    public class GAdmTrasaProTypDokumentuReadDto : IGDto
    {
        public GInt16 aktivita;
    }

    public class GAdmTrasaProTypDokumentuSaveDto : IGDtoForSave
    {
        public GBoolean NewRecord { get; set; }
    }

}
