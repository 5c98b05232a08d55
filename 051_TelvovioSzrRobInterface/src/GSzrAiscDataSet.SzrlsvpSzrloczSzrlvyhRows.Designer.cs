namespace Telvovio.SzrRob.Interface {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiscDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public partial class SzrlsvpRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SzrlsvpDataTable tableSzrlsvp;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SzrlsvpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrlsvp = ((SzrlsvpDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(24, 0)]
            public global::Telvovio.General.GString aifo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.aifoColumn], ((ushort)(this.tableSzrlsvp.aifoColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.aifoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.aifoColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrlsvp.aisColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.aisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(int))
                                    || (tmp != ((int)(value3)))) {
                            this[this.tableSzrlsvp.aisColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.ovmColumn], ((ushort)(this.tableSzrlsvp.ovmColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.ovmColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.ovmColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stav_svp {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlsvp.stav_svpColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.stav_svpColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.stav_svpColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(short))
                                    || (tmp != ((short)(value3)))) {
                            this[this.tableSzrlsvp.stav_svpColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString pravni_moc {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.pravni_mocColumn], ((ushort)(this.tableSzrlsvp.pravni_mocColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.pravni_mocColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.pravni_mocColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.pravni_mocColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString cislo_jednaci {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.cislo_jednaciColumn], ((ushort)(this.tableSzrlsvp.cislo_jednaciColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.cislo_jednaciColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.cislo_jednaciColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.cislo_jednaciColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime datum_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrlsvp.datum_odColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.datum_odColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.datum_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(System.DateTime))
                                    || (tmp != ((System.DateTime)(value3)))) {
                            this[this.tableSzrlsvp.datum_odColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime datum_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrlsvp.datum_doColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.datum_doColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.datum_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(System.DateTime))
                                    || (tmp != ((System.DateTime)(value3)))) {
                            this[this.tableSzrlsvp.datum_doColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString soud_nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.soud_nazevColumn], ((ushort)(this.tableSzrlsvp.soud_nazevColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.soud_nazevColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.soud_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.soud_nazevColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(50, 0)]
            public global::Telvovio.General.GString kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.kodColumn], ((ushort)(this.tableSzrlsvp.kodColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.kodColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.kodColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(15, 0)]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.agendaColumn], ((ushort)(this.tableSzrlsvp.agendaColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.agendaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.agendaColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(15, 0)]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.agendova_roleColumn], ((ushort)(this.tableSzrlsvp.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.agendova_roleColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.agendova_roleColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.uzivatelColumn], ((ushort)(this.tableSzrlsvp.uzivatelColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.uzivatelColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.uzivatelColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(254, 0)]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.duvod_ucelColumn], ((ushort)(this.tableSzrlsvp.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.duvod_ucelColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.duvod_ucelColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.agenda_zadost_idColumn], ((ushort)(this.tableSzrlsvp.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.agenda_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.agenda_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.iszr_zadost_idColumn], ((ushort)(this.tableSzrlsvp.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.iszr_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.iszr_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlsvp.reg_zadost_idColumn], ((ushort)(this.tableSzrlsvp.reg_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.reg_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlsvp.reg_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime cas_odpovedi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrlsvp.cas_odpovediColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.cas_odpovediColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.cas_odpovediColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(System.DateTime))
                                    || (tmp != ((System.DateTime)(value3)))) {
                            this[this.tableSzrlsvp.cas_odpovediColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 por_cislo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlsvp.por_cisloColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlsvp.por_cisloColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlsvp.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(short))
                                    || (tmp != ((short)(value3)))) {
                            this[this.tableSzrlsvp.por_cisloColumn] = tmp;
                        }
                    }
                }
            }
        }

        public partial class SzrloczRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.reg_zadost_idColumn], ((ushort)(this.tableSzrlocz.reg_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlocz.reg_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlocz.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlocz.reg_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public class SzrlvyhRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SzrlvyhDataTable tableSzrlvyh;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal SzrlvyhRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrlvyh = ((SzrlvyhDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(24, 0)]
            public global::Telvovio.General.GString aifo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.aifoColumn], ((ushort)(this.tableSzrlvyh.aifoColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.aifoColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.aifoColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(10, 0)]
            public global::Telvovio.General.GString typ_vyh {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.typ_vyhColumn], ((ushort)(this.tableSzrlvyh.typ_vyhColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.typ_vyhColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.typ_vyhColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.typ_vyhColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_vyh_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrlvyh.dat_vyh_odColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.dat_vyh_odColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.dat_vyh_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(System.DateTime))
                                    || (tmp != ((System.DateTime)(value3)))) {
                            this[this.tableSzrlvyh.dat_vyh_odColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_vyh_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrlvyh.dat_vyh_doColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.dat_vyh_doColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.dat_vyh_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(System.DateTime))
                                    || (tmp != ((System.DateTime)(value3)))) {
                            this[this.tableSzrlvyh.dat_vyh_doColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.ovmColumn], ((ushort)(this.tableSzrlvyh.ovmColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.ovmColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.ovmColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrlvyh.aisColumn]);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.aisColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(int))
                                    || (tmp != ((int)(value3)))) {
                            this[this.tableSzrlvyh.aisColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(15, 0)]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.agendaColumn], ((ushort)(this.tableSzrlvyh.agendaColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.agendaColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.agendaColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(15, 0)]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.agendova_roleColumn], ((ushort)(this.tableSzrlvyh.agendova_roleColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.agendova_roleColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.agendova_roleColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(100, 0)]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.uzivatelColumn], ((ushort)(this.tableSzrlvyh.uzivatelColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.uzivatelColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.uzivatelColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(255, 0)]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.duvod_ucelColumn], ((ushort)(this.tableSzrlvyh.duvod_ucelColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.duvod_ucelColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.duvod_ucelColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.agenda_zadost_idColumn], ((ushort)(this.tableSzrlvyh.agenda_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.agenda_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.agenda_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.iszr_zadost_idColumn], ((ushort)(this.tableSzrlvyh.iszr_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.iszr_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.iszr_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLength(36, 0)]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlvyh.reg_zadost_idColumn], ((ushort)(this.tableSzrlvyh.reg_zadost_idColumn.MaxLength)), true);
                }
                set {
                    object value3 = this[this.tableSzrlvyh.reg_zadost_idColumn];
                    if (((value == null) 
                                || ((global::Telvovio.General.GDbType)(value)).IsNull)) {
                        if ((value3 != global::System.DBNull.Value)) {
                            this[this.tableSzrlvyh.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string tmp = value.BaseValue;
                        if ((value3.GetType() != typeof(string))
                                    || (tmp != ((string)(value3)))) {
                            this[this.tableSzrlvyh.reg_zadost_idColumn] = tmp;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
