/*
 * Flat record for one delivery row, with sender, addressee, message and state values held as
 * G-typed properties. Every property starts at its type's Null value, so a property the filler
 * never sets reads as a G null rather than a C# null reference.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GDorucenkyDatovychZpravListDto : IGDto
    {
        public GString Idds { get; set; } = GString.Null;     //IDDS
        public GString Jmeno { get; set; } = GString.Null;    //Jmeno
        public GString Prijmeni { get; set; } = GString.Null; //Prijmeni
        public GString Odesilatel { get; set; } = GString.Null;   //pdz_odesil
        public GString TypZpravy { get; set; } = GString.Null;    //pdz_typzpra  
        public GDateTime TS_Doruceno { get; set; } = GDateTime.Null;  //ts_doruc
        public GString Adresat { get; set; } = GString.Null;  //pdz_adresat
        public GDateTime Doruceno { get; set; } = GDateTime.Null; //datum 
        public GDateTime Dat_odes { get; set; } = GDateTime.Null; //pdz_datodes
        public GString Nazev { get; set; } = GString.Null;    // pdz_nazzpra
        public GString StatusDZ { get; set; } = GString.Null; //DOR
        public GString Ixp { get; set; } = GString.Null;  //Ixp
        public GString Lic { get; set; } = GString.Null;  //ic_lic
        public GInt32 PorCislo { get; set; } = GInt32.Null;   //poc
        public GInt16 SDor { get; set; } = GInt16.Null;  //by_person
        public GString NavratSP { get; set; } = GString.Null; //dat_dorucen
        public GString IdDSTo { get; set; } = GString.Null;   //pdz_ids_to
        public GString Idds_odes { get; set; } = GString.Null;    //pdz_idds
        public GString Mailbox { get; set; } = GString.Null;   //pdz_mailbox 
        public GString TypMbx { get; set; } = GString.Null;   //pdz_typ_mbx
        /// <summary>
        /// This is the only boolean here, and like the others it starts as Null, so it can be true,
        /// false or unset.
        /// </summary>
        public GBoolean OdeslanoSystemem { get; set; } = GBoolean.Null;   //pdz_sysodes
        public GInt16 StavOM { get; set; } = GInt16.Null; // STAVvDS
        public GInt16 StavDZSystem { get; set; } = GInt16.Null; //pdz_sysdof       
    }
}
