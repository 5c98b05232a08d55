/*
 * Defines two internal data holders: one with three date-filter flags that start false, and one
 * with filter settings whose fields start at preset neutral values, so a new instance is usable
 * before any field is set.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    internal class DatFilterExistDto : IGDto
    {
        public GBoolean DatVyriz = new GBoolean(false);
        public GBoolean DatPlanVyriz = new GBoolean(false);
        public GBoolean DatPozad = new GBoolean(false);
    }

    internal class FiltersDto : IGDto
    {
        public GString IxsRefKomu { get; set; }

        public Wfl.Interface.EpkSupervisorEnum Supervisor;

        public GEpkSignType SignType = GEpkSignType.Default;

        public TypSeznamuEpk TypSeznamu = TypSeznamuEpk.Neurceno;

        public EpkZpusobVyrizeniEnum ZpusobVyrizeni = EpkZpusobVyrizeniEnum.Neurceno;

        public GWflczpvEnum StavZadosti;

        /// <summary>
        /// Starts as a new empty GInt32 rather than null, so readers can call its members without a
        /// null check.
        /// </summary>
        public GInt32 EpkTermin = new GInt32(); //Ve který den epk v terminu

        public int TypPozadavku = 1;

        /// <summary>
        /// These default to active and to the string "1"; Statistics and SslEpkPlus start at zero.
        /// </summary>
        public bool Aktivni = true;
        public string Zavisle = "1";
        public int Statistics;
        public int SslEpkPlus;
    }
}
