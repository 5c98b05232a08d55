/*
 * Gives two revision classes a parameterless constructor and one that fills their fields: the
 * allowed revision takes its four values directly, and the recommended revision copies those same
 * four fields from an allowed one.
 */
namespace Telvovio.Gdt.Server.GdtExtSupportService {
    using System;

    // Constructors GGdtZakaznik builds the revisions with (the contract's classes are generated).
    public partial class GGdtZakaznikPovolenaRevize {
        public GGdtZakaznikPovolenaRevize() {
        }

        public GGdtZakaznikPovolenaRevize(string revize, int velikost, DateTime dat_zmena, int stav_revize) {
            this.revize = revize;
            this.velikost = velikost;
            this.dat_zmena = dat_zmena;
            this.stav_revize = stav_revize;
        }
    }

    public partial class GGdtZakaznikDoporucenaRevize {
        public GGdtZakaznikDoporucenaRevize() {
        }

        /// <summary>An allowed revision recommended to the licence.</summary>
        public GGdtZakaznikDoporucenaRevize(GGdtZakaznikPovolenaRevize revize)
            : this() {
            // The four fields are copied one by one, so the new object does not refer to the
            // source revision; a null source throws NullReferenceException here.
            this.revize = revize.revize;
            this.velikost = revize.velikost;
            this.dat_zmena = revize.dat_zmena;
            this.stav_revize = revize.stav_revize;
        }
    }
}
