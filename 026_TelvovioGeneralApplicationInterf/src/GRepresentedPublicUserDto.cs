namespace Telvovio.General.ApplicationInterface
{
    ///<summary>
    ///Zastupovaný účet.
    ///</summary>
    public class GRepresentedPublicUserDto : IGDto
    {
        /// <summary>
        /// īxs_euz zastupovaného účtu
        /// </summary>
        public GString ixsExuZas { get; set; } = new GString((ushort)12);

        /// <summary>
        /// v_cislo zastupovaného účtu
        /// </summary>
        public GInt32 porCisZas { get; set; } = new GInt32();

        /// <summary>
        /// īxs_euz ESU zastupovaného účtu
        /// </summary>
        public GString ixsEsuZas { get; set; } = new GString((ushort)12);

        /// <summary>
        /// txt ESU zastupovaného účtu
        /// </summary>
        public GString esuTxt { get; set; } = new GString((ushort)254);

        /// <summary>
        /// Verif. pod. osoba zastupovaného účtu
        /// </summary>
        public GInt16 verifExuZas { get; set; } = new GInt16();
    }
}
