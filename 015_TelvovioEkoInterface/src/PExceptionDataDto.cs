/*
 * Holds twenty-four GString values whose names and order match those in PKontrolaDataDto, plus
 * three GInt16 values, kporiz, kkch and kext. PSettingsDto stores instances in
 * detailExceptionSettings under two nested GInt16 keys. The class itself has no logic and no
 * initial values.
 */
using Telvovio.General;
using System;
namespace Telvovio.Eko.Interface
{

    [Serializable]
    public class PExceptionDataDto : IGDto
    {
        public GString pr { get; set; }
        public GString dr { get; set; }
        public GString tr { get; set; }
        public GString cr { get; set; }
        public GString ptr { get; set; }
        public GString sr { get; set; }
        public GString sdr { get; set; }
        public GString osr { get; set; }
        public GString dvr { get; set; }
        public GString dsr { get; set; }
        public GString jr { get; set; }
        public GString dvnr { get; set; }
        public GString trr { get; set; }
        public GString ctr { get; set; }
        public GString ptnr { get; set; }
        public GString ssr { get; set; }
        public GString sdmr { get; set; }
        public GString osmr { get; set; }
        public GString dvtr { get; set; }
        public GString dvcr { get; set; }
        public GString dvcpr { get; set; }
        public GString dvcdr { get; set; }
        public GString dvctr { get; set; }
        public GString dvccr { get; set; }
        public GInt16 kporiz { get; set; }
        public GInt16 kkch { get; set; }
        public GInt16 kext { get; set; }
    }
}
