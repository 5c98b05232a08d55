using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System.Xml.Serialization;
using Telvovio.Report.Interface;

namespace Telvovio.Wfl.Server
{
    // ya prepis toho co je v instrumentu wfl
    // cilem je tam dostat vsechny parametry
    // se kterymi se pise z GKDS z kazdeho miste a precist je jenom z XML
    public class GInputDto : IGDto
    {
        /// <summary>
        /// These are plain auto properties with no validation, so any of them may be null after
        /// deserialisation.
        /// </summary>
        public String Platnost
        {
            get;
            set;
        }

        public String ReportId { get; set; }

        public GScheduledReportParameter[] ScheduledParams { get; set; }

        public Dictionary<String, String>[] Parameters { get; set; }

        public Dictionary<String, Telvovio.Wfl.Interface.GFinancniKontrolaUPD> UPDs { get; set; }

        public GWflvdfkDto[] FKDtos { get; set; }

        public GWflvdfkDto[] FKIxps { get; set; }

        /// <summary>
        /// Declared as object, so the type of the value depends on what the caller puts in.
        /// </summary>
        public Object GridFormat
        {
            get;
            set;
        }

        public string ColumnList
        {
            get;
            set;
        }

        public GFinancniKontrolaTypKontroly TypKontroly { get; set; }

        public object[] InputDto { get; set; }

        public object TypHKontroly { get; set; }

        public GHFinancniKontrolaKtgTypDto SelectedKtgTyp { get; set; }

        /// <summary>
        /// Int16, so the value must fit in -32768 to 32767.
        /// </summary>
        public Int16 ToStep { get; set; }
    }
}
