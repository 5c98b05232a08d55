/*
 * Copies records between ADO.NET data rows and plain objects whose properties are wrapped in
 * GString or GInt16, in three independent classes. GVERAOrganizacetDto maps both ways against a
 * typed VeraOrganizaceRow. GISDSSubjektDto and GExtRegRozdilyDto only read: the first from an
 * untyped DataRow by column name, the second from either an untyped DataRow or a typed
 * ExtRegOverSeznamRow. Each class has a static builder that walks a table's rows in order, creates
 * a fresh DTO per row and calls the matching instance fill method. The first two classes also
 * expose a reflection lookup of a property value by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Support.ExtData;
using System.Data;

namespace Telvovio.Esu.Interface
{
	#region DTO GVERAOrganizacetDto
    /// <summary>
    /// The attribute names the typed row class whose columns these properties mirror one to one;
    /// the two copy methods below rely on that same row type.
    /// </summary>
    [GModelProvider(typeof(Telvovio.Support.ExtData.VeraOrganizaceDataSet.VeraOrganizaceRow))]
    public class GVERAOrganizacetDto : IGDto
    {
        /// <summary>
        /// Id subjektu na ISVS, např. OVMZPRAVA
        /// </summary>        
        public GString id_subject { get; set; }

        /// <summary>
        /// Typ subjektu (P)ráva, (F)yzická osoba, (N)eOVM
        /// </summary>        
        public GString subject_type { get; set; }
        /// <summary>
        /// Název subjektu
        /// </summary>        
        public GString name { get; set; }
        /// <summary>
        /// Oficiální název subjektu
        /// </summary>        
        public GString official_name { get; set; }
        /// <summary>
        /// IČ subjektu – plaintext
        /// </summary>        
        public GString company_id { get; set; }
        /// <summary>
        /// Daňové identifikační číslo subjektu
        /// </summary>        
        public GString tax_reference_number { get; set; }
        /// <summary>
        /// Zřizovatel subjektu
        /// </summary>        
        public GString sector { get; set; }
        /// <summary>
        /// Právní forma subjektu
        /// </summary>        
        public GString legal_form { get; set; }

        /// <summary>
        /// ID adresy
        /// </summary>        
        public GString id_residence { get; set; }
        /// <summary>
        /// Město
        /// </summary>        
        public GString city { get; set; }
        /// <summary>
        /// Okres
        /// </summary>        
        public GString district { get; set; }
        /// <summary>
        /// Stát
        /// </summary>        
        public GString state { get; set; }
        /// <summary>
        /// Část obce
        /// </summary>        
        public GString city_part { get; set; }
        /// <summary>
        /// Číslo popisné
        /// </summary>        
        public GString house_number { get; set; }
        /// <summary>
        /// Typ čísla (P)opisné, (E)videnční, (O)rientační
        /// </summary>        
        public GString number_type { get; set; }
        /// <summary>
        /// Název ulice
        /// </summary>        
        public GString street_name { get; set; }
        /// <summary>
        /// Číslo orientační
        /// </summary>        
        public GString number_add { get; set; }
        /// <summary>
        /// PSČ
        /// </summary>        
        public GString postcode { get; set; }

        /// <summary>
        /// Overwrites all eighteen properties from the typed row's same-named columns, so nothing
        /// from an earlier fill survives. The row is only read here.
        /// </summary>
        public void FromVeraOrganizaceRow(VeraOrganizaceDataSet.VeraOrganizaceRow from)
        {
            this.id_subject = from.id_subject;
            this.subject_type = from.subject_type;
            this.name = from.name;
            this.official_name = from.official_name;
            this.company_id = from.company_id;
            this.tax_reference_number = from.tax_reference_number;
            this.sector = from.sector;
            this.legal_form = from.legal_form;
            this.id_residence = from.id_residence;
            this.city = from.city;
            this.district = from.district;
            this.state = from.state;
            this.city_part = from.city_part;
            this.house_number = from.house_number;
            this.number_type = from.number_type;
            this.street_name = from.street_name;
            this.number_add = from.number_add;
            this.postcode = from.postcode;

        }

        /// <summary>
        /// Mirror of FromVeraOrganizaceRow: writes all eighteen properties into the caller's row in
        /// place. It does not add the row to any table or accept changes, so the caller decides
        /// when the row joins a table and is saved. A read with FromVeraOrganizaceRow followed by
        /// this call writes back the same eighteen columns.
        /// </summary>
        public void ToVeraOrganizaceRow(VeraOrganizaceDataSet.VeraOrganizaceRow to)
        {
            to.id_subject = this.id_subject;
            to.subject_type = this.subject_type;
            to.name = this.name;
            to.official_name = this.official_name;
            to.company_id = this.company_id;
            to.tax_reference_number = this.tax_reference_number;
            to.sector = this.sector;
            to.legal_form = this.legal_form;
            to.id_residence = this.id_residence;
            to.city = this.city;
            to.district = this.district;
            to.state = this.state;
            to.city_part = this.city_part;
            to.house_number = this.house_number;
            to.number_type = this.number_type;
            to.street_name = this.street_name;
            to.number_add = this.number_add;
            to.postcode = this.postcode;
        }

        /// <summary>
        /// Builds one DTO per row in the table's row order. An empty table gives an empty list, not
        /// null. The DTOs hold the copied values, and each row is read once.
        /// </summary>
        public static List<GVERAOrganizacetDto> FromDataSetToList(VeraOrganizaceDataSet.VeraOrganizaceDataTable from)
        {
            var ret = new List<GVERAOrganizacetDto>();
            foreach (VeraOrganizaceDataSet.VeraOrganizaceRow row in from.Rows)
            {
                GVERAOrganizacetDto dto = new GVERAOrganizacetDto();
                dto.FromVeraOrganizaceRow(row);
                ret.Add(dto);
            }
            return ret;
        }

        /// <summary>
        /// Looks up a public property by its exact, case-sensitive name and returns its boxed
        /// value, e.g. "city" returns the city GString. If the name matches no property,
        /// GetProperty yields null and the GetValue call throws NullReferenceException, so callers
        /// must pass real property names.
        /// </summary>
        public object GetPropValue(String propName)
        {
            return this.GetType().GetProperty(propName).GetValue(this, null);
        }
    }

	#endregion DTO GVERAOrganizacetDto

    #region DTO GISDSSubjektDto
    /// <summary>
    /// Read-only mapping of a subject record from an untyped DataRow, matched by column name rather
    /// than through a typed dataset.
    /// </summary>
    public class GISDSSubjektDto : IGDto
    {
        /// <summary>
        /// Every property is a GString, including the birth date and birth year, so callers get
        /// them through the same wrapper as the text fields.
        /// </summary>
        public GString dbID { get; set; }
        public GString dbType { get; set; }
        public GString ic { get; set; }
        public GString pnFirstName { get; set; }
        public GString pnMiddleName { get; set; }
        public GString pnLastName { get; set; }
        public GString pnLastNameAtBirth { get; set; }
        public GString biDateYear { get; set; }
        public GString firmName { get; set; }
        public GString biDate { get; set; }
        public GString biCity { get; set; }
        public GString biCounty { get; set; }
        public GString adCity { get; set; }
        public GString adStreet {get;set;}
        public GString adNumberInStreet { get; set; }
        public GString adNumberInMunicipality { get; set; }
        public GString adZipCode { get; set; }
        public GString adDistrict { get; set; }
        public GString adState { get; set; }
        public GString nationality { get; set; }
        public GString email { get; set; }
        public GString telNumber { get; set; }
        public GString aktivita { get; set; }


        /// <summary>
        /// Fills twenty-one properties, each from the column of the same name. It passes the
        /// column's DataType so that GCommonFunDto.ColumnToGString can base the conversion on the
        /// source type. The value is read first, so a column missing from the table makes the row
        /// indexer throw ArgumentException before the type lookup runs. Any DataTable works if it
        /// has all these column names.
        /// </summary>
        public void FromDataRow(DataRow from)
        {
            this.dbID = GCommonFunDto.ColumnToGString(from["dbID"], from.Table.Columns["dbID"].DataType);
            this.dbType = GCommonFunDto.ColumnToGString(from["dbType"], from.Table.Columns["dbType"].DataType);
            this.ic = GCommonFunDto.ColumnToGString(from["ic"], from.Table.Columns["ic"].DataType);
            this.pnFirstName = GCommonFunDto.ColumnToGString(from["pnFirstName"], from.Table.Columns["pnFirstName"].DataType);
            this.pnMiddleName = GCommonFunDto.ColumnToGString(from["pnMiddleName"], from.Table.Columns["pnMiddleName"].DataType);
            this.pnLastName = GCommonFunDto.ColumnToGString(from["pnLastName"], from.Table.Columns["pnLastName"].DataType);
            this.pnLastNameAtBirth = GCommonFunDto.ColumnToGString(from["pnLastNameAtBirth"], from.Table.Columns["pnLastNameAtBirth"].DataType);
            this.firmName = GCommonFunDto.ColumnToGString(from["firmName"], from.Table.Columns["firmName"].DataType);
            this.biDateYear = GCommonFunDto.ColumnToGString(from["biDateYear"], from.Table.Columns["biDateYear"].DataType);
            this.biDate = GCommonFunDto.ColumnToGString(from["biDate"], from.Table.Columns["biDate"].DataType);
            this.biCity = GCommonFunDto.ColumnToGString(from["biCity"], from.Table.Columns["biCity"].DataType);
            this.biCounty = GCommonFunDto.ColumnToGString(from["biCounty"], from.Table.Columns["biCounty"].DataType);
            this.adCity = GCommonFunDto.ColumnToGString(from["adCity"], from.Table.Columns["adCity"].DataType);
            this.adStreet = GCommonFunDto.ColumnToGString(from["adStreet"], from.Table.Columns["adStreet"].DataType);
            this.adNumberInStreet = GCommonFunDto.ColumnToGString(from["adNumberInStreet"], from.Table.Columns["adNumberInStreet"].DataType);
            this.adNumberInMunicipality = GCommonFunDto.ColumnToGString(from["adNumberInMunicipality"], from.Table.Columns["adNumberInMunicipality"].DataType);
            this.adDistrict = GCommonFunDto.ColumnToGString(from["adDistrict"], from.Table.Columns["adDistrict"].DataType);
            this.adZipCode = GCommonFunDto.ColumnToGString(from["adZipCode"], from.Table.Columns["adZipCode"].DataType);
            this.adState = GCommonFunDto.ColumnToGString(from["adState"], from.Table.Columns["adState"].DataType);
            this.nationality = GCommonFunDto.ColumnToGString(from["nationality"], from.Table.Columns["nationality"].DataType);
            this.aktivita = GCommonFunDto.ColumnToGString(from["aktivita"], from.Table.Columns["aktivita"].DataType);

        }
        /// <summary>
        /// Same per-row loop as the other builders: one new DTO per row, in table order. An empty
        /// table gives an empty list.
        /// </summary>
        public static List<GISDSSubjektDto> FromDataSet(DataTable from)
        {
            var ret = new List<GISDSSubjektDto>();
            foreach (DataRow row in from.Rows)
            {
                GISDSSubjektDto dto = new GISDSSubjektDto();
                dto.FromDataRow(row);
                ret.Add(dto);
            }
            return ret;
        }

        /// <summary>
        /// Reflection lookup by exact property name. An unknown name leaves GetProperty with null,
        /// and the GetValue call then throws NullReferenceException.
        /// </summary>
        public object GetPropValue(String propName)
        {
            return this.GetType().GetProperty(propName).GetValue(this, null);
        }
    }
    #endregion DTO GISDSSubjektDto

    #region DTO GExtRegRozdilyDto
    public class GExtRegRozdilyDto : IGDto
    {
        /// <summary>
        /// Kód - informace Ginis
        /// </summary>
        public GString polozka { get; set; }
        /// <summary>
        /// Název - informace Ginis
        /// </summary>
        public GString polozka_txt { get; set; }
        /// <summary>
        /// Hodnota v Ginis DB
        /// </summary>
        public GString hodnota_ginis { get; set; }
        /// <summary>
        /// Hodnota v externí databázi
        /// </summary>
        public GString hodnota_ext { get; set; }
        /// <summary>
        /// Výsledek porovnání
        /// </summary>
        public GString rozdil_txt { get; set; }
        /// <summary>
        /// Indikuje odlišnost napříč Ginis
        /// </summary>
        public GInt16 rozdil { get; set; }
        /// <summary>
        /// Stav zaškrtnutí příznaku pro import dat z databáze RES
        /// </summary>
        public Boolean @checked { get; set; }
        /// <summary>
        /// Kontroluje, zda lze odškrtávat daný příznak pro import
        /// </summary>
        public Boolean checkbox_readonly { get; set; }
        /// <summary>
        /// Vypočtená hodnota, která indikuje modré pozadí hodnots
        /// </summary>
        public GString polozka_a_hodnota_ext { get; set; }
        /// <summary>
        /// Vypočtená hodnota, která ovlivňuje modré pozadí hodnots
        /// </summary>
        public GString blue_look { get; set; }
        /// <summary>
        /// Vypočtená hodnota, která zjišťuje, zda existuje rozdíl v záznamech, ale neřeší modré pozadí hodnot, které je třeba zkontrolovat
        /// </summary>
        public GString rozdil_img { get; set; }
        
        
        /// <summary>
        /// Reads the five text columns through ColumnToGString, passing each column's DataType.
        /// rozdil goes through ColumnToGInt16, which gets only the value and no column type. All
        /// six column names must exist in the table, otherwise the row indexer throws
        /// ArgumentException.
        /// </summary>
        public void FromDataRow(DataRow from)
        {
            this.polozka = GCommonFunDto.ColumnToGString(from["polozka"], from.Table.Columns["polozka"].DataType);
            this.polozka_txt = GCommonFunDto.ColumnToGString(from["polozka_txt"], from.Table.Columns["polozka_txt"].DataType);
            this.hodnota_ginis = GCommonFunDto.ColumnToGString(from["hodnota_ginis"], from.Table.Columns["hodnota_ginis"].DataType);
            this.hodnota_ext = GCommonFunDto.ColumnToGString(from["hodnota_ext"], from.Table.Columns["hodnota_ext"].DataType);
            this.rozdil_txt = GCommonFunDto.ColumnToGString(from["rozdil_txt"], from.Table.Columns["rozdil_txt"].DataType);
            this.rozdil = GCommonFunDto.ColumnToGInt16(from["rozdil"]);

        }

      

        /// <summary>
        /// Typed-row counterpart of FromDataRow that fills the same six properties. Here the values
        /// come from the typed row's properties with no helper call, so there is no lookup by
        /// column name that could fail.
        /// </summary>
        public void FromDataRowExtReg(ExtRegOverSeznamDataSet.ExtRegOverSeznamRow from)
        {
            this.polozka = from.polozka;
            this.polozka_txt = from.polozka_txt;
            this.hodnota_ginis = from.hodnota_ginis;
            this.hodnota_ext = from.hodnota_ext;
            this.rozdil_txt = from.rozdil_txt;
            this.rozdil = from.rozdil;           
        }

        /// <summary>
        /// Builds the list from any untyped DataTable that has the six comparison columns, one DTO
        /// per row in order. An empty table gives an empty list.
        /// </summary>
        public static List<GExtRegRozdilyDto> FromDataSet(DataTable from)
        {
            var ret = new List<GExtRegRozdilyDto>();
            foreach (DataRow row in from.Rows)
            {
                GExtRegRozdilyDto dto = new GExtRegRozdilyDto();
                dto.FromDataRow(row);
                ret.Add(dto);
            }
            return ret;
        }

        /// <summary>
        /// Typed-table counterpart of FromDataSet. Each row is cast to ExtRegOverSeznamRow in the
        /// foreach and filled through FromDataRowExtReg, so the table must be the typed
        /// ExtRegOverSeznam table. The display and import flags stay unset here as well.
        /// </summary>
        public static List<GExtRegRozdilyDto> FromDataSetExtReg(ExtRegOverSeznamDataSet.ExtRegOverSeznamDataTable from)
        {
            var ret = new List<GExtRegRozdilyDto>();
            foreach (ExtRegOverSeznamDataSet.ExtRegOverSeznamRow row in from.Rows)
            {
                GExtRegRozdilyDto dto = new GExtRegRozdilyDto();
                dto.FromDataRowExtReg(row);
                ret.Add(dto);
            }
            return ret;
        }
    }
    #endregion DTO GExtRegRozdilyDto

}
