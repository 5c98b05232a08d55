/*
 * Searches for persons through the obyvatel-hledej method of the base call. A caller fills the
 * public search fields, either directly or with NastavVsechno, and then calls Hledej.
 * ZpracujPolozky turns every set field into a request element, and Url supplies the endpoint from
 * the database parameter gin_esu_ovvera2. The base class sends the request and checks the reply
 * status. NaplnVystupniDataTable then joins the reply's basic, death, others and residence rows by
 * position into one result row per person.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.ExtData
{
    public class GVeraObyvatel : GVera
    {
        /// <summary>
        /// Each search field left null or IsNull is not sent, so only the fields a caller sets
        /// narrow the search.
        /// </summary>
        public GString id_subject;                    // string, not null, ID subjektu
        public GString subject_type;                  // string, not null, Druh evidovaného subjektu

        public GString lastname;                      // string, not null, Příjmení
        public GString firstname;                     // string, not null, Jméno
        public GString born_lastname;                 // string, null, Původní příjmení

        /// <summary>
        /// Date fields go through the date overload of PridejHodnotu and are sent as yyyy-MM-dd.
        /// </summary>
        public GDate birthday;                        // string, not null, Datum narození (Unspecified UTC)
        public GString birth_place;                   // string, not null, Místo narození
        public GString birth_district;                // string, null, Okres narození

        public GDate death_date;                      // string, null, Datum úmrtí (Unspecified UTC)
        public GString death_place;                   // string, null, Místo úmrtí
        public GString death_district;                // string, null, Okres úmrtí

        public GString birth_number;                  // string, not null, Rodné číslo
        public GString sex;                           // string, not null, Pohlaví
        public GString marital_status;                // string, not null, Rodinný stav
        public GDate marital_date;                    // string, null, Datum vzniku sňatku nebo vzniku registrovaného partnerství (Unspecified UTC)
        public GString title1;                        // string, null, Akademický titul před jménem
        public GString title2;                        // string, null, Akademický titul za jménem
        public GString competence;                    // string, null, Příslušnost
        public GString nationality1;                  // string, not null, Národnost
        public GString nationality2;                  // string, null, 2. národnost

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

        public GVeraObyvatel() { }


        /// <summary>
        /// Overwrites all thirty search fields in one call, in declaration order; passing null for
        /// a parameter drops that criterion from the next request.
        /// </summary>
        public void NastavVsechno(GString id_subject, GString subject_type, GString lastname, GString firstname,
            GString born_lastname, GDate birthday, GString birth_place, GString birth_district, GDate death_date,
            GString death_place, GString death_district, GString birth_number, GString sex, GString marital_status,
            GDate marital_date, GString title1, GString title2, GString competence, GString nationality1, GString nationality2,
            GString id_residence, GString city, GString district, GString state, GString city_part, GString house_number,
            GString number_type, GString street_name, GString number_add, GString postcode)
        {
            this.id_subject = id_subject; this.subject_type = subject_type; this.lastname = lastname; this.firstname = firstname;
            this.born_lastname = born_lastname; this.birthday = birthday; this.birth_place = birth_place; this.birth_district = birth_district; this.death_date = death_date;
            this.death_place = death_place; this.death_district = death_district; this.birth_number = birth_number; this.sex = sex; this.marital_status = marital_status;
            this.marital_date = marital_date; this.title1 = title1; this.title2 = title2; this.competence = competence; this.nationality1 = nationality1; this.nationality2 = nationality2;
            this.id_residence = id_residence; this.city = city; this.district = district; this.state = state; this.city_part = city_part; this.house_number = house_number;
            this.number_type = number_type; this.street_name = street_name; this.number_add = number_add; this.postcode = postcode;
        }

        /// <summary>
        /// Written by the base class as the name attribute of the method element in the request
        /// envelope.
        /// </summary>
        protected override string Metoda
        {
            get
            {
                return "obyvatel-hledej";
            }
        }

        /// <summary>
        /// Appends one element per set field, and the order of these calls is the order of the
        /// elements in the request body. With no field set the body stays empty and VolejWS returns
        /// null.
        /// </summary>
        protected override void ZpracujPolozky()
        {

            PridejHodnotu(this.id_subject, "id_subject");
            PridejHodnotu(this.subject_type, "subject_type");
            PridejHodnotu(this.lastname, "lastname");
            PridejHodnotu(this.firstname, "firstname");
            PridejHodnotu(this.born_lastname, "born_lastname");

            PridejHodnotu(this.birthday, "birthday");
            PridejHodnotu(this.birth_place, "birth_place");
            PridejHodnotu(this.birth_district, "birth_district");
            PridejHodnotu(this.death_date, "death_date");
            PridejHodnotu(this.death_place, "death_place");

            PridejHodnotu(this.death_district, "death_district");
            PridejHodnotu(this.birth_number, "birth_number");
            PridejHodnotu(this.sex, "sex");
            PridejHodnotu(this.marital_status, "marital_status");
            PridejHodnotu(this.marital_date, "marital_date");

            PridejHodnotu(this.title1, "title1");
            PridejHodnotu(this.title2, "title2");
            PridejHodnotu(this.competence, "competence");
            PridejHodnotu(this.nationality1, "nationality1");
            PridejHodnotu(this.nationality2, "nationality2");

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
        /// Returns the trimmed database parameter gin_esu_ovvera2. A failed lookup and an empty
        /// value throw with different codes. The base class calls this only when at least one
        /// search field is set.
        /// </summary>
        protected override string Url()
        {
            string url = null;
            try
            {
                url = Configuration.GetDatabaseParameter("gin_esu_ovvera2", "").Trim();
            }
            catch (Exception e)
            {
                throw new GException(23500019, 23520020, e);
            }
            if (url == "")
            {
                throw new GException(23500024, 23520024);
            }
            return url;
        }



        /// <summary>
        /// Searches without a proxy.
        /// </summary>
        public VeraObyvatelDataSet.VeraObyvatelDataTable Hledej()
        {
            return Hledej(true, "", "", "");
        }

        /// <summary>
        /// Returns null when no search field is set, otherwise the filled table. Any exception,
        /// including the status error from KonverzeNaDataSetKontrolaStatusu, is rethrown wrapped
        /// with this method's codes, so callers find the earlier error as the inner exception.
        /// </summary>
        public VeraObyvatelDataSet.VeraObyvatelDataTable Hledej(bool autoAuth, string ProxyServer, string ProxyUser, string ProxyPasswd)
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
                throw new GException(23500010, 23520011, e);
            }
        }

        /// <summary>
        /// Builds one output row per row of the basic table. With no basic table in the reply, the
        /// returned table is empty rather than null.
        /// </summary>
        private VeraObyvatelDataSet.VeraObyvatelDataTable NaplnVystupniDataTable(DataSet ds)
        {
            try
            {
                VeraObyvatelDataSet.VeraObyvatelDataTable dataTable = new VeraObyvatelDataSet.VeraObyvatelDataTable();
                if (ds.Tables.Contains("basic"))
                {
                    // Row i of death, others and residence is taken to belong to row i of basic;
                    // if one of those tables is missing or has fewer rows, the lookup throws and
                    // the whole conversion fails.
                    for (int i = 0; i < ds.Tables["basic"].Rows.Count; i++)
                    {
                        DataRow rowBasic = ds.Tables["basic"].Rows[i];
                        DataRow rowDeath = ds.Tables["death"].Rows[i];
                        DataRow rowOthers = ds.Tables["others"].Rows[i];
                        DataRow rowResidence = ds.Tables["residence"].Rows[i];

                        // DBNull values become empty strings through ToString, and for the dates
                        // that empty string has no hyphen, so VeraDateToGDate gives new GDate(). A
                        // column absent from its reply table throws instead. middlename is read
                        // from the reply although no search field matches it. house_number and
                        // number_add lose edge separators, e.g. 12/ becomes 12.
                        dataTable.AddVeraObyvatelRow(
                            rowBasic["id_subject"].ToString(),
                            rowBasic["subject_type"].ToString(),
                            rowBasic["lastname"].ToString(),
                            rowBasic["firstname"].ToString(),
                            rowBasic["middlename"].ToString(),
                            rowBasic["born_lastname"].ToString(),
                            VeraDateToGDate(rowBasic["birthday"].ToString()),
                            rowBasic["birth_place"].ToString(),
                            rowBasic["birth_district"].ToString(),
                            VeraDateToGDate(rowDeath["death_date"].ToString()),
                            rowDeath["death_place"].ToString(),
                            rowDeath["death_district"].ToString(),
                            rowOthers["birth_number"].ToString(),
                            rowOthers["sex"].ToString(),
                            rowOthers["marital_status"].ToString(),
                            VeraDateToGDate(rowOthers["marital_date"].ToString()),
                            rowOthers["title1"].ToString(),
                            rowOthers["title2"].ToString(),
                            rowOthers["competence"].ToString(),
                            rowOthers["nationality1"].ToString(),
                            rowOthers["nationality2"].ToString(),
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
                throw new GException(23500011, 23520012, e);
            }
        }
    }
}
