/*
 * Builds one transaction-log event in memory, ready for GTransakcniProtokol.DbSave. The
 * constructor fills the header fields and starts Data as an empty array. Each AddData overload
 * creates one data row and replaces Data with the array returned by Add, so rows keep the order of
 * the calls and are saved as radek 1, 2 and so on. The overloads differ only in how var_value,
 * var_value_txt and dat_typ are derived from the arguments.
 */
namespace Telvovio.Gdt.Server
{
    using System;

    using Telvovio.General;
    using Telvovio.Gdt.Interface;

    public class GTransakcniProtokolUdalost : GTransakcniProtokolUdalostDto
    {
        public GTransakcniProtokolUdalost(
            int a_log_por_cislo,
            DateTime? a_dat_evn,
            int a_ktg_evn,
            short a_typ_evn,
            short a_res_evn,
            string a_proces_id,
            string a_proces_txt,
            short? a_typ_subj,
            string a_sxs_subj,
            string a_tab_name)
        {
            // evn_por_cislo is left null because DbSave sets it from the event counter.
            this.evn_por_cislo = null;
            this.log_por_cislo = a_log_por_cislo;
            this.iud_por_od = null;
            this.iud_por_do = null;
            // A null a_dat_evn makes DbSave stamp the current time instead.
            this.dat_evn = a_dat_evn;
            this.ktg_evn = a_ktg_evn;
            this.typ_evn = a_typ_evn;
            this.res_evn = a_res_evn;
            this.proces_id = a_proces_id;
            this.proces_txt = a_proces_txt;
            this.typ_subj = a_typ_subj;
            this.sxs_subj = a_sxs_subj;
            this.tab_name = a_tab_name;
            // Starting from an empty array lets an event with no AddData calls be saved with no
            // data rows.
            this.Data = new GTransakcniProtokolUdalostDataDto[0];
        }

        public void AddData(
            string a_var_name,
            string a_var_name_txt,
            GDateTime a_var_value)
        {
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt;
            // var_value keeps the ToUnlString form, while var_value_txt is a readable day, month,
            // four-digit year and 24-hour time to the second.
            dto.var_value = a_var_value.ToUnlString();
            dto.var_value_txt = a_var_value.ToString("dd.MM.yyyy HH:mm:ss");
            dto.dat_typ = (short)GTransakcniProtokolTypDatEnum.datum_cas;
            this.Data = dtos.Add(dto);
        }

        public void AddData(
            string a_var_name, 
            string a_var_name_txt,
            GDate a_var_value)
        {
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt;
            dto.var_value = a_var_value.ToUnlString();
            // The display text for a date carries no time part, unlike the GDateTime overload.
            dto.var_value_txt = a_var_value.ToString("dd.MM.yyyy");
            dto.dat_typ = (short)GTransakcniProtokolTypDatEnum.datum;
            this.Data = dtos.Add(dto);
        }

        public void AddData(
            string a_var_name, 
            string a_var_name_txt,
            int? a_var_value)
        {
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt;
            // A null number gives an empty string in both fields; 42 gives "42" in both.
            dto.var_value = Convert.ToString(a_var_value) ?? "";
            dto.var_value_txt = Convert.ToString(a_var_value) ?? "";
            dto.dat_typ = (short)GTransakcniProtokolTypDatEnum.cislo_cele;
            this.Data = dtos.Add(dto);
        }

        public void AddData(
            string a_var_name,
            string a_var_name_txt,
            string a_var_value)
        {
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt;
            // A null text is stored as an empty string, and the same text serves as both the
            // stored value and the display text.
            dto.var_value = a_var_value ?? "";
            dto.var_value_txt = a_var_value ?? "";
            dto.dat_typ = (short)GTransakcniProtokolTypDatEnum.text;
            this.Data = dtos.Add(dto);
        }

        public void AddData(
            string a_var_name,
            string a_var_name_txt,
            string a_var_value,
            GTransakcniProtokolTypDatEnum a_dat_typ)
        {
            // The caller picks dat_typ, but the value is stored as given, with no conversion to
            // match that type.
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt;
            dto.var_value = a_var_value ?? "";
            dto.var_value_txt = a_var_value ?? "";
            dto.dat_typ = (short)a_dat_typ;
            this.Data = dtos.Add(dto);
        }

        public void AddData(
            string a_var_name,
            string a_var_name_txt,
            string a_var_value,
            string a_var_value_txt)
        {
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            // Only the value and the display text fall back to an empty string on null; var_name
            // and var_name_txt are stored exactly as passed.
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt ;
            dto.var_value = a_var_value ?? "";
            dto.var_value_txt = a_var_value_txt ?? "";
            dto.dat_typ = (short)GTransakcniProtokolTypDatEnum.text;
            this.Data = dtos.Add(dto);
        }

        public void AddData(
            string a_var_name,
            string a_var_name_txt,
            string a_var_value,
            string a_var_value_txt,
            GTransakcniProtokolTypDatEnum a_dat_typ)
        {
            // This is the most general overload: separate stored and display text plus a
            // caller-chosen data type.
            GTransakcniProtokolUdalostDataDto[] dtos = this.Data;
            GTransakcniProtokolUdalostDataDto dto = new GTransakcniProtokolUdalostDataDto();
            dto.var_name = a_var_name;
            dto.var_name_txt = a_var_name_txt ;
            dto.var_value = a_var_value ?? "";
            dto.var_value_txt = a_var_value_txt ?? "";
            dto.dat_typ = (short)a_dat_typ;
            this.Data = dtos.Add(dto);
        }
    }
}
