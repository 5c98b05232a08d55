namespace Telvovio.Wfl.Interface {
    public partial class GPpoDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        public partial class GDokumentyPrijateRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyPrijate.ixpColumn], ((System.UInt16)(this.tableGDokumentyPrijate.ixpColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyPrijate.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyPrijate.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyPrijate.ixpColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 puvod {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGDokumentyPrijate.puvodColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyPrijate.puvodColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyPrijate.puvodColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGDokumentyPrijate.puvodColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 zpusob_dor {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGDokumentyPrijate.zpusob_dorColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyPrijate.zpusob_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyPrijate.zpusob_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGDokumentyPrijate.zpusob_dorColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_mpd0 {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableGDokumentyPrijate.dat_mpd0Column]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyPrijate.dat_mpd0Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyPrijate.dat_mpd0Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.DateTime)) 
                                    || (valueToSet != ((System.DateTime)(originalValue))))) {
                            base[this.tableGDokumentyPrijate.dat_mpd0Column] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 poc_soub {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGDokumentyPrijate.poc_soubColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyPrijate.poc_soubColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyPrijate.poc_soubColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGDokumentyPrijate.poc_soubColumn] = valueToSet;
                        }
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GDokumentyOdeslaneRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private GDokumentyOdeslaneDataTable tableGDokumentyOdeslane;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal GDokumentyOdeslaneRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGDokumentyOdeslane = ((GDokumentyOdeslaneDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyOdeslane.ixpColumn], ((System.UInt16)(this.tableGDokumentyOdeslane.ixpColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyOdeslane.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyOdeslane.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyOdeslane.ixpColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 zpusob_dor {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGDokumentyOdeslane.zpusob_dorColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyOdeslane.zpusob_dorColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyOdeslane.zpusob_dorColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGDokumentyOdeslane.zpusob_dorColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_odes {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableGDokumentyOdeslane.dat_odesColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyOdeslane.dat_odesColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyOdeslane.dat_odesColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.DateTime)) 
                                    || (valueToSet != ((System.DateTime)(originalValue))))) {
                            base[this.tableGDokumentyOdeslane.dat_odesColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 poc_soub {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGDokumentyOdeslane.poc_soubColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyOdeslane.poc_soubColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyOdeslane.poc_soubColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGDokumentyOdeslane.poc_soubColumn] = valueToSet;
                        }
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GSeznamElSouboruDokumentuRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private GSeznamElSouboruDokumentuDataTable tableGSeznamElSouboruDokumentu;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal GSeznamElSouboruDokumentuRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGSeznamElSouboruDokumentu = ((GSeznamElSouboruDokumentuDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.ixbColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.ixbColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.ixbColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.ixbColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.ixbColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulo {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.ixs_uloColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.ixs_uloColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.ixs_uloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.ixs_uloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.ixs_uloColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 ser_cislo {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableGSeznamElSouboruDokumentu.ser_cisloColumn]);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.ser_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.ser_cisloColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int32)) 
                                    || (valueToSet != ((System.Int32)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.ser_cisloColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.souborColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.souborColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.souborColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.souborColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.souborColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt32 velikost {
                get {
                    return Telvovio.General.GInt32.Parse(base[this.tableGSeznamElSouboruDokumentu.velikostColumn]);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.velikostColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.velikostColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int32 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int32)) 
                                    || (valueToSet != ((System.Int32)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.velikostColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_h {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.soubor_hColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.soubor_hColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.soubor_hColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.soubor_hColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.soubor_hColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public Telvovio.General.GString soubor_h2 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.soubor_h2Column], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.soubor_h2Column.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.soubor_h2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.soubor_h2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.soubor_h2Column] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString alg_h {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.alg_hColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.alg_hColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.alg_hColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.alg_hColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.alg_hColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public Telvovio.General.GString alg_h2 {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.alg_h2Column], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.alg_h2Column.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.alg_h2Column];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.alg_h2Column] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.alg_h2Column] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableGSeznamElSouboruDokumentu.dat_zmenaColumn]);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.DateTime)) 
                                    || (valueToSet != ((System.DateTime)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.dat_zmenaColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_elp {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGSeznamElSouboruDokumentu.typ_elpColumn]);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.typ_elpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.typ_elpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.typ_elpColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString zmenu_prov {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.zmenu_provColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.zmenu_provColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.zmenu_provColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_sgn {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGSeznamElSouboruDokumentu.typ_sgnColumn]);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.typ_sgnColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.typ_sgnColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.typ_sgnColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString sgn_txt {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGSeznamElSouboruDokumentu.sgn_txtColumn], ((System.UInt16)(this.tableGSeznamElSouboruDokumentu.sgn_txtColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.sgn_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.sgn_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.sgn_txtColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 aktivita {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGSeznamElSouboruDokumentu.aktivitaColumn]);
                }
                set {
                    object originalValue = base[this.tableGSeznamElSouboruDokumentu.aktivitaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGSeznamElSouboruDokumentu.aktivitaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGSeznamElSouboruDokumentu.aktivitaColumn] = valueToSet;
                        }
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public class GDokumentyZmeneneRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            private GDokumentyZmeneneDataTable tableGDokumentyZmenene;

            [System.Diagnostics.DebuggerNonUserCode()]
            internal GDokumentyZmeneneRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGDokumentyZmenene = ((GDokumentyZmeneneDataTable)(this.Table));
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixp {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyZmenene.ixpColumn], ((System.UInt16)(this.tableGDokumentyZmenene.ixpColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.ixpColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.ixpColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.ixpColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyZmenene.nazevColumn], ((System.UInt16)(this.tableGDokumentyZmenene.nazevColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.nazevColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.nazevColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.nazevColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_ag {
                get {
                    return Telvovio.General.GInt16.Parse(base[this.tableGDokumentyZmenene.typ_agColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.typ_agColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.typ_agColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.Int16 valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.Int16)) 
                                    || (valueToSet != ((System.Int16)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.typ_agColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_zmena {
                get {
                    return Telvovio.General.GDateTime.Parse(base[this.tableGDokumentyZmenene.dat_zmenaColumn]);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.dat_zmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        System.DateTime valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(System.DateTime)) 
                                    || (valueToSet != ((System.DateTime)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.dat_zmenaColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString akt_znacka {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyZmenene.akt_znackaColumn], ((System.UInt16)(this.tableGDokumentyZmenene.akt_znackaColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.akt_znackaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.akt_znackaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.akt_znackaColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString zmena_txt {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyZmenene.zmena_txtColumn], ((System.UInt16)(this.tableGDokumentyZmenene.zmena_txtColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.zmena_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.zmena_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.zmena_txtColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString poznamka {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyZmenene.poznamkaColumn], ((System.UInt16)(this.tableGDokumentyZmenene.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.poznamkaColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.poznamkaColumn] = valueToSet;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public Telvovio.General.GString zmenu_prov_txt {
                get {
                    return Telvovio.General.GString.Parse(base[this.tableGDokumentyZmenene.zmenu_prov_txtColumn], ((System.UInt16)(this.tableGDokumentyZmenene.zmenu_prov_txtColumn.MaxLength)), true);
                }
                set {
                    object originalValue = base[this.tableGDokumentyZmenene.zmenu_prov_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((originalValue != System.DBNull.Value)) {
                            base[this.tableGDokumentyZmenene.zmenu_prov_txtColumn] = System.DBNull.Value;
                        }
                    }
                    else {
                        string valueToSet = value.BaseValue;
                        if (((originalValue.GetType() != typeof(string)) 
                                    || (valueToSet != ((string)(originalValue))))) {
                            base[this.tableGDokumentyZmenene.zmenu_prov_txtColumn] = valueToSet;
                        }
                    }
                }
            }
        }
    }
}
