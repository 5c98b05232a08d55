/*
 * Holds one parameter record as eight public fields: code strings paired with their text, a short
 * level with its text, and two further short values, all set together by the constructor.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GDbParametrDetailDto
    {
        public string param;
        public string param_txt;
        public string config;
        public string config_txt;
        public short uroven_cfg;
        public string uroven_cfg_txt;
        public short priz_zobr;
        public short priz_passwd;

        /// <summary>
        /// Copies each argument into the field of the same name without any checks, so null strings
        /// stay null.
        /// </summary>
        public GDbParametrDetailDto(string a_param, string a_param_txt, string a_config, string a_config_txt, short a_uroven_cfg, string a_uroven_cfg_txt, short a_priz_zobr, short a_priz_passwd)

        {
            param = a_param; param_txt = a_param_txt; config = a_config; config_txt = a_config_txt; uroven_cfg = a_uroven_cfg; uroven_cfg_txt = a_uroven_cfg_txt; priz_zobr = a_priz_zobr; priz_passwd = a_priz_passwd;
        }
    }
}
