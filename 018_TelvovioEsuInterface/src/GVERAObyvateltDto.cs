/*
 * Holds one person record in the shape of a VeraObyvatelRow and converts it in both directions.
 * FromVeraObyvatelRow fills this object from a row, ToVeraObyvatelRow writes it back into a row,
 * and FromDataSetToList runs FromVeraObyvatelRow once per row of a whole table. GetPropValue lets
 * callers read any of the properties by name at run time. The GModelProvider attribute ties the
 * type to the same row type that the conversion methods use.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Support.ExtData;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     GVERAObyvateltDto
    /// </summary>
    [GModelProvider(typeof(VeraObyvatelDataSet.VeraObyvatelRow))]
    public class GVERAObyvateltDto : IGDto
    {
        /// <summary>
        ///     g_vera.idn_osoby
        /// </summary>
        public GString id_subject { get; set; }

        /// <summary>
        ///     'OSO' pro obyvatele
        /// </summary>
        public GString subject_type { get; set; }

        /// <summary>
        ///     g_vera.prijmeni
        /// </summary>
        public GString lastname { get; set; }

        /// <summary>
        ///     g_vera.jmeno
        /// </summary>
        public GString firstname { get; set; }

        /// <summary>
        ///     g_vera.prijmeni_1
        /// </summary>
        public GString middlename { get; set; }

        /// <summary>
        ///     g_vera.prijmeni_rod
        /// </summary>
        public GString born_lastname { get; set; }

        /// <summary>
        ///     g_vera.datum_naroz
        /// </summary>
        public GDateTime birthday { get; set; }

        /// <summary>
        ///     g_vera.misto_naroz
        /// </summary>
        public GString birth_place { get; set; }

        /// <summary>
        ///     g_vera.okres_naroz
        /// </summary>
        public GString birth_district { get; set; }

        /// <summary>
        ///     g_vera.datum_umrti
        /// </summary>
        public GDateTime death_date { get; set; }

        /// <summary>
        ///     g_vera.misto_umrti
        /// </summary>
        public GString death_place { get; set; }

        /// <summary>
        ///     g_vera.okres_umrti
        /// </summary>
        public GString death_district { get; set; }

        /// <summary>
        ///     g_vera.rod_cislo
        /// </summary>
        public GString birth_number { get; set; }

        /// <summary>
        ///     g_vera.pohlavi
        /// </summary>
        public GString sex { get; set; }

        /// <summary>
        ///     g_vera.rod_stav
        /// </summary>
        public GString marital_status { get; set; }

        /// <summary>
        ///     g_vera.datum_zmeny
        /// </summary>
        public GDateTime marital_date { get; set; }

        /// <summary>
        ///     g_vera.tit_pred
        /// </summary>
        public GString title1 { get; set; }

        /// <summary>
        ///     g_vera.tit_za
        /// </summary>
        public GString title2 { get; set; }

        /// <summary>
        ///     g_vera.kompetence
        /// </summary>
        public GString competence { get; set; }

        /// <summary>
        ///     g_vera.stat_nazev
        /// </summary>
        public GString nationality1 { get; set; }

        /// <summary>
        ///     g_vera.stav2_statob
        /// </summary>
        public GString nationality2 { get; set; }

        /// <summary>
        ///     'ADR' pro obyvatelskou (trvalou) evidenci obyvatel
        /// </summary>
        public GString id_residence { get; set; }

        /// <summary>
        ///     g_vera.statob_str
        /// </summary>
        public GString city { get; set; }

        /// <summary>
        ///     g_vera.statob_okres
        /// </summary>
        public GString district { get; set; }

        /// <summary>
        ///     g_vera.statob_statna
        /// </summary>
        public GString state { get; set; }

        /// <summary>
        ///     g_vera.statob_cob
        /// </summary>
        public GString city_part { get; set; }

        /// <summary>
        ///     g_vera.statob_cpcopop
        /// </summary>
        public GString house_number { get; set; }

        /// <summary>
        ///     not null
        /// </summary>
        public GString number_type { get; set; }

        /// <summary>
        ///     g_vera.statob_ulice
        /// </summary>
        public GString street_name { get; set; }

        /// <summary>
        ///     g_vera.statob_coriencd
        /// </summary>
        public GString number_add { get; set; }

        /// <summary>
        ///     g_vera.statvob_psc
        /// </summary>
        public GString postcode { get; set; }

        /// <summary>
        /// prevede VeraObyvatelRow na GVERAObyvateltDto
        /// </summary>
        public void FromVeraObyvatelRow(VeraObyvatelDataSet.VeraObyvatelRow from)
        {
            // Each of the 31 properties is assigned from the row column of the same name. A
            // property added to the class but not listed here keeps its default (null) after
            // conversion. It must also be added to ToVeraObyvatelRow, or a round trip will drop
            // it.
            id_subject = from.id_subject;
            subject_type = from.subject_type;
            lastname = from.lastname;
            firstname = from.firstname;
            middlename = from.middlename;
            born_lastname = from.born_lastname;
            birthday = from.birthday;
            birth_place = from.birth_place;
            birth_district = from.birth_district;
            death_date = from.death_date;
            death_place = from.death_place;
            death_district = from.death_district;
            birth_number = from.birth_number;
            sex = from.sex;
            marital_status = from.marital_status;
            marital_date = from.marital_date;
            title1 = from.title1;
            title2 = from.title2;
            competence = from.competence;
            nationality1 = from.nationality1;
            nationality2 = from.nationality2;
            id_residence = from.id_residence;
            city = from.city;
            district = from.district;
            state = from.state;
            city_part = from.city_part;
            house_number = from.house_number;
            number_type = from.number_type;
            street_name = from.street_name;
            number_add = from.number_add;
            postcode = from.postcode;
        }

        /// <summary>
        /// prevede GVERAObyvateltDto na VeraObyvatelRow
        /// </summary>
        public void ToVeraObyvatelRow(VeraObyvatelDataSet.VeraObyvatelRow to)
        {
            // This mirrors FromVeraObyvatelRow field for field, so a row read in and written back
            // keeps all 31 columns. The caller supplies a row that already exists. This method
            // only sets its columns and does not add the row to any table.
            to.id_subject = id_subject;
            to.subject_type = subject_type;
            to.lastname = lastname;
            to.firstname = firstname;
            to.middlename = middlename;
            to.born_lastname = born_lastname;
            to.birthday = birthday;
            to.birth_place = birth_place;
            to.birth_district = birth_district;
            to.death_date = death_date;
            to.death_place = death_place;
            to.death_district = death_district;
            to.birth_number = birth_number;
            to.sex = sex;
            to.marital_status = marital_status;
            to.marital_date = marital_date;
            to.title1 = title1;
            to.title2 = title2;
            to.competence = competence;
            to.nationality1 = nationality1;
            to.nationality2 = nationality2;
            to.id_residence = id_residence;
            to.city = city;
            to.district = district;
            to.state = state;
            to.city_part = city_part;
            to.house_number = house_number;
            to.number_type = number_type;
            to.street_name = street_name;
            to.number_add = number_add;
            to.postcode = postcode;
        }

        /// <summary>
        /// prevede VeraObyvatelDataTable na seznam GVERAObyvateltDto
        /// </summary>
        public static List<GVERAObyvateltDto> FromDataSetToList(VeraObyvatelDataSet.VeraObyvatelDataTable from)
        {
            // The result is never null. An empty table gives an empty list, and a null table
            // throws when from.Rows is read.
            List<GVERAObyvateltDto> tmp = new List<GVERAObyvateltDto>();
            // Each entry of Rows is cast to VeraObyvatelRow by the foreach. List order follows the
            // order of the table's rows.
            foreach (VeraObyvatelDataSet.VeraObyvatelRow row in from.Rows)
            {
                // A new DTO is created for every row, so no two list entries are the same object.
                // Changing one entry does not affect another.
                GVERAObyvateltDto newrow = new GVERAObyvateltDto();
                newrow.FromVeraObyvatelRow(row);
                tmp.Add(newrow);
            }
            // Each row becomes one list entry, so a table of 3 rows gives a list of 3 DTOs.
            return tmp;
        }

        /// <summary>
        /// Vraci hodnotu property daneho jmena (case sensitive)
        /// </summary>
        /// <param name="propName">Jmeno property</param>
        /// <returns>Hodnota property</returns>
        public object GetPropValue(string propName)
        {
            // GetProperty matches public instance properties by exact, case-sensitive name and
            // returns null when none matches. For example, GetPropValue("lastname") returns the
            // lastname value, but "LastName" makes GetProperty return null. The call to GetValue
            // then throws a NullReferenceException. A property that was never set returns null
            // rather than throwing. The value comes back as object, so callers cast it to the
            // property's type, such as GString or GDateTime.
            return GetType().GetProperty(propName).GetValue(this, null);
        }

    }
}
