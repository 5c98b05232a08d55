using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Data; // namespace declared by no part
//using Telvovio.General.CommonData.Ctc; // namespace declared by no part
using System;
using System.Collections.Generic;

namespace Telvovio.Eko.Server
{
    public static class GEkoBookInit
    {
        #region PUBLIC
        /// <summary>
        /// urči variantu knihy
        /// </summary>
        public static GEkoBookVariant GetEkoBookVariant(this GServerContext sc)
        {
            // Stays null when the request has no "ixp_den" entry, because TryGetValue sets the out
            // value to default on a miss.
            String lstrDen;
            ((IDictionary<String, String>)sc.GetGpc()).TryGetValue("ixp_den", out lstrDen);

            if (lstrDen == "*") return GEkoBookVariant.All;
            if (lstrDen == "*rok") return GEkoBookVariant.Year;
            // A null or missing day counts as length 0, so it falls through to the last return.
            if ((lstrDen?.Length ?? 0) == 12) return GEkoBookVariant.One;
            return GEkoBookVariant.Unknown;
        }
        #endregion
    }
}
