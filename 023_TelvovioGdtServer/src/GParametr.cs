/*
 * Loads one configuration parameter by its key from the vas schema into a GParametrDto, together
 * with its related rows. DbLoad first reads the main gincpar row, then joins the numbered
 * description pieces from gindpar into popis_long. After that it fills Faze, Hodnoty and Urovne,
 * and each value in Hodnoty gets its own joined description from gindhop. Every query goes through
 * the same GDatabase object, and a key that is missing or matches more than one row stops the load
 * before any later query runs.
 */
namespace Telvovio.Gdt.Server
{
    using System;
    using System.Data;

    using Telvovio.General;
    using Telvovio.Gdt.Interface;
    using Telvovio.Support.Database;

    public static class GParametr
    {
        public static GParametrDto DbLoad(GDatabase database, string param)
        {
            GParametrDto parametrDto = null;

            GDbTypeDictionary pars = new GDbTypeDictionary();
            // This dictionary holds only a_param and is reused unchanged for the description,
            // phase and level queries below.
            pars.Add("a_param", param);

            string sql = 
@"
SELECT param_txt, 
       k_v, 
       priz_num, 
       priz_zobr, 
       popis, 
       aktivita, 
       priz_cen, 
       priz_tem, 
       k_s, 
       submodel, 
       dat_zmena, 
       login_uziv, 
       priz_rp, 
       typ_par, 
       ixs_cis, 
       priz_glob, 
       dat_mpd, 
       form_pop, 
       param_sgrp, 
       spl_1, 
       spl_2, 
       spl_3, 
       priz_hrom, 
       config, 
       config_txt, 
       priz_multi, 
       priz_passwd, 
       povol_null, 
       priz_crypt, 
       priz_hash, 
       param_rsx, 
       priz_long,
       priz_zobr_adm
 FROM vas.gincpar 
 WHERE param = :a_param";
            GParametrDto[] dtos = database.DbSelect(
                21370076,
                sql,
                pars).ConvertToDtoArrayByPropertyName<GParametrDto>();

            // Exactly one row is required: an unknown key (zero rows) and a key that matches two
            // or more rows both throw GDataInvalidException, with param as its argument.
            if (dtos.Length == 1)
            {
                parametrDto = dtos[0];
            }
            else
            {
                throw new GDataInvalidException(21370077, 21370013, new object[] { param });
            }

            // A null popis becomes an empty string before it is unescaped.
            parametrDto.popis = GStrFce.UnEscape(parametrDto.popis ?? "");

            // načtení popisu parametru
            parametrDto.popis_long = "";

            // Description pieces are read in por_cislo order, so the joined text follows that
            // numbering.
            string[] oddilovace = database.DbSelectStringArray(21370083, "SELECT popis, por_cislo FROM vas.gindpar WHERE param = :a_param ORDER BY por_cislo", pars);

            // Pieces are joined with single spaces and trimmed, e.g. "First part" and "second
            // part" give "First part second part". With no rows the result stays empty.
            parametrDto.popis_long = String.Join(" ", oddilovace).Trim();
            parametrDto.popis_long = GStrFce.UnEscape(parametrDto.popis_long);

            // načtení FAZE
            sql =
@"
SELECT gincpaf.faze, 
       gincpaf.param, 
       gincpaf.aktivita, 
       gincpaf.aktivita_usr,
       gincfaz.faze_txt
 FROM vas.gincpaf gincpaf,
      vas.gincfaz gincfaz
 WHERE gincpaf.param = :a_param
   AND gincpaf.faze = gincfaz.faze
";

            // This is an inner join with gincfaz, which supplies faze_txt, so phase rows with no
            // matching gincfaz row are left out.
            DataTable fazTab = database.DbSelect(21370079, sql, pars);
            parametrDto.Faze = fazTab.ConvertToDtoArrayByPropertyName<GFazeParametru>();
            
            // načtení HODNOT PARAMETRŮ
            sql =
@"
SELECT param, 
       config, 
       config_txt, 
       k_s, 
       popis, 
       aktivita, 
       dat_zmena, 
       form_pop, 
       dat_mpd, 
       param_rsx
 FROM vas.ginchop 
 WHERE param = :a_param
";
            DataTable hodnTab = database.DbSelect(21370080, sql, pars);
            parametrDto.Hodnoty = hodnTab.ConvertToDtoArrayByPropertyName<GHodnotaParametru>();

            // Each value costs one more query, so a parameter with N values makes N extra round
            // trips here.
            foreach (GHodnotaParametru hodnota in parametrDto.Hodnoty)
            {
                hodnota.popis = GStrFce.UnEscape(hodnota.popis ?? "");

                // načtení popisu hodnoty parametru
                hodnota.popis_long = "";

                // The filter is on both param and the value's config, so different values of one
                // parameter keep separate descriptions.
                oddilovace = database.DbSelectStringArray(21370082, "SELECT popis, por_cislo FROM vas.gindhop WHERE param = :a_param AND config = :a_config ORDER BY por_cislo", new { a_param = param, a_config = hodnota.config });

                hodnota.popis_long = String.Join(" ", oddilovace).Trim();
                hodnota.popis_long = GStrFce.UnEscape(hodnota.popis_long);
            }

            // načtení ÚROVNĚ KONFIGURACE PARAMETRU
            sql =
@"
SELECT gincpau.uroven_cfg, 
       gincpau.param, 
       gincpau.aktivita_usr,
       ginccfg.uroven_cfg_txt
 FROM vas.gincpau gincpau,
      vas.ginccfg ginccfg
 WHERE gincpau.param = :a_param
   AND gincpau.uroven_cfg = ginccfg.uroven_cfg
";

            // As with the phases, the join to ginccfg supplies uroven_cfg_txt and leaves out level
            // rows with no matching ginccfg row.
            DataTable urovenTab = database.DbSelect(21370081, sql, pars);
            parametrDto.Urovne = urovenTab.ConvertToDtoArrayByPropertyName<GUrovenParametru>();

            return parametrDto;
        }
    }
}
