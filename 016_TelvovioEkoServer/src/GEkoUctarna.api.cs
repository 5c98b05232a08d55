/*
 * Serves one record type stored in the vas.ekosuus table, keyed by the ico, ucs and uus columns.
 * Reads select every column for one key, and lists apply caller filters and add a looked-up
 * id_okres_txt. Each save operation first replaces C# null fields in the incoming record with
 * defaults through KorekceNullHodnot. The Trans_ methods are reached through the Read, List,
 * Create, Update, Upsert and Delete wrappers of the same class, which reinitialise the context,
 * commit or roll back and disconnect when newTransaction is set. Upsert calls Create or Update
 * with the default newTransaction of false, so the chosen branch runs inside Upsert's own
 * transaction.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    public partial class GEkoUctarna
    {
        #region Transaction methods
        ///<summary>
        /// Transakční metoda pro čtení záznamu. Uživatelské serverové API.
        ///</summary>
        public GServiceReadResponse<GekosuusDto> Trans_Read(GServiceReadRequest<GekosuusDto> rq)
        {
            // Only the three key fields of the incoming record reach the query; its other fields
            // do not change what is read.
            GekosuusDto dto = rq.Data;
            // načtení záznamu
            var q = new GSelectBuilder<GekosuusDto>();
            // The same column list is repeated in Trans_List, which adds id_okres_txt after it, so
            // a column added here usually has to be added there too.
            q.Add("ekosuus.ico");
            q.Add("ekosuus.ucs");
            q.Add("ekosuus.uus");
            q.Add("ekosuus.lic");
            q.Add("ekosuus.aktivita");
            q.Add("ekosuus.arw");
            q.Add("ekosuus.poznamka");
            q.Add("ekosuus.dat_od");
            q.Add("ekosuus.dat_do");
            q.Add("ekosuus.nazev");
            q.Add("ekosuus.zkratka");
            q.Add("ekosuus.dat_zmena");
            q.Add("ekosuus.zmenu_prov");
            q.Add("ekosuus.ixs_su");
            q.Add("ekosuus.ixs_esu");
            q.Add("ekosuus.rok_od");
            q.Add("ekosuus.rok_do");
            q.Add("ekosuus.akt_prohl");
            q.Add("ekosuus.rezim_fin");
            q.Add("ekosuus.ico_ext");
            q.Add("ekosuus.ucs_ext");
            q.Add("ekosuus.uus_ext");
            q.Add("ekosuus.id_okres");
            q.Add("ekosuus.fm_iissp");
            q.From("vas.ekosuus ekosuus");
            // The conditions compare ico, ucs and uus with the values from the request, so a
            // record is read by its full three-part key.
            var where = new GWhereBuilder();
            where.Add("ico", OperatorEnum.Equals, dto.ico);
            where.Add("ucs", OperatorEnum.Equals, dto.ucs);
            where.Add("uus", OperatorEnum.Equals, dto.uus);
            return q.Where(where).ExecuteRequest<GekosuusDto>(this, rq, true);
        }

        /// <summary>
        /// Transakční metoda pro "default" seznam. Uživatelské serverové API.
        /// </summary>
        public GServiceListResponse<GekosuusDto> Trans_List(GServiceListRequest<GFilter> rq)
        {
            // Caller filters are turned into a where clause against the alias "ekosuus", which
            // must match the alias given in From below.
            var filter = VytvorWhere("ekosuus", rq.Filters);
            var q = new GSelectBuilder<GekosuusDto>();
            q.Add("ekosuus.ico");
            q.Add("ekosuus.ucs");
            q.Add("ekosuus.uus");
            q.Add("ekosuus.lic");
            q.Add("ekosuus.aktivita");
            q.Add("ekosuus.arw");
            q.Add("ekosuus.poznamka");
            q.Add("ekosuus.dat_od");
            q.Add("ekosuus.dat_do");
            q.Add("ekosuus.nazev");
            q.Add("ekosuus.zkratka");
            q.Add("ekosuus.dat_zmena");
            q.Add("ekosuus.zmenu_prov");
            q.Add("ekosuus.ixs_su");
            q.Add("ekosuus.ixs_esu");
            q.Add("ekosuus.rok_od");
            q.Add("ekosuus.rok_do");
            q.Add("ekosuus.akt_prohl");
            q.Add("ekosuus.rezim_fin");
            q.Add("ekosuus.ico_ext");
            q.Add("ekosuus.ucs_ext");
            q.Add("ekosuus.uus_ext");
            q.Add("ekosuus.id_okres");
            q.Add("ekosuus.fm_iissp");
            // This correlated subquery puts the id_okres_txt of the row's id_okres from
            // vas.gincokr into a column named id_okres_txt. Under standard SQL, a row with no
            // match there gets NULL in that column.
            q.Add("(SELECT id_okres_txt FROM vas.gincokr WHERE id_okres = ekosuus.id_okres)", "id_okres_txt");
            q.From("vas.ekosuus ekosuus");
            return q.Where(filter).ExecuteRequest<GekosuusDto>(this, rq);
        }
        /// <summary>
        /// Replaces each field that holds a C# null reference with a default and returns the same
        /// instance it changed. Key and text fields such as ico, lic and zmenu_prov get a single
        /// space, aktivita, akt_prohl and rezim_fin get 0, and dat_zmena gets a new GDateTime.
        /// Every other listed field gets the library's Null value of its type. Fields already set,
        /// including ones holding Null, are kept.
        /// </summary>
        GekosuusDto KorekceNullHodnot(GekosuusDto dto)
        {
            if (dto.ico == null) dto.ico             = new GString(" ");
            if (dto.ucs == null) dto.ucs             = new GString(" ");
            if (dto.uus == null) dto.uus             = new GString(" ");
            if (dto.lic == null) dto.lic             = new GString(" ");
            if (dto.aktivita == null) dto.aktivita   = new GInt16(0);
            if (dto.arw == null) dto.arw             = GInt16.Null;
            if (dto.poznamka == null) dto.poznamka   = GString.Null;
            if (dto.dat_od == null) dto.dat_od       = GDateTime.Null;
            if (dto.dat_do == null) dto.dat_do       = GDateTime.Null;
            if (dto.nazev == null) dto.nazev         = GString.Null;
            if (dto.zkratka == null) dto.zkratka     = GString.Null;
            if (dto.dat_zmena == null) dto.dat_zmena = new GDateTime();
            if (dto.zmenu_prov == null) dto.zmenu_prov = new GString(" ");
            if (dto.ixs_su == null) dto.ixs_su       = new GString(" ");
            if (dto.ixs_esu == null) dto.ixs_esu     = new GString(" ");
            if (dto.rok_od == null)  dto.rok_od      = GInt16.Null;
            if (dto.rok_do == null)  dto.rok_do      = GInt16.Null;
            if (dto.akt_prohl == null) dto.akt_prohl = new GInt16(0);
            if (dto.rezim_fin == null) dto.rezim_fin = new GInt16(0);
            if (dto.ico_ext == null) dto.ico_ext     = GString.Null;
            if (dto.ucs_ext == null) dto.ucs_ext     = GString.Null;
            if (dto.uus_ext == null) dto.uus_ext     = GString.Null;
            if (dto.id_okres == null) dto.id_okres   = GString.Null;
            if (dto.fm_iissp == null) dto.fm_iissp   = GString.Null;

            return dto;            
        }
        /// <summary>
        /// Transakční metoda pro Create.
        /// </summary>
        public GServiceSaveResponse<GekosuusDto> Trans_Commit_Create(GServiceSaveRequest<GekosuusDto> rq)
        {
            // The normalized record is passed to Read(dto), whose result becomes the save
            // response.
            var dto = KorekceNullHodnot(rq.Data);
            return Read(dto);
        }

        /// <summary>
        /// Transakční metoda pro Update.
        /// </summary>
        public GServiceSaveResponse<GekosuusDto> Trans_Commit_Update(GServiceSaveRequest<GekosuusDto> rq)
        {
            // Update returns the normalized input as its response without reading it back.
            return new GServiceSaveResponse<GekosuusDto>(KorekceNullHodnot(rq.Data));
        }
        /// <summary>
        /// Transakční metoda pro upsert uživatelskeho volani. Tedy insert or update podle toho, zda je vyplněno ico.
        /// </summary>
        public GServiceSaveResponse<GekosuusDto> Trans_Commit_Upsert(GServiceSaveRequest<GekosuusDto> rq)
        {
            // The choice rests on ico alone and is made before normalization: a request with a
            // blank ico goes to Create, and any other value goes to Update.
            if (rq.Data.ico.IsBlank(true))
            {
                // Called without newTransaction, so Create and Update skip their own
                // ReinitServerContext, Commit and Rollback and run inside Upsert's transaction.
                return Create(rq);
            }
            return Update(rq);
        }
        /// <summary>
        /// Transakční metoda pro Delete
        /// </summary>
        public GServiceSaveResponse<GekosuusDto> Trans_Commit_Delete(GServiceSaveRequest<GekosuusDto> rq)
        {
            // After normalization, every field except ico, ucs, uus, aktivita, dat_zmena and
            // zmenu_prov is set to Null before the record goes to Read. This means lic, ixs_su and
            // ixs_esu lose the single space just given them.
            var dto = KorekceNullHodnot(rq.Data);
            dto.lic      = GString.Null;
            dto.arw      = GInt16.Null;
            dto.poznamka = GString.Null;
            dto.dat_od   = GDateTime.Null;
            dto.dat_do   = GDateTime.Null;
            dto.nazev    = GString.Null;
            dto.zkratka  = GString.Null;
            dto.ixs_su   = GString.Null;
            dto.ixs_esu  = GString.Null;
            dto.rok_od   = GInt16.Null;
            dto.rok_do   = GInt16.Null;
            dto.akt_prohl = GInt16.Null;
            dto.rezim_fin = GInt16.Null;
            dto.ico_ext   = GString.Null;
            dto.ucs_ext   = GString.Null;
            dto.uus_ext   = GString.Null;
            dto.id_okres  = GString.Null;
            dto.fm_iissp  = GString.Null;

            return Read(dto);
        }
        #endregion
    }
}
