/*
 * Builds the list of mailboxes of types 0, 10 and 20 as a GDataList. Request filters become WHERE
 * conditions through GWhereBuilder, and only the mailbox and aktivita filters are accepted.
 * Outside the admin phase, the rows are limited to the session's ixs_su. The SQL already holds a
 * WHERE clause, so the extra conditions are joined with AND. After loading, the method sets the
 * object type, access right, detail form, caption and key field.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Pomocné funkce pro zpracování sestav
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {

        /// <summary>
        /// Funkce vraci seznam ginsmbx_mail pro GINIS
        /// </summary>
        /// <typeparam name="TFilterId">Seznam ID filtrů</typeparam>
        /// <param name="a_pozadavek">Pročislo požadavku</param>
        /// <returns>Vraci seznam ginsmbx_mail</returns>
        GDataList Make_seznam_ginsmbx_mail<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // The LEFT JOIN keeps mailboxes whose zmenu_prov has no ginszmp row; zmenu_provedl is
            // then null. The fixed WHERE on typ_mbx is the reason later conditions begin with AND.
            string sql = @"SELECT ginsmbx.mailbox			mailbox,
                         ginsmbx.ixs_su			    ixs_su,
		                 ginsmbx.server_name		server_name,
		                 ginsmbx.port				port,
		                 ginsmbx.nazev				nazev,
		                 ginsmbx.poznamka			poznamka,
		                 ginsmbx.aktivita			aktivita,
                         ginsmbx.dat_zmena          dat_zmena,
                         ginszmp.nazev_ref          zmenu_provedl
                    FROM vas.ginsmbx		ginsmbx
                    LEFT JOIN vas.ginszmp ginszmp ON ginsmbx.zmenu_prov = ginszmp.ixs_zmp
                WHERE (typ_mbx = 10 OR typ_mbx = 20 OR typ_mbx = 0)
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            //Nastaveni filtramil
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                // The enum member's name is used as the switch label. For example, a member named
                // aktivita matches the case "aktivita".
                string filterId = filtr.FilterId.ToString();
                GWhere wher = new GWhere(filtr);

                switch (filterId)
                {
                    case "aktivita":
                    case "mailbox":
                    {
                        // The column is qualified with the ginsmbx table, giving ginsmbx.aktivita
                        // or ginsmbx.mailbox, so it cannot clash with the joined ginszmp table.
                        wher.Column = "ginsmbx." + filtr.FilterId;
                        whereBuilder.Add(wher);
                        break;
                    }
                    default:
                    {
                        // Any other filter id stops the whole request with an exception instead of
                        // being ignored.
                        throw new GNotImplementedException(21300431, 21300104, filterId);
                    }
                }
            }

            if (!GAdmUtils.IsAdmFaze(ServerContext))
            {
                // Users outside the admin phase see only the mailboxes of their own session's
                // ixs_su.
                whereBuilder.Add(new GWhere("ginsmbx.ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu));
            }

            //Pokud se vytvoril where cast podminky, tak pridam where k sql dotazu
            if (whereBuilder.Count > 0)
            {
                // AND continues the fixed typ_mbx condition. Its parenthesised OR list keeps the
                // added conditions from binding to only one alternative.
                sql += $" AND {whereBuilder.WhereQM}";
            }

            //Poslani dat
            GDataList dataList = MakeDataListFromSqlSelect(21300325, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //Parametry seznamu
            dataList.list_description.list_name = a_pozadavek.list_name;
            // The object type is set before Make_DataAccessRight, which reads it on the next line.
            dataList.list_description.typ_obj = (short)GGincobjEnumShort.GinsmbxMail;
            dataList.list_description.data_right = Make_DataAccessRight(dataList.list_description.typ_obj);
            dataList.list_description.detail_name = "detail_ginsmbx_mail";
            dataList.list_description.list_caption = this.GetResourceText(21300204);

            //Tady nastavuji captiony, tlacitka, vlastnosti a ostatni
            var fieldsCaption = new Dictionary<string, string>();
            dataList.SetCaptions(fieldsCaption, a_pozadavek.list_name, "ginsmbx");

            // Each row is identified by mailbox alone.
            dataList.list_description.list_pk_fields.Add("mailbox");
            return dataList;
        }



    }
}
