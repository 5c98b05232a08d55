/*
 * Holds a count and three groups of decimal totals (plain, _as and _new), each with c0, c1 and
 * c0c1 values, with no logic of its own.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using Telvovio.General;
using Telvovio.Report.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Gin.Interface;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace Telvovio.Eko.Interface
{
    [Serializable()]
    public class GUctSeznamZapisuStavuSumCount {
        /// <summary>
        /// All fields default to zero, and nothing here keeps c0c1 equal to c0 plus c1.
        /// </summary>
        public int count;
        public decimal sum_c0;
        public decimal sum_c1;
        public decimal sum_c0c1;

        public decimal sum_c0_as;
        public decimal sum_c1_as;
        public decimal sum_c0c1_as;

        public decimal sum_c0_new;
        public decimal sum_c1_new;
        public decimal sum_c0c1_new;
    }
}
