/*
 * Returns settings for a filter view: two ixs strings, two version-test flags, two label strings
 * and one GInt16. It is built either empty or through a constructor that assigns each of the seven
 * fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidGetFilterParamsResponseDto : IGDto
    {
        public GString IxsFun;
        public GString IxsSu;
        public GBoolean TestMinDbVersion524XXX002x34524XXX003x23;
        public GBoolean TestMinDbVersionProVecneSkupiny;
        public GString DokumentAktZnackaLabel;
        public GString SpisAktZnackaLabel;
        public GInt16 gin_n23_vecsk;

        /// <summary>
        /// Constructor used for empty objects
        /// </summary>
        public GWflspidGetFilterParamsResponseDto()
        {
        }

        /// <summary>
        /// Takes gin_n23_vecskPar as a plain int and wraps it in a new GInt16; for example, 5
        /// becomes new GInt16(5). The other parameters are stored as given. The : this() call first
        /// runs the empty constructor, whose body does nothing.
        /// </summary>
        public GWflspidGetFilterParamsResponseDto(
            GString ixsFun, 
            GString ixsSu, 
            GBoolean testMinDbVersion524XXX002x34524XXX003x23,
            GBoolean testMinDbVersionProVecneSkupiny,
            GString dokumentAktZnackaLabel,
            GString spisAktZnackaLabel,
            int gin_n23_vecskPar) : this()
        {
            IxsFun = ixsFun;
            IxsSu = ixsSu;
            TestMinDbVersion524XXX002x34524XXX003x23 = testMinDbVersion524XXX002x34524XXX003x23;
            TestMinDbVersionProVecneSkupiny = testMinDbVersionProVecneSkupiny;
            DokumentAktZnackaLabel = dokumentAktZnackaLabel;
            SpisAktZnackaLabel = spisAktZnackaLabel;
            gin_n23_vecsk = new GInt16(gin_n23_vecskPar);
        }
    }
}
