/*
 * A flat dto for one joined row: the prefixes lap_, ldz_, vlgc_, lmd_ and lps_ name the source
 * table of each column, so one object carries the app together with its data source, model and
 * provider. The extension method turns that row into the GAiChatAppPOCO the chat logic works with,
 * unwrapping most G values into plain numbers and booleans. The dto itself only stores values and
 * has no behaviour.
 */
using Telvovio.General;
using Telvovio.General.Db;
using Telvovio.Ginis.DbModel;
using System;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Datova vrstva repozitare chat aplikaci: app (ginslap), RAG data source (ginsldz), content
    /// (ginvlgc), model (ginslmd) and provider (ginslps), columns as GLAiChatAppsRepo selects them.
    /// </summary>
    [Serializable]
    public class GLAiChatAppRepoDto : IGDto
    {
        /// <summary>
        /// Column names keep their table prefix, so that columns of the same name from different
        /// joined tables stay apart, for example lap_aktivita and lps_aktivita.
        /// </summary>
        public GString lap_ixs_lap { get; set; }
        public GString lap_nazev { get; set; }
        public GString lap_sys_prompt { get; set; }
        public GDecimal lap_temperature { get; set; }
        public GDecimal lap_topp { get; set; }
        public GInt32 lap_max_tokeny_in { get; set; }
        public GInt32 lap_max_tokeny_out { get; set; }
        public GInt16 lap_typ { get; set; }
        public GInt16 lap_vystup_typ { get; set; }
        public GInt16 lap_aktivita { get; set; }

        public GString ldz_ixs_ldz { get; set; }
        public GString ldz_endpoint { get; set; }
        public GString ldz_nazev_indexu { get; set; }
        public GInt16 ldz_aktivita { get; set; }

        public GInt16 vlgc_aktivita { get; set; }
        public GInt16 vlgc_lgcontent { get; set; }

        public GString lmd_nazev { get; set; }
        public GInt32 lmd_token_limit { get; set; }
        public GInt16 lmd_lm_api_typ { get; set; }
        public GDateTime lmd_dat_od { get; set; }
        public GDateTime lmd_dat_do { get; set; }
        public GInt16 lmd_aktivita { get; set; }

        public GString lps_ixs_lps { get; set; }
        public GString lps_endpoint { get; set; }
        public GString lps_nazev { get; set; }
        public GString lps_popis { get; set; }
        public GString lps_ixs_oap { get; set; }
        public GInt16 lps_aktivita { get; set; }
        public GInt16 lps_lpsluzby_typ { get; set; }
    }

    public static class GLAiChatAppRepoDtoExtensions
    {
        /// <summary>
        /// The app as the chat logic uses it; null stays null (GAiChatApps refuses a missing app).
        /// </summary>
        public static GAiChatAppPOCO ToGAiChatAppPOCO(this GLAiChatAppRepoDto dto)
        {
            // A null dto returns null rather than an empty POCO, so a missing app stays visible to
            // the caller.
            if (dto == null)
                return null;
            // Temperature and top-p are cast from decimal to double, which can change the last
            // digits, for example 0.7 becomes the nearest double; the token counts are unwrapped
            // to int; AppIsCopilot is true only when lap_typ equals the short value of that member
            // of GGinclapEnum.Enum; ModelApiType and Provider keep their GInt16 wrappers.
            return new GAiChatAppPOCO
            {
                IxsLap = dto.lap_ixs_lap,
                AppName = dto.lap_nazev,
                PromptSys = dto.lap_sys_prompt,
                AppTemperature = (double)dto.lap_temperature.Value,
                AppTopP = (double)dto.lap_topp.Value,
                AppMaxInputTokens = dto.lap_max_tokeny_in.Value,
                AppMaxOutputTokens = dto.lap_max_tokeny_out.Value,
                AppIsCopilot = dto.lap_typ.Value == (short)GGinclapEnum.Enum.GinisCopilot,
                RagIxsLdz = dto.ldz_ixs_ldz,
                RagApiEndpoint = dto.ldz_endpoint,
                RagIndexName = dto.ldz_nazev_indexu,
                ModelDeploymentName = dto.lmd_nazev,
                ModelTokenLimit = dto.lmd_token_limit.Value,
                ModelApiType = dto.lmd_lm_api_typ,
                IxsLpsProvider = dto.lps_ixs_lps,
                ModelApiEndpoint = dto.lps_endpoint,
                ModelIxpOap = dto.lps_ixs_oap,
                Provider = dto.lps_lpsluzby_typ,
            };
        }
    }
}
