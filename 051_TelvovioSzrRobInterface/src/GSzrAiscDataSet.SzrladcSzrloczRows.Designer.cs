namespace Telvovio.SzrRob.Interface {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiscDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SzrladcRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(10, (byte)0)]
            public global::Telvovio.General.GString druh_cisla_domov {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.druh_cisla_domovColumn], (ushort)this.tableSzrladc.druh_cisla_domovColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.druh_cisla_domovColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.druh_cisla_domovColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.druh_cisla_domovColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt32 cislo_orientacni {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.cislo_orientacniColumn]);
                }
                set {
                    object geni = this[this.tableSzrladc.cislo_orientacniColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.cislo_orientacniColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int genn = value.BaseValue;
                        if ((geni.GetType() != typeof(int)) || (genn != ((int)(geni)))) { 
                            this[this.tableSzrladc.cislo_orientacniColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(10, (byte)0)]
            public global::Telvovio.General.GString znak_cisla_orien {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.znak_cisla_orienColumn], (ushort)this.tableSzrladc.znak_cisla_orienColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.znak_cisla_orienColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.znak_cisla_orienColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.znak_cisla_orienColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GDateTime datum_od {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrladc.datum_odColumn]);
                }
                set {
                    object geni = this[this.tableSzrladc.datum_odColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.datum_odColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime genn = value.BaseValue;
                        if ((geni.GetType() != typeof(System.DateTime)) || (genn != ((System.DateTime)(geni)))) { 
                            this[this.tableSzrladc.datum_odColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GDateTime datum_do {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrladc.datum_doColumn]);
                }
                set {
                    object geni = this[this.tableSzrladc.datum_doColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.datum_doColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime genn = value.BaseValue;
                        if ((geni.GetType() != typeof(System.DateTime)) || (genn != ((System.DateTime)(geni)))) { 
                            this[this.tableSzrladc.datum_doColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(255, (byte)0)]
            public global::Telvovio.General.GString adresa {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.adresaColumn], (ushort)this.tableSzrladc.adresaColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.adresaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.adresaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.adresaColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(50, (byte)0)]
            public global::Telvovio.General.GString kod_statu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.kod_statuColumn], (ushort)this.tableSzrladc.kod_statuColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.kod_statuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.kod_statuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.kod_statuColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(50, (byte)0)]
            public global::Telvovio.General.GString kod_statu_csu {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.kod_statu_csuColumn], (ushort)this.tableSzrladc.kod_statu_csuColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.kod_statu_csuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.kod_statu_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.kod_statu_csuColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(100, (byte)0)]
            public global::Telvovio.General.GString stat {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.statColumn], (ushort)this.tableSzrladc.statColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.statColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.statColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.statColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(100, (byte)0)]
            public global::Telvovio.General.GString misto {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.mistoColumn], (ushort)this.tableSzrladc.mistoColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.mistoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.mistoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.mistoColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.ovmColumn], (ushort)this.tableSzrladc.ovmColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.ovmColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.ovmColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrladc.aisColumn]);
                }
                set {
                    object geni = this[this.tableSzrladc.aisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int genn = value.BaseValue;
                        if ((geni.GetType() != typeof(int)) || (genn != ((int)(geni)))) { 
                            this[this.tableSzrladc.aisColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(15, (byte)0)]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.agendaColumn], (ushort)this.tableSzrladc.agendaColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.agendaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.agendaColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(15, (byte)0)]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.agendova_roleColumn], (ushort)this.tableSzrladc.agendova_roleColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.agendova_roleColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.agendova_roleColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(100, (byte)0)]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.uzivatelColumn], (ushort)this.tableSzrladc.uzivatelColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.uzivatelColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.uzivatelColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(255, (byte)0)]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.duvod_ucelColumn], (ushort)this.tableSzrladc.duvod_ucelColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.duvod_ucelColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.duvod_ucelColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.agenda_zadost_idColumn], (ushort)this.tableSzrladc.agenda_zadost_idColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.agenda_zadost_idColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.agenda_zadost_idColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.iszr_zadost_idColumn], (ushort)this.tableSzrladc.iszr_zadost_idColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.iszr_zadost_idColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.iszr_zadost_idColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString reg_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrladc.reg_zadost_idColumn], (ushort)this.tableSzrladc.reg_zadost_idColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrladc.reg_zadost_idColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.reg_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrladc.reg_zadost_idColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GDateTime cas_odpovedi {
                get {
                    return global::Telvovio.General.GDateTime.Parse(this[this.tableSzrladc.cas_odpovediColumn]);
                }
                set {
                    object geni = this[this.tableSzrladc.cas_odpovediColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrladc.cas_odpovediColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime genn = value.BaseValue;
                        if ((geni.GetType() != typeof(System.DateTime)) || (genn != ((System.DateTime)(geni)))) { 
                            this[this.tableSzrladc.cas_odpovediColumn] = genn;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        public partial class SzrloczRow : global::Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            private SzrloczDataTable tableSzrlocz;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            internal SzrloczRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSzrlocz = ((SzrloczDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(24, (byte)0)]
            public global::Telvovio.General.GString aifo {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.aifoColumn], (ushort)this.tableSzrlocz.aifoColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.aifoColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.aifoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.aifoColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt16 stav_ocz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlocz.stav_oczColumn]);
                }
                set {
                    object geni = this[this.tableSzrlocz.stav_oczColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.stav_oczColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short genn = value.BaseValue;
                        if ((geni.GetType() != typeof(short)) || (genn != ((short)(geni)))) { 
                            this[this.tableSzrlocz.stav_oczColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt16 por_cislo {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlocz.por_cisloColumn]);
                }
                set {
                    object geni = this[this.tableSzrlocz.por_cisloColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.por_cisloColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short genn = value.BaseValue;
                        if ((geni.GetType() != typeof(short)) || (genn != ((short)(geni)))) { 
                            this[this.tableSzrlocz.por_cisloColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt16 typ_ocz {
                get {
                    return global::Telvovio.General.GInt16.Parse(this[this.tableSzrlocz.typ_oczColumn]);
                }
                set {
                    object geni = this[this.tableSzrlocz.typ_oczColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.typ_oczColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        short genn = value.BaseValue;
                        if ((geni.GetType() != typeof(short)) || (genn != ((short)(geni)))) { 
                            this[this.tableSzrlocz.typ_oczColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(50, (byte)0)]
            public global::Telvovio.General.GString kod {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.kodColumn], (ushort)this.tableSzrlocz.kodColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.kodColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.kodColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.kodColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(100, (byte)0)]
            public global::Telvovio.General.GString nazev {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.nazevColumn], (ushort)this.tableSzrlocz.nazevColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.nazevColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.nazevColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt32 kod_csu {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrlocz.kod_csuColumn]);
                }
                set {
                    object geni = this[this.tableSzrlocz.kod_csuColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.kod_csuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int genn = value.BaseValue;
                        if ((geni.GetType() != typeof(int)) || (genn != ((int)(geni)))) { 
                            this[this.tableSzrlocz.kod_csuColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString ovm {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.ovmColumn], (ushort)this.tableSzrlocz.ovmColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.ovmColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.ovmColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.ovmColumn] = genn;
                        }
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            public global::Telvovio.General.GInt32 ais {
                get {
                    return global::Telvovio.General.GInt32.Parse(this[this.tableSzrlocz.aisColumn]);
                }
                set {
                    object geni = this[this.tableSzrlocz.aisColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.aisColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        int genn = value.BaseValue;
                        if ((geni.GetType() != typeof(int)) || (genn != ((int)(geni)))) { 
                            this[this.tableSzrlocz.aisColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(15, (byte)0)]
            public global::Telvovio.General.GString agenda {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.agendaColumn], (ushort)this.tableSzrlocz.agendaColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.agendaColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.agendaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.agendaColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(15, (byte)0)]
            public global::Telvovio.General.GString agendova_role {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.agendova_roleColumn], (ushort)this.tableSzrlocz.agendova_roleColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.agendova_roleColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.agendova_roleColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.agendova_roleColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(100, (byte)0)]
            public global::Telvovio.General.GString uzivatel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.uzivatelColumn], (ushort)this.tableSzrlocz.uzivatelColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.uzivatelColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.uzivatelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.uzivatelColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(255, (byte)0)]
            public global::Telvovio.General.GString duvod_ucel {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.duvod_ucelColumn], (ushort)this.tableSzrlocz.duvod_ucelColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.duvod_ucelColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.duvod_ucelColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.duvod_ucelColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString agenda_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.agenda_zadost_idColumn], (ushort)this.tableSzrlocz.agenda_zadost_idColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.agenda_zadost_idColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.agenda_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.agenda_zadost_idColumn] = genn;
                        }
                    }
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [global::Telvovio.General.GLength(36, (byte)0)]
            public global::Telvovio.General.GString iszr_zadost_id {
                get {
                    return global::Telvovio.General.GString.Parse(this[this.tableSzrlocz.iszr_zadost_idColumn], (ushort)this.tableSzrlocz.iszr_zadost_idColumn.MaxLength, true);
                }
                set {
                    object geni = this[this.tableSzrlocz.iszr_zadost_idColumn];
                    if ((value == null) || ((Telvovio.General.GDbType)(value)).IsNull) {
                        if (((geni != global::System.DBNull.Value) 
                                    == true)) {
                            this[this.tableSzrlocz.iszr_zadost_idColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string genn = value.BaseValue;
                        if ((geni.GetType() != typeof(string)) || (genn != ((string)(geni)))) { 
                            this[this.tableSzrlocz.iszr_zadost_idColumn] = genn;
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
