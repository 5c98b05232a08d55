#pragma warning disable 1591

namespace Telvovio.Esu.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamExternichSubjektuDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SeznamExternichSubjektuRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(16, 0)]
            public global::Telvovio.General.GString zkratka {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.zkratkaColumn],
                            (ushort)this.tableSeznamExternichSubjektu.zkratkaColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.zkratkaColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.zkratkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.zkratkaColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString poznamka {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.poznamkaColumn],
                            (ushort)this.tableSeznamExternichSubjektu.poznamkaColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.poznamkaColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.poznamkaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.poznamkaColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString typ_org_txt {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.typ_org_txtColumn],
                            (ushort)this.tableSeznamExternichSubjektu.typ_org_txtColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.typ_org_txtColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.typ_org_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.typ_org_txtColumn] = tmp;
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stupen_ver {
                get {
                    return global::Telvovio.General.GInt16.Parse(
                            this[this.tableSeznamExternichSubjektu.stupen_verColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.stupen_verColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.stupen_verColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (_local.GetType() != typeof(short) || tmp != (short)_local) {
                        this[this.tableSeznamExternichSubjektu.stupen_verColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString stupen_ver_txt {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.stupen_ver_txtColumn],
                            (ushort)this.tableSeznamExternichSubjektu.stupen_ver_txtColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.stupen_ver_txtColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.stupen_ver_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.stupen_ver_txtColumn] = tmp;
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 stat {
                get {
                    return global::Telvovio.General.GInt16.Parse(
                            this[this.tableSeznamExternichSubjektu.statColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.statColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.statColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (_local.GetType() != typeof(short) || tmp != (short)_local) {
                        this[this.tableSeznamExternichSubjektu.statColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString stat_txt {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.stat_txtColumn],
                            (ushort)this.tableSeznamExternichSubjektu.stat_txtColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.stat_txtColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.stat_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.stat_txtColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString psc {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.pscColumn],
                            (ushort)this.tableSeznamExternichSubjektu.pscColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.pscColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.pscColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.pscColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(48, 0)]
            public global::Telvovio.General.GString obec {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.obecColumn],
                            (ushort)this.tableSeznamExternichSubjektu.obecColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.obecColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.obecColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.obecColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(48, 0)]
            public global::Telvovio.General.GString cast_obce {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.cast_obceColumn],
                            (ushort)this.tableSeznamExternichSubjektu.cast_obceColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.cast_obceColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.cast_obceColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.cast_obceColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(48, 0)]
            public global::Telvovio.General.GString ulice {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.uliceColumn],
                            (ushort)this.tableSeznamExternichSubjektu.uliceColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.uliceColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.uliceColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.uliceColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString cor {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.corColumn],
                            (ushort)this.tableSeznamExternichSubjektu.corColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.corColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.corColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.corColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(8, 0)]
            public global::Telvovio.General.GString cpop {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.cpopColumn],
                            (ushort)this.tableSeznamExternichSubjektu.cpopColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.cpopColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.cpopColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.cpopColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString adresa_kod {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.adresa_kodColumn],
                            (ushort)this.tableSeznamExternichSubjektu.adresa_kodColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.adresa_kodColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.adresa_kodColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.adresa_kodColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(8, 0)]
            public global::Telvovio.General.GString pobox {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.poboxColumn],
                            (ushort)this.tableSeznamExternichSubjektu.poboxColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.poboxColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.poboxColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.poboxColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(33, 0)]
            public global::Telvovio.General.GString tel {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.telColumn],
                            (ushort)this.tableSeznamExternichSubjektu.telColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.telColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.telColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.telColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString mail {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.mailColumn],
                            (ushort)this.tableSeznamExternichSubjektu.mailColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.mailColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.mailColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.mailColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(33, 0)]
            public global::Telvovio.General.GString fax {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.faxColumn],
                            (ushort)this.tableSeznamExternichSubjektu.faxColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.faxColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.faxColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.faxColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(2000, 0)]
            public global::Telvovio.General.GString ob_jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.ob_jmenoColumn],
                            (ushort)this.tableSeznamExternichSubjektu.ob_jmenoColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.ob_jmenoColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.ob_jmenoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.ob_jmenoColumn] = tmp;
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_org {
                get {
                    return global::Telvovio.General.GInt16.Parse(
                            this[this.tableSeznamExternichSubjektu.typ_orgColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.typ_orgColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.typ_orgColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (_local.GetType() != typeof(short) || tmp != (short)_local) {
                        this[this.tableSeznamExternichSubjektu.typ_orgColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 aktivita {
                get {
                    return global::Telvovio.General.GInt16.Parse(
                            this[this.tableSeznamExternichSubjektu.aktivitaColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.aktivitaColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.aktivitaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    short tmp = value.BaseValue;
                    if (_local.GetType() != typeof(short) || tmp != (short)_local) {
                        this[this.tableSeznamExternichSubjektu.aktivitaColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(14, 0)]
            public global::Telvovio.General.GString ico {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.icoColumn],
                            (ushort)this.tableSeznamExternichSubjektu.icoColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.icoColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.icoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.icoColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(15, 0)]
            public global::Telvovio.General.GString dic {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.dicColumn],
                            (ushort)this.tableSeznamExternichSubjektu.dicColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.dicColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.dicColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.dicColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(10, 0)]
            public global::Telvovio.General.GString rc {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.rcColumn],
                            (ushort)this.tableSeznamExternichSubjektu.rcColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.rcColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.rcColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.rcColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString jmeno {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.jmenoColumn],
                            (ushort)this.tableSeznamExternichSubjektu.jmenoColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.jmenoColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.jmenoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.jmenoColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(100, 0)]
            public global::Telvovio.General.GString prijmeni {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.prijmeniColumn],
                            (ushort)this.tableSeznamExternichSubjektu.prijmeniColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.prijmeniColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.prijmeniColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.prijmeniColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(35, 0)]
            public global::Telvovio.General.GString tit_pred {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.tit_predColumn],
                            (ushort)this.tableSeznamExternichSubjektu.tit_predColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.tit_predColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.tit_predColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.tit_predColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(35, 0)]
            public global::Telvovio.General.GString tit_za {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.tit_zaColumn],
                            (ushort)this.tableSeznamExternichSubjektu.tit_zaColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.tit_zaColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.tit_zaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.tit_zaColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Telvovio.General.GLengthAttribute(254, 0)]
            public global::Telvovio.General.GString esu_txt {
                get {
                    return global::Telvovio.General.GString.Parse(
                            this[this.tableSeznamExternichSubjektu.esu_txtColumn],
                            (ushort)this.tableSeznamExternichSubjektu.esu_txtColumn.MaxLength, true);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.esu_txtColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.esu_txtColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    string tmp = value.BaseValue;
                    if (_local.GetType() != typeof(string) || tmp != (string)_local) {
                        this[this.tableSeznamExternichSubjektu.esu_txtColumn] = tmp;
                    }
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_zmena {
                get {
                    return global::Telvovio.General.GDateTime.Parse(
                            this[this.tableSeznamExternichSubjektu.dat_zmenaColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.dat_zmenaColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.dat_zmenaColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime tmp = value.BaseValue;
                    if (_local.GetType() != typeof(global::System.DateTime) || tmp != (global::System.DateTime)_local) {
                        this[this.tableSeznamExternichSubjektu.dat_zmenaColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_mpd {
                get {
                    return global::Telvovio.General.GDateTime.Parse(
                            this[this.tableSeznamExternichSubjektu.dat_mpdColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.dat_mpdColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.dat_mpdColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime tmp = value.BaseValue;
                    if (_local.GetType() != typeof(global::System.DateTime) || tmp != (global::System.DateTime)_local) {
                        this[this.tableSeznamExternichSubjektu.dat_mpdColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal cnt_zo {
                get {
                    return global::Telvovio.General.GDecimal.Parse(
                            this[this.tableSeznamExternichSubjektu.cnt_zoColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.cnt_zoColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.cnt_zoColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    decimal tmp = value.BaseValue;
                    if (_local.GetType() != typeof(decimal) || tmp != (decimal)_local) {
                        this[this.tableSeznamExternichSubjektu.cnt_zoColumn] = tmp;
                    }
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDate dat_nar {
                get {
                    return global::Telvovio.General.GDate.Parse(
                            this[this.tableSeznamExternichSubjektu.dat_narColumn]);
                }
                set {
                    object _local = this[this.tableSeznamExternichSubjektu.dat_narColumn];
                    if (value == null || value.IsNull) {
                        if (_local != global::System.DBNull.Value) {
                            this[this.tableSeznamExternichSubjektu.dat_narColumn] = global::System.DBNull.Value;
                        }
                        return;
                    }
                    global::System.DateTime tmp = value.BaseValue;
                    if (_local.GetType() != typeof(global::System.DateTime) || tmp != (global::System.DateTime)_local) {
                        this[this.tableSeznamExternichSubjektu.dat_narColumn] = tmp;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
