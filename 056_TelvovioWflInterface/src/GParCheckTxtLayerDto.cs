/*
 * Carries rows that map one to one onto ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow.
 * FromValidaceTextoveVrstvyPdfRow copies a row in, and ToValidaceTextoveVrstvyPdfRow writes the
 * same sixteen properties back, so a round trip keeps them. GParCheckTxtLayerAsync wraps a list of
 * these DTOs with an Index and the PouzeProtiPredchozi flag.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// List is not initialized here, so it stays null until a caller sets it.
    /// </summary>
    public class GParCheckTxtLayerAsync : IGDto{
            public bool PouzeProtiPredchozi { get; set; }
            public int Index { get; set; }
            public List<GParCheckTxtLayerDto> List { get; set; }
    }
            
    [GModelProvider(typeof(ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow))]
    public class GParCheckTxtLayerDto : IGDto {
        /// <summary>
        /// Neither mapping method copies nazev_rf, so it does not survive a round trip through the
        /// dataset row.
        /// </summary>
        public GString nazev_rf { get; set; }

        [GLength(12)]
        public GString ixp { get; set; }

        public GInt16 typ_elp { get; set; }

        [GLength(12)]
        public GString ixb { get; set; }

        [GLength(12)]
        public GString ixs_ulo { get; set; }

        public GDateTime dat_zmena { get; set; }

        public GDateTime dat_mpd { get; set; }

        public GBoolean sel_row { get; set; }

        public GInt16 stat_code { get; set; }

        public GString stat_text { get; set; }

        [GLength(254)]
        public GString popis { get; set; }

        [GLength(254)]
        public GString soubor { get; set; }

        [GLength(12)]
        public GString ixs_su_akt { get; set; }

        [GLength(50)]
        public GString soubor_pri { get; set; }

        [GLength(25)]
        public GString kov_typ_soub { get; set; }

        public GInt32 ser_cislo { get; set; }

        public GString chyba { get; set; }

        /// <summary>
        /// There is no null guard: a null row throws NullReferenceException at the first
        /// assignment.
        /// </summary>
        public void FromValidaceTextoveVrstvyPdfRow(ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow from)
        {
            this.ixp = from.ixp;
            this.typ_elp = from.typ_elp;
            this.ixb = from.ixb;
            this.ixs_ulo = from.ixs_ulo;
            this.dat_zmena = from.dat_zmena;
            this.dat_mpd = from.dat_mpd;
            this.sel_row = from.sel_row;
            this.stat_code = from.stat_code;
            this.stat_text = from.stat_text;
            this.popis = from.popis;
            this.soubor = from.soubor;
            this.ixs_su_akt = from.ixs_su_akt;
            this.soubor_pri = from.soubor_pri;
            this.kov_typ_soub = from.kov_typ_soub;
            this.ser_cislo = from.ser_cislo;
            this.chyba = from.chyba;
        }

        /// <summary>
        /// Overwrites the sixteen mapped columns of a row the caller supplies, which must not be
        /// null. nazev_rf has no counterpart and is not written.
        /// </summary>
        public void ToValidaceTextoveVrstvyPdfRow(ParValidaceArchivnichFormatu.ValidaceTextoveVrstvyPdfRow to)
        {
            to.ixp = this.ixp;
            to.typ_elp = this.typ_elp;
            to.ixb = this.ixb;
            to.ixs_ulo = this.ixs_ulo;
            to.dat_zmena = this.dat_zmena;
            to.dat_mpd = this.dat_mpd;
            to.sel_row = this.sel_row;
            to.stat_code = this.stat_code;
            to.stat_text = this.stat_text;
            to.popis = this.popis;
            to.soubor = this.soubor;
            to.ixs_su_akt = this.ixs_su_akt;
            to.soubor_pri = this.soubor_pri;
            to.kov_typ_soub = this.kov_typ_soub;
            to.ser_cislo = this.ser_cislo;
            to.chyba = this.chyba;
        }
    }
}
