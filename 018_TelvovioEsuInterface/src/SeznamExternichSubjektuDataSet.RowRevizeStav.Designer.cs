using Telvovio.General;

namespace Telvovio.Esu.Interface {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SeznamExternichSubjektuDataSet : GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SeznamExternichSubjektuRow : GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            

            /// <summary>
            ///Gets or sets the value of the column named 'dat_umrti'. Type: System.DateTime, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_umrti {
                get {
                    return GDateTime.Parse(this[this.tableSeznamExternichSubjektu.dat_umrtiColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.dat_umrtiColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.dat_umrtiColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(global::System.DateTime) || valueForArray != (global::System.DateTime)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.dat_umrtiColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'url'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public global::Telvovio.General.GString url {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.urlColumn], (ushort)this.tableSeznamExternichSubjektu.urlColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.urlColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.urlColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.urlColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'zmenu_prov'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public global::Telvovio.General.GString zmenu_prov {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.zmenu_provColumn], (ushort)this.tableSeznamExternichSubjektu.zmenu_provColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.zmenu_provColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.zmenu_provColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.zmenu_provColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'zmenu_prov_rf'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public global::Telvovio.General.GString zmenu_prov_rf {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.zmenu_prov_rfColumn], (ushort)this.tableSeznamExternichSubjektu.zmenu_prov_rfColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.zmenu_prov_rfColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.zmenu_prov_rfColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.zmenu_prov_rfColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'revize'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(30, 0)]
            public global::Telvovio.General.GString revize {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.revizeColumn], (ushort)this.tableSeznamExternichSubjektu.revizeColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.revizeColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.revizeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.revizeColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'dat_akt_rob'. Type: System.DateTime, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_akt_rob {
                get {
                    return GDateTime.Parse(this[this.tableSeznamExternichSubjektu.dat_akt_robColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.dat_akt_robColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.dat_akt_robColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(global::System.DateTime) || valueForArray != (global::System.DateTime)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.dat_akt_robColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'dat_akt_ros'. Type: System.DateTime, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDateTime dat_akt_ros {
                get {
                    return GDateTime.Parse(this[this.tableSeznamExternichSubjektu.dat_akt_rosColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.dat_akt_rosColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.dat_akt_rosColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(global::System.DateTime) || valueForArray != (global::System.DateTime)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.dat_akt_rosColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'prihlaseni_zmen_rob'. Type: System.Int16, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 prihlaseni_zmen_rob {
                get {
                    return GInt16.Parse(this[this.tableSeznamExternichSubjektu.prihlaseni_zmen_robColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.prihlaseni_zmen_robColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.prihlaseni_zmen_robColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(short) || valueForArray != (short)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.prihlaseni_zmen_robColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'typ_upadku_txt'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString typ_upadku_txt {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.typ_upadku_txtColumn], (ushort)this.tableSeznamExternichSubjektu.typ_upadku_txtColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.typ_upadku_txtColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_upadku_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_upadku_txtColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'ur_pri'. Type: System.Int16, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 ur_pri {
                get {
                    return GInt16.Parse(this[this.tableSeznamExternichSubjektu.ur_priColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ur_priColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ur_priColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(short) || valueForArray != (short)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ur_priColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'poc_adres'. Type: System.Decimal, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal poc_adres {
                get {
                    return GDecimal.Parse(this[this.tableSeznamExternichSubjektu.poc_adresColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.poc_adresColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.poc_adresColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        decimal valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(decimal) || valueForArray != (decimal)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.poc_adresColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'poc_doruc'. Type: System.Decimal, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal poc_doruc {
                get {
                    return GDecimal.Parse(this[this.tableSeznamExternichSubjektu.poc_dorucColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.poc_dorucColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.poc_dorucColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        decimal valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(decimal) || valueForArray != (decimal)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.poc_dorucColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'bu_exist'. Type: System.Decimal, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GDecimal bu_exist {
                get {
                    return GDecimal.Parse(this[this.tableSeznamExternichSubjektu.bu_existColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.bu_existColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.bu_existColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        decimal valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(decimal) || valueForArray != (decimal)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.bu_existColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'ixs_nad'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public global::Telvovio.General.GString ixs_nad {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ixs_nadColumn], (ushort)this.tableSeznamExternichSubjektu.ixs_nadColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ixs_nadColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_nadColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_nadColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'ixs_prev'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public global::Telvovio.General.GString ixs_prev {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ixs_prevColumn], (ushort)this.tableSeznamExternichSubjektu.ixs_prevColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ixs_prevColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_prevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_prevColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'ixs_eko'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public global::Telvovio.General.GString ixs_eko {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ixs_ekoColumn], (ushort)this.tableSeznamExternichSubjektu.ixs_ekoColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ixs_ekoColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_ekoColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_ekoColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'ixs_eko_nazev'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public global::Telvovio.General.GString ixs_eko_nazev {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ixs_eko_nazevColumn], (ushort)this.tableSeznamExternichSubjektu.ixs_eko_nazevColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ixs_eko_nazevColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_eko_nazevColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_eko_nazevColumn] = valueForArray;
                        }
                    }
                }
            }

            /// <summary>
            ///Gets or sets the value of the column named 'ixs_eko2'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(12, 0)]
            public global::Telvovio.General.GString ixs_eko2 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ixs_eko2Column], (ushort)this.tableSeznamExternichSubjektu.ixs_eko2Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ixs_eko2Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_eko2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ixs_eko2Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'nazev_tooltip'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public global::Telvovio.General.GString nazev_tooltip {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.nazev_tooltipColumn], (ushort)this.tableSeznamExternichSubjektu.nazev_tooltipColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.nazev_tooltipColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.nazev_tooltipColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.nazev_tooltipColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'adresa_tooltip'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(254, 0)]
            public global::Telvovio.General.GString adresa_tooltip {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.adresa_tooltipColumn], (ushort)this.tableSeznamExternichSubjektu.adresa_tooltipColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.adresa_tooltipColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.adresa_tooltipColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.adresa_tooltipColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st0'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st0 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st0Column], (ushort)this.tableSeznamExternichSubjektu.st0Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st0Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st0Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st0Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st1'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st1 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st1Column], (ushort)this.tableSeznamExternichSubjektu.st1Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st1Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st1Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st1Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st2'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st2 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st2Column], (ushort)this.tableSeznamExternichSubjektu.st2Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st2Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st2Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st2Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st3'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st3 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st3Column], (ushort)this.tableSeznamExternichSubjektu.st3Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st3Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st3Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st3Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st4'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st4 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st4Column], (ushort)this.tableSeznamExternichSubjektu.st4Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st4Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st4Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st4Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st5'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st5 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st5Column], (ushort)this.tableSeznamExternichSubjektu.st5Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st5Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st5Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st5Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st6'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st6 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st6Column], (ushort)this.tableSeznamExternichSubjektu.st6Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st6Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st6Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st6Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'st7'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString st7 {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.st7Column], (ushort)this.tableSeznamExternichSubjektu.st7Column.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.st7Column];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.st7Column] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.st7Column] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'typ_upadku'. Type: System.Int16, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_upadku {
                get {
                    return GInt16.Parse(this[this.tableSeznamExternichSubjektu.typ_upadkuColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.typ_upadkuColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_upadkuColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(short) || valueForArray != (short)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_upadkuColumn] = valueForArray;
                        }
                    }
                }
            }

              
            /// <summary>
            ///Gets or sets the value of the column named 'typ_adr'. Type: System.Int16, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::Telvovio.General.GInt16 typ_adr {
                get {
                    return GInt16.Parse(this[this.tableSeznamExternichSubjektu.typ_adrColumn]);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.typ_adrColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_adrColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(short) || valueForArray != (short)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_adrColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'oc'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(30, 0)]
            public global::Telvovio.General.GString oc {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.ocColumn], (ushort)this.tableSeznamExternichSubjektu.ocColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.ocColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.ocColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.ocColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'typ_adr_txt'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(50, 0)]
            public global::Telvovio.General.GString typ_adr_txt {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.typ_adr_txtColumn], (ushort)this.tableSeznamExternichSubjektu.typ_adr_txtColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.typ_adr_txtColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_adr_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.typ_adr_txtColumn] = valueForArray;
                        }
                    }
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the column named 'id_ds'. Type: System.String, AllowDBNull: True
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [GLength(100, 0)]
            public global::Telvovio.General.GString id_ds {
                get {
                    return GString.Parse(this[this.tableSeznamExternichSubjektu.id_dsColumn], (ushort)this.tableSeznamExternichSubjektu.id_dsColumn.MaxLength, true);
                }
                set {
                    
                    object valueObject = this[this.tableSeznamExternichSubjektu.id_dsColumn];
                    
                    if (value == null || value.IsNull)
                    {
                        if (valueObject != global::System.DBNull.Value)
                        {
                            this[this.tableSeznamExternichSubjektu.id_dsColumn] = global::System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string valueForArray = value.BaseValue;
                        if(valueObject.GetType() != typeof(string) || valueForArray != (string)valueObject)
                        {
                            this[this.tableSeznamExternichSubjektu.id_dsColumn] = valueForArray;
                        }
                    }
                }
            }
        }
    }
}
