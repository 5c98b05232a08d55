/*
 * Plain data holder: sixteen public properties with no logic. Fifteen use the library's G-wrapped
 * numeric, date and string types and are copied as they stand by whatever fills or reads the
 * object.
 */
using System;
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Only the marker interface IGDto links this class to the rest of the code. It adds no
    /// conversion methods of its own.
    /// </summary>
    public class GIconBarDto : IGDto
    {
        public GInt16 priz_spis { get; set; }
        public GInt16 typ_spis { get; set; }
        public GInt16 typ_ag { get; set; }
        public GInt16 s_fyz { get; set; }
        public GInt16 s_ele { get; set; }
        public GInt16 s_prij { get; set; }
        public GInt16 puvod { get; set; }
        public GInt16 s_sgn { get; set; }
        public GInt16 stav_pis { get; set; }
        public GInt16 priz_cj { get; set; }
        public GInt16 ssl_upoztermdni { get; set; }
        public GDateTime dat_vyriz_do { get; set; }
        public GInt32 s_schval { get; set; }
        public Boolean cizi_agenda { get; set; }
        public GInt32 priz_v_baliku { get; set; }
        public GString uzo { get; set; }
    }
}
