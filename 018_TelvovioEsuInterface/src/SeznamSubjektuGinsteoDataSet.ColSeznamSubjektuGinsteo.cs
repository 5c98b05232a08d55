namespace Telvovio.Esu.Interface {
    
    
    public partial class SeznamSubjektuGinsteoDataSet {
        
        /// <summary>
        ///Column indexes of the SeznamSubjektuGinsteo table.
        ///</summary>
        public enum ColSeznamSubjektuGinsteo {
            
            /// <summary>
            ///Represents the strongly named column cislo.
            ///</summary>
            cislo = 0,
            
            /// <summary>
            ///Represents the strongly named column rcis.
            ///</summary>
            rcis = 1,
            
            /// <summary>
            ///Represents the strongly named column nazev.
            ///</summary>
            nazev = 2,
            
            /// <summary>
            ///Represents the strongly named column prijmeni.
            ///</summary>
            prijmeni = 3,
            
            /// <summary>
            ///Represents the strongly named column jmeno.
            ///</summary>
            jmeno = 4,
            
            /// <summary>
            ///Represents the strongly named column titulp.
            ///</summary>
            titulp = 5,
            
            /// <summary>
            ///Represents the strongly named column titulz.
            ///</summary>
            titulz = 6,
            
            /// <summary>
            ///Represents the strongly named column datumnar.
            ///</summary>
            datumnar = 7,
            
            /// <summary>
            ///Represents the strongly named column cor.
            ///</summary>
            cor = 8,
            
            /// <summary>
            ///Represents the strongly named column cdom.
            ///</summary>
            cdom = 9,
            
            /// <summary>
            ///Represents the strongly named column nvkp.
            ///</summary>
            nvkp = 10,
            
            /// <summary>
            ///Represents the strongly named column psc.
            ///</summary>
            psc = 11,
            
            /// <summary>
            ///Represents the strongly named column ncasto.
            ///</summary>
            ncasto = 12,
            
            /// <summary>
            ///Represents the strongly named column nobec.
            ///</summary>
            nobec = 13,
            
            /// <summary>
            ///Represents the strongly named column cadr.
            ///</summary>
            cadr = 14,
        }
    }
}
