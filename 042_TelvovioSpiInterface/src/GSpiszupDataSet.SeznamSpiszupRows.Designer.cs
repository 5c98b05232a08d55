using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Interface
{
    ///<summary>
    /// Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSpiszupDataSet : GDataSet, GDataSetGenerator478 {
        public partial class SeznamRow : GDataRow, GDataSetGenerator478 {

            [DebuggerNonUserCode()]
            public Telvovio.General.GInt32 pocet_pis_fyz {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.pocet_pis_fyzColumn]);
                }
                set {
					var oldValue = this[this.tableSeznam.pocet_pis_fyzColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.pocet_pis_fyzColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(int) || (int)newValue != (int)oldValue) {
							this[this.tableSeznam.pocet_pis_fyzColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_poc_prep {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_poc_prepColumn]);
                }
                set {
					var oldValue = this[this.tableSeznam.priz_poc_prepColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.priz_poc_prepColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSeznam.priz_poc_prepColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_skzn_prep {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_skzn_prepColumn]);
                }
                set {
					var oldValue = this[this.tableSeznam.priz_skzn_prepColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.priz_skzn_prepColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSeznam.priz_skzn_prepColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 info_ikon_add {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.info_ikon_addColumn]);
                }
                set {
					var oldValue = this[this.tableSeznam.info_ikon_addColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.info_ikon_addColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSeznam.info_ikon_addColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(2, 0)]
            public Telvovio.General.GString skar_znak_spz {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.skar_znak_spzColumn],
                        (ushort) this.tableSeznam.skar_znak_spzColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSeznam.skar_znak_spzColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.skar_znak_spzColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSeznam.skar_znak_spzColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 skar_lhuta_spz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.skar_lhuta_spzColumn]);
                }
                set {
					var oldValue = this[this.tableSeznam.skar_lhuta_spzColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.skar_lhuta_spzColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSeznam.skar_lhuta_spzColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_skar {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.priz_skarColumn]);
                }
                set {
					var oldValue = this[this.tableSeznam.priz_skarColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.priz_skarColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSeznam.priz_skarColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixb_aip {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ixb_aipColumn],
                        (ushort) this.tableSeznam.ixb_aipColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSeznam.ixb_aipColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSeznam.ixb_aipColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSeznam.ixb_aipColumn] = newValue;
						}
					}
                }
            }
        }
        
        [GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public partial class SpiszupRow : GDataRow, GDataSetGenerator478 {
            
            private SpiszupDataTable tableSpiszup;
            
            [DebuggerNonUserCode()]
            internal SpiszupRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableSpiszup = ((SpiszupDataTable)(this.Table));
            }
                        
            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_zup {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_zupColumn],
                        (ushort) this.tableSpiszup.ixs_zupColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_zupColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_zupColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_zupColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_ulm {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_ulmColumn],
                        (ushort) this.tableSpiszup.ixs_ulmColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_ulmColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_ulmColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_ulmColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_zup_nad {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_zup_nadColumn],
                        (ushort) this.tableSpiszup.ixs_zup_nadColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_zup_nadColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_zup_nadColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_zup_nadColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_nad {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_nadColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.priz_nadColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.priz_nadColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.priz_nadColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt32 pocet_pis {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSpiszup.pocet_pisColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.pocet_pisColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.pocet_pisColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(int) || (int)newValue != (int)oldValue) {
							this[this.tableSpiszup.pocet_pisColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt32 pocet_j {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSpiszup.pocet_jColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.pocet_jColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.pocet_jColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(int) || (int)newValue != (int)oldValue) {
							this[this.tableSpiszup.pocet_jColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 stav_sul {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.stav_sulColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.stav_sulColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.stav_sulColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.stav_sulColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_skn {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_sknColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.priz_sknColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.priz_sknColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.priz_sknColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 priz_vyp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.priz_vypColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.priz_vypColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.priz_vypColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.priz_vypColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 kod_tyz {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.kod_tyzColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.kod_tyzColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.kod_tyzColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.kod_tyzColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 typ_bal_add {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.typ_bal_addColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.typ_bal_addColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.typ_bal_addColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.typ_bal_addColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(5, 0)]
            public Telvovio.General.GString spis_pl {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.spis_plColumn],
                        (ushort) this.tableSpiszup.spis_plColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.spis_plColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.spis_plColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.spis_plColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(50, 0)]
            public Telvovio.General.GString spis_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.spis_znakColumn],
                        (ushort) this.tableSpiszup.spis_znakColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.spis_znakColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.spis_znakColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.spis_znakColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(2, 0)]
            public Telvovio.General.GString skar_znak {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.skar_znakColumn],
                        (ushort) this.tableSpiszup.skar_znakColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.skar_znakColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.skar_znakColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.skar_znakColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 skar_lhuta {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.skar_lhutaColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.skar_lhutaColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.skar_lhutaColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.skar_lhutaColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public Telvovio.General.GString nazev {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.nazevColumn],
                        (ushort) this.tableSpiszup.nazevColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.nazevColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.nazevColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.nazevColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public Telvovio.General.GString popis {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.popisColumn],
                        (ushort) this.tableSpiszup.popisColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.popisColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.popisColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.popisColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GInt16 rok_skartace {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSpiszup.rok_skartaceColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.rok_skartaceColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.rok_skartaceColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(short) || (short)newValue != (short)oldValue) {
							this[this.tableSpiszup.rok_skartaceColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDecimal bm {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSpiszup.bmColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.bmColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.bmColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(decimal) || (decimal)newValue != (decimal)oldValue) {
							this[this.tableSpiszup.bmColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDecimal bm_pos {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSpiszup.bm_posColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.bm_posColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.bm_posColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(decimal) || (decimal)newValue != (decimal)oldValue) {
							this[this.tableSpiszup.bm_posColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDecimal kubatura {
                get {
                    return Telvovio.General.GDecimal.Parse(this[this.tableSpiszup.kubaturaColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.kubaturaColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.kubaturaColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(decimal) || (decimal)newValue != (decimal)oldValue) {
							this[this.tableSpiszup.kubaturaColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(100, 0)]
            public Telvovio.General.GString umisteni {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.umisteniColumn],
                        (ushort) this.tableSpiszup.umisteniColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.umisteniColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.umisteniColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.umisteniColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_su_od {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_su_odColumn],
                        (ushort) this.tableSpiszup.ixs_su_odColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_su_odColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_su_odColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_su_odColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_spi_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_spi_doColumn],
                        (ushort) this.tableSpiszup.ixs_spi_doColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_spi_doColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_spi_doColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_spi_doColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_do {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_fun_doColumn],
                        (ushort) this.tableSpiszup.ixs_fun_doColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_fun_doColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_fun_doColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_fun_doColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_spi_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_spi_aktColumn],
                        (ushort) this.tableSpiszup.ixs_spi_aktColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_spi_aktColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_spi_aktColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_spi_aktColumn] = newValue;
						}
					}
                }
            }

            [DebuggerNonUserCode()]
            [GLengthAttribute(12, 0)]
            public Telvovio.General.GString ixs_fun_akt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSpiszup.ixs_fun_aktColumn],
                        (ushort) this.tableSpiszup.ixs_fun_aktColumn.MaxLength, true);
                }
                set {
					var oldValue = this[this.tableSpiszup.ixs_fun_aktColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.ixs_fun_aktColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(string) || (string)newValue != (string)oldValue) {
							this[this.tableSpiszup.ixs_fun_aktColumn] = newValue;
						}
					}
                }
            }
            
            [DebuggerNonUserCode()]
            public Telvovio.General.GDateTime dat_skartace {
                get {
                    return Telvovio.General.GDateTime.Parse(this[this.tableSpiszup.dat_skartaceColumn]);
                }
                set {
					var oldValue = this[this.tableSpiszup.dat_skartaceColumn];
					if (value == null || ((GDbType)value).IsNull)
					{
						if (oldValue != DBNull.Value)
						{
							this[this.tableSpiszup.dat_skartaceColumn] = DBNull.Value;
						}
					}
					else
					{
						var newValue = value.BaseValue;
						if (oldValue.GetType() != typeof(DateTime) || (DateTime)newValue != (DateTime)oldValue) {
							this[this.tableSpiszup.dat_skartaceColumn] = newValue;
						}
					}
                }
            }
        }
    }
}
