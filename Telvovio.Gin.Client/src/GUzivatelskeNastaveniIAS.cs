using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Client
{
    /// <summary>
    /// Nastavení IAS jednoho typu (typ_ias) pro uživatele: časové rozlišení historie četností,
    /// podle kterého se řadí a nulují návrhy (server čte 20, 30 a 50 jako dva, tři a dvanáct měsíců).
    /// </summary>
    public class GUzivatelskeNastaveniIAS : GAppLogicClient
    {
        private GInt16 mAktivniCasoveRozliseni = null;

        public GUzivatelskeNastaveniIAS(GUserProcess up, GInt16 typIas)
            : base(up)
        {
            TypIAS = typIas;
        }

        /// <summary>Typ IAS (algoritmus), jehož nastavení se čte.</summary>
        public GInt16 TypIAS { get; private set; }

        /// <summary>
        /// Časové rozlišení historie (typ_duh): výchozí volba z možných výběrů historie daného typu IAS
        /// (028 IGDefiniceNastaveniIAS), jinak první z nich; bez definice 0 (celková četnost).
        /// </summary>
        public GInt16 AktivniCasoveRozliseni
        {
            get
            {
                if (mAktivniCasoveRozliseni == null)
                {
                    mAktivniCasoveRozliseni = 0;
                    if (TypIAS != null && !TypIAS.IsNull && TypIAS.Value >= 0)
                    {
                        DataTable vyber = UserProcess.CreateObject<IGDefiniceNastaveniIAS>().GetMoznyVyberHistorieIAS(TypIAS);
                        DataRow zvoleny = null;
                        foreach (DataRow row in vyber.Rows)
                        {
                            if (zvoleny == null)
                                zvoleny = row;
                            if (vyber.Columns.Contains("vychozi") && JeVychozi(row["vychozi"]))
                            {
                                zvoleny = row;
                                break;
                            }
                        }
                        if (zvoleny != null && zvoleny["typ_duh"] != DBNull.Value)
                            mAktivniCasoveRozliseni = Convert.ToInt16(zvoleny["typ_duh"]);
                    }
                }
                return mAktivniCasoveRozliseni;
            }
        }

        private static bool JeVychozi(object vychozi)
        {
            string s = Convert.ToString(vychozi).Trim();
            return s == "1" || s == "A" || s == "a" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
