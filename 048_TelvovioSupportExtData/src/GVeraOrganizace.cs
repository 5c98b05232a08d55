/*
 * Searches for organizations through the organizace-hledej method of the base call, with the same
 * flow as the person search. Public search fields, set directly or with NastavVsechno, become
 * request elements in ZpracujPolozky, and Url reads the endpoint from the database parameter
 * gin_esu_ovvera1. Hledej sends the request, checks the reply status and maps the reply into a
 * typed table. Each output row joins the basic and residence rows at the same position.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
    public class GVeraOrganizace : GVera
    {
        /// <summary>
        /// Fields left null or IsNull are not sent, so only the fields a caller sets act as
        /// criteria.
        /// </summary>
        public GString id_subject;                    // string, not null, ID subjektu
        public GString subject_type;                  // string, not null, Druh evidovaného subjektu
        public GString name;                          // string, not null, Název
        public GString official_name;                 // string, null, Oficiální název
        public GString company_id;                    // string, not null, IČ
        public GString sector;                       // 0..1, not null, Sektor
        public GString legal_form;                    // string, not null, Druh právní formy
        public GString id_residence;                  // string, not null, ID sídla
        public GString city;                          // string, not null, Obec
        public GString district;                      // string, not null, Kód okresu
        public GString state;                         // string, not null, Stát kódní hodnota
        public GString city_part;                     // string, null, Část obce
        public GString house_number;                  // string, not null, Číslo domovní nebo čp.
        public GString number_type;                   // string, not null, Druh čísla domovního
        public GString street_name;                   // string, null, Název ulice
        public GString number_add;                    // string, null, Číslo orientační a doplňující
        public GString postcode;                      // string, not null, PSČ

        public GVeraOrganizace() { }

        /// <summary>
        /// Overwrites all seventeen search fields at once, in declaration order; null leaves that
        /// criterion out of the next request.
        /// </summary>
        public void NastavVsechno(GString id_subject, GString subject_type, GString name, GString official_name, GString company_id,
            GString sector, GString legal_form, GString id_residence, GString city, GString district, GString state,
            GString city_part, GString house_number, GString number_type, GString street_name, GString number_add, GString postcode)
        {
            this.id_subject = id_subject; this.subject_type = subject_type; this.name = name; this.official_name = official_name; this.company_id = company_id;
            this.sector = sector; this.legal_form = legal_form; this.id_residence = id_residence; this.city = city; this.district = district; this.state = state;
            this.city_part = city_part; this.house_number = house_number; this.number_type = number_type; this.street_name = street_name; this.number_add = number_add; this.postcode = postcode;
        }

        /// <summary>
        /// Written by the base class as the name attribute of the method element in the request
        /// envelope.
        /// </summary>
        protected override string Metoda
        {
            get
            {
                return "organizace-hledej";
            }
        }

        /// <summary>
        /// Appends one element per set field in call order. With none set, VolejWS returns null
        /// without reading the URL or contacting the service.
        /// </summary>
        protected override void ZpracujPolozky()
        {
            PridejHodnotu(this.id_subject, "id_subject");
            PridejHodnotu(this.subject_type, "subject_type");
            PridejHodnotu(this.name, "name");
            PridejHodnotu(this.official_name, "official_name");
            PridejHodnotu(this.company_id, "company_id");


            PridejHodnotu(this.sector, "sector");
            PridejHodnotu(this.legal_form, "legal_form");
            PridejHodnotu(this.id_residence, "id_residence");
            PridejHodnotu(this.city, "city");
            PridejHodnotu(this.district, "district");


            PridejHodnotu(this.state, "state");
            PridejHodnotu(this.city_part, "city_part");
            PridejHodnotu(this.house_number, "house_number");
            PridejHodnotu(this.number_type, "number_type");
            PridejHodnotu(this.street_name, "street_name");
            PridejHodnotu(this.number_add, "number_add");
            PridejHodnotu(this.postcode, "postcode");
        }

        /// <summary>
        /// Returns the trimmed database parameter gin_esu_ovvera1. A failed lookup and an empty
        /// value throw with different codes.
        /// </summary>
        protected override string Url()
        {
            string url = null;
            try
            {
                url = Configuration.GetDatabaseParameter("gin_esu_ovvera1", "").Trim();
            }
            catch (Exception e)
            {
                throw new GException(23500020, 23520021, e);
            }
            if (url == "")
            {
                throw new GException(23500023, 23520023);
            }
            return url;
        }



        /// <summary>
        /// Searches without a proxy.
        /// </summary>
        public VeraOrganizaceDataSet.VeraOrganizaceDataTable Hledej()
        {
            return Hledej(true, "", "", "");
        }

        /// <summary>
        /// Returns null when no field is set. Any exception, including the status error from
        /// KonverzeNaDataSetKontrolaStatusu, is rethrown wrapped, with the earlier error as the
        /// inner exception.
        /// </summary>
        public VeraOrganizaceDataSet.VeraOrganizaceDataTable Hledej(bool autoAuth, string ProxyServer, string ProxyUser, string ProxyPasswd)
        {
            try
            {
                if (VolejWS(autoAuth, ProxyServer, ProxyUser, ProxyPasswd) == null)
                {
                    return null;
                }
                DataSet ds = KonverzeNaDataSetKontrolaStatusu();
                return NaplnVystupniDataTable(ds);
            }
            catch (Exception e)
            {
                throw new GException(23500021, 23520022, e);
            }
        }

        /// <summary>
        /// Returns an empty table when the reply has no basic table. Row i of residence is paired
        /// with row i of basic, so a missing or shorter residence table makes the conversion throw.
        /// </summary>
        private VeraOrganizaceDataSet.VeraOrganizaceDataTable NaplnVystupniDataTable(DataSet ds)
        {
            try
            {
                VeraOrganizaceDataSet.VeraOrganizaceDataTable dataTable = new VeraOrganizaceDataSet.VeraOrganizaceDataTable();
                if (ds.Tables.Contains("basic"))
                {
                    for (int i = 0; i < ds.Tables["basic"].Rows.Count; i++)
                    {
                        DataRow rowBasic = ds.Tables["basic"].Rows[i];
                        DataRow rowResidence = ds.Tables["residence"].Rows[i];

                        // tax_reference_number is read from the reply although it is not a search
                        // field. DBNull values become empty strings through ToString. house_number
                        // and number_add pass through UpravCisloDomu, e.g. -7 becomes 7.
                        dataTable.AddVeraOrganizaceRow(
                            rowBasic["id_subject"].ToString(),
                            rowBasic["subject_type"].ToString(),
                            rowBasic["name"].ToString(),
                            rowBasic["official_name"].ToString(),
                            rowBasic["company_id"].ToString(),
                            rowBasic["tax_reference_number"].ToString(),
                            rowBasic["sector"].ToString(),
                            rowBasic["legal_form"].ToString(),
                            rowResidence["id_residence"].ToString(),
                            rowResidence["city"].ToString(),
                            rowResidence["district"].ToString(),
                            rowResidence["state"].ToString(),
                            rowResidence["city_part"].ToString(),
                            UpravCisloDomu(rowResidence["house_number"].ToString()),
                            rowResidence["number_type"].ToString(),
                            rowResidence["street_name"].ToString(),
                            UpravCisloDomu(rowResidence["number_add"].ToString()),
                            rowResidence["postcode"].ToString());


                    }
                }

                return dataTable;
            }
            catch (Exception e)
            {
                throw new GException(23500022, 23520012, e);
            }
        }


    }
}
