/*
 * Builds the detail response for one event record, with its login-log data joined in.
 * MakeDetailResponse first loads the base record into a response. For an existing record, the code
 * then reads a row from vas.ginllog that matches the record's log_por_cislo. It copies that row
 * into the read DTO, looks up display names for the codes, and appends the values as extra fields
 * with explicit types. Last, it sets the mandatory, visible and read-only flags, so evn_por_cislo
 * can be edited only on a new record that has no number yet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server {
    /// <summary>
    /// Factory pro transformaci dat z DB do DTO a DataDetail objektů ADM a naopak. 
    ///
    /// GGD = General.GDetail
    /// </summary>
    /// <typeparam name="TDtoResp">Typ dat Ginis DTO pro Response - Datový DTO objekt. Např. GWfldcftDto</typeparam>
    /// <typeparam name="TDtoReq">Typ dat Ginis DTO pro Request - Datový DTO objekt. Např. GWfldcftDto</typeparam>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
    where TDtoResp : class, IGDto, new()
    where TDtoReq : class, IGDto, new()
    {        
        #region *** Serverové metody ***

        // přehledy

        // ginsevn_full - Přehled událostí řízení (fullscreen nad proc_dok)
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsevn_full(GDetailRequest<TDtoReq> a_pozadavek) {
            GGinsevn ginsevn = new GGinsevn();
            // The ginsevn instance is kept in a local variable because the evn_por_cislo check at
            // the end reads it after this call.
            GDetailResponse<TDtoResp, TDtoReq> detail_response = MakeDetailResponse(a_pozadavek, ginsevn, new List<string>(new string[] { "proces_txt" }));

            // Only an existing record has stored data to join, so a new record skips all the
            // lookups.
            if (!a_pozadavek.priz_new) {
                // The as-cast yields null when the full data is of any other type, and then no
                // extra fields are added.
                GTraProUdalostReadDto dtoReadData = detail_response.detail_full_data as GTraProUdalostReadDto;
                if (dtoReadData != null) {
                    var rd = new GWhereBuilder();
                    // The where builder filters by the record's log number, and its Where text is
                    // appended to the SQL below.
                    rd.Add("ginllog.log_por_cislo", OperatorEnum.Equals, dtoReadData.log_por_cislo);

                    // FillDto returns a list, and only its first row is used, so if several log
                    // rows match, the rest are ignored.
                    var ls = FillDto<GGinllogDto>("SELECT ginllog.ixs_fun, ginllog.ixs_ref, ginllog.dat_login, ginllog.dat_logout, ginllog.ip_adr, ginllog.login_win, ginllog.login_uziv, ginllog.revize, ginllog.faze" +
                        " FROM vas.ginllog ginllog" +
                        " WHERE " + rd.Where);

                    // With no matching log row, no fields are added, and the type loops below,
                    // which rely on those fields existing, are skipped as well.
                    if (ls.Count > 0) {
                        dtoReadData.ixs_fun = ls[0].ixs_fun;
                        // Each DbSelectGString call returns one value from a parameterised query,
                        // here the name that matches the code just copied.
                        dtoReadData.ixs_fun_txt = Database.DbSelectGString(33000836, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
                            new { ixs_fun = ls[0].ixs_fun });

                        dtoReadData.ixs_ref = ls[0].ixs_ref;
                        dtoReadData.ixs_ref_txt = Database.DbSelectGString(33000837, "SELECT nazev FROM vas.ginsref WHERE ixs_ref = :ixs_ref",
                            new { ixs_ref = ls[0].ixs_ref });

                        dtoReadData.dat_login = ls[0].dat_login;
                        dtoReadData.dat_logout = ls[0].dat_logout;
                        dtoReadData.ip_adr = ls[0].ip_adr;
                        dtoReadData.login_uziv = ls[0].login_uziv;
                        dtoReadData.login_win = ls[0].login_win;
                        dtoReadData.revize = ls[0].revize;
                        dtoReadData.faze = ls[0].faze;

                        // ktg_evn and res_evn come from the base record, not the log row, yet
                        // their texts are filled in only when a log row was found.
                        dtoReadData.ktg_evn_txt = Database.DbSelectGString(33000839, "SELECT ktg_evn_txt FROM vas.gincevn WHERE ktg_evn = :ktg_evn", 
                            new { ktg_evn = dtoReadData.ktg_evn });

                        dtoReadData.res_evn_txt = Database.DbSelectGString(33000840, "SELECT res_evn_txt FROM vas.gincrvn WHERE res_evn = :res_evn", 
                            new { res_evn = dtoReadData.res_evn });

                        // Cizí tabulka, připojení dat
                        detail_response.AddField("ixs_fun", dtoReadData.ixs_fun, 21300147);
                        detail_response.AddField("ixs_ref", dtoReadData.ixs_ref, 21300148);

                        detail_response.AddField("dat_login", dtoReadData.dat_login, 33000005);
                        detail_response.AddField("dat_logout", dtoReadData.dat_logout, 33000006);
                        detail_response.AddField("ip_adr", dtoReadData.ip_adr, 33000007);
                        detail_response.AddField("login_uziv", dtoReadData.login_uziv, 21300237);
                        detail_response.AddField("login_win", dtoReadData.login_win, 21300238);
                        detail_response.AddField("revize", dtoReadData.revize, 33000009);
                        detail_response.AddField("faze", dtoReadData.faze, 33000008);

                        // nastavení datových typů
                        string[] typeFieldsString = { "ixs_fun", "ixs_ref", "ip_adr", "login_uziv", "login_win", "revize", "faze" };
                        foreach (string field in typeFieldsString) {
                            // Find returns the first field with that name, which exists because
                            // AddField added it above, so the lookup does not come back null.
                            detail_response.detail_fields.Find(f => f.field_name == field).field_type = TypeCode.String;
                            detail_response.detail_fields.Find(f => f.field_name == field).field_base_type = GFieldBaseType.GetFieldBaseType(TypeCode.String);
                        }

                        string[] typeFields = { "dat_login", "dat_logout" };
                        foreach (string field in typeFields) {
                            detail_response.detail_fields.Find(f => f.field_name == field).field_type = TypeCode.DateTime;
                            detail_response.detail_fields.Find(f => f.field_name == field).field_base_type = GFieldBaseType.GetFieldBaseType(TypeCode.DateTime);
                        }
                    }
                }
            }

            // neměnit
            detail_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new) detail_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            detail_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // An existing record's number is fixed and cannot be edited.
            if (!a_pozadavek.priz_new) {
                detail_response.SetFieldsReadOnly(true, "evn_por_cislo");
            } else {
                detail_response.SetFieldsReadOnly(false, "evn_por_cislo");
                // A new record keeps the number editable unless ginsevn already holds a value for
                // it.
                if (ginsevn.evn_por_cislo.HasValue()) detail_response.SetFieldsReadOnly(true, "evn_por_cislo");
            }

            return detail_response;
        }

        #endregion
    }
}
