using Telvovio.General;
using GeneratedBy = Telvovio.General.GeneratedBy;

namespace Telvovio.SzrRob.Interface
{
public partial class GSzrAiscDataSet
{
   public partial class SzrlsvpRow
   {
    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(50, 0)
]
        public Telvovio.General.GString soud_kod
		{
             get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrlsvp.soud_kodColumn],
					(ushort)this.tableSzrlsvp.soud_kodColumn.MaxLength, true);
             }
            set 
			{ 
				object o = this[this.tableSzrlsvp.soud_kodColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrlsvp.soud_kodColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrlsvp.soud_kodColumn] = str;
					}
				}				
            }
		}
  


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString nazev
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrlsvp.nazevColumn],
					(ushort)this.tableSzrlsvp.nazevColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrlsvp.nazevColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrlsvp.nazevColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrlsvp.nazevColumn] = str;
					}
				}				
			}
       }
   }
   
   /// <summary>
   ///Represents strongly named DataRow class.
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrszakRow : GDataRow, GeneratedBy.GDataSetGenerator478
	{
       private SzrszakDataTable tableSzrszak;


    [
    System.Diagnostics.DebuggerNonUserCode
]
       internal SzrszakRow(System.Data.DataRowBuilder rb) : base(rb)
       {
			this.tableSzrszak = (SzrszakDataTable)this.Table;
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(24, 0)
]
       public Telvovio.General.GString aifo
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.aifoColumn],
					(ushort)this.tableSzrszak.aifoColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.aifoColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.aifoColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.aifoColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GInt16 por_cislo
       {
            get 
            { 
				return Telvovio.General.GInt16.Parse(this[this.tableSzrszak.por_cisloColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.por_cisloColumn];
				if(value == (GInt16)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.por_cisloColumn] = System.DBNull.Value;
					}
				}
				else
				{
					short newval = value.BaseValue;
					if ((o.GetType() != typeof(short)) || ((short)o != newval))
					{
						this[this.tableSzrszak.por_cisloColumn] = newval;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(24, 0)
]
       public Telvovio.General.GString aifo_zas
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.aifo_zasColumn],
					(ushort)this.tableSzrszak.aifo_zasColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.aifo_zasColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.aifo_zasColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.aifo_zasColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString nazev
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.nazevColumn],
					(ushort)this.tableSzrszak.nazevColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.nazevColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.nazevColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.nazevColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(11, 0)
]
       public Telvovio.General.GString rc
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.rcColumn],
					(ushort)this.tableSzrszak.rcColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.rcColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.rcColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.rcColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GDateTime dat_nar
       {
            get 
            { 
				return Telvovio.General.GDateTime.Parse(this[this.tableSzrszak.dat_narColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.dat_narColumn];
				if(value == (GDateTime)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.dat_narColumn] = System.DBNull.Value;
					}
				}
				else
				{
					System.DateTime newval = value.BaseValue;
					if ((o.GetType() != typeof(System.DateTime)) || ((System.DateTime)o != newval))
					{
						this[this.tableSzrszak.dat_narColumn] = newval;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString prijmeni
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.prijmeniColumn],
					(ushort)this.tableSzrszak.prijmeniColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.prijmeniColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.prijmeniColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.prijmeniColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString jmeno
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.jmenoColumn],
					(ushort)this.tableSzrszak.jmenoColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.jmenoColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.jmenoColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.jmenoColumn] = str;
					}
				}				
			}
       }
   


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString rod_prij
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.rod_prijColumn],
					(ushort)this.tableSzrszak.rod_prijColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.rod_prijColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.rod_prijColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.rod_prijColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GInt16 stav_zak
       {
            get 
            { 
				return Telvovio.General.GInt16.Parse(this[this.tableSzrszak.stav_zakColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.stav_zakColumn];
				if(value == (GInt16)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.stav_zakColumn] = System.DBNull.Value;
					}
				}
				else
				{
					short newval = value.BaseValue;
					if ((o.GetType() != typeof(short)) || ((short)o != newval))
					{
						this[this.tableSzrszak.stav_zakColumn] = newval;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString jmeno_mat
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.jmeno_matColumn],
					(ushort)this.tableSzrszak.jmeno_matColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.jmeno_matColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.jmeno_matColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.jmeno_matColumn] = str;
					}
				}				
			}
       }
  


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString prijmeni_mat
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.prijmeni_matColumn],
					(ushort)this.tableSzrszak.prijmeni_matColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.prijmeni_matColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.prijmeni_matColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.prijmeni_matColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GInt16 typ_vzta
       {
            get 
            { 
				return Telvovio.General.GInt16.Parse(this[this.tableSzrszak.typ_vztaColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.typ_vztaColumn];
				if(value == (GInt16)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.typ_vztaColumn] = System.DBNull.Value;
					}
				}
				else
				{
					short newval = value.BaseValue;
					if ((o.GetType() != typeof(short)) || ((short)o != newval))
					{
						this[this.tableSzrszak.typ_vztaColumn] = newval;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString typ_vzta_txt
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.typ_vzta_txtColumn],
					(ushort)this.tableSzrszak.typ_vzta_txtColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.typ_vzta_txtColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.typ_vzta_txtColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.typ_vzta_txtColumn] = str;
					}
				}				
			}
       }
   


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(50, 0)
]
       public Telvovio.General.GString obc_kod
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.obc_kodColumn],
					(ushort)this.tableSzrszak.obc_kodColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.obc_kodColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.obc_kodColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.obc_kodColumn] = str;
					}
				}				
			}
		}
  


    [
    System.Diagnostics.DebuggerNonUserCode,
    Telvovio.General.GLength(100, 0)
]
       public Telvovio.General.GString obc_nazev
       {
            get 
            { 
				return Telvovio.General.GString.Parse(this[this.tableSzrszak.obc_nazevColumn],
					(ushort)this.tableSzrszak.obc_nazevColumn.MaxLength, true);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.obc_nazevColumn];
				if(value == (Telvovio.General.GString)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.obc_nazevColumn] = System.DBNull.Value;
					}
				}
				else
				{
					string str = value.BaseValue;
					if ((o.GetType() != typeof(string)) || ((string)o != str))
					{
						this[this.tableSzrszak.obc_nazevColumn] = str;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GInt32 obc_kod_csu
       {
            get 
            { 
				return Telvovio.General.GInt32.Parse(this[this.tableSzrszak.obc_kod_csuColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.obc_kod_csuColumn];
				if(value == (GInt32)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.obc_kod_csuColumn] = System.DBNull.Value;
					}
				}
				else
				{
					int newval = value.BaseValue;
					if ((o.GetType() != typeof(int)) || ((int)o != newval))
					{
						this[this.tableSzrszak.obc_kod_csuColumn] = newval;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GInt16 obc_stav
       {
            get 
            { 
				return Telvovio.General.GInt16.Parse(this[this.tableSzrszak.obc_stavColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.obc_stavColumn];
				if(value == (GInt16)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.obc_stavColumn] = System.DBNull.Value;
					}
				}
				else
				{
					short newval = value.BaseValue;
					if ((o.GetType() != typeof(short)) || ((short)o != newval))
					{
						this[this.tableSzrszak.obc_stavColumn] = newval;
					}
				}				
			}
       }


    [
    System.Diagnostics.DebuggerNonUserCode
]
       public Telvovio.General.GInt16 nahradni_aifo
       {
            get 
            { 
				return Telvovio.General.GInt16.Parse(this[this.tableSzrszak.nahradni_aifoColumn]);
            }
           set 
			{ 
				object o = this[this.tableSzrszak.nahradni_aifoColumn];
				if(value == (GInt16)null || value.IsNull)
				{
					if (o != System.DBNull.Value)
					{
						this[this.tableSzrszak.nahradni_aifoColumn] = System.DBNull.Value;
					}
				}
				else
				{
					short newval = value.BaseValue;
					if ((o.GetType() != typeof(short)) || ((short)o != newval))
					{
						this[this.tableSzrszak.nahradni_aifoColumn] = newval;
					}
				}				
			}
       }
   }
	
   /// <summary>
   ///Row event argument class
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrliscRowChangeEvent : System.EventArgs, GeneratedBy.GDataSetGenerator478
	{
		private SzrliscRow eventRow;
		private System.Data.DataRowAction eventAction;

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrliscRowChangeEvent(SzrliscRow row, System.Data.DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrliscRow Row
		{
			get { return this.eventRow; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}

   /// <summary>
   ///Row event argument class
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrladcRowChangeEvent : System.EventArgs, GeneratedBy.GDataSetGenerator478
	{
		private SzrladcRow eventRow;
		private System.Data.DataRowAction eventAction;

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrladcRowChangeEvent(SzrladcRow row, System.Data.DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrladcRow Row
		{
			get { return this.eventRow; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}

   /// <summary>
   ///Row event argument class
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrloczRowChangeEvent : System.EventArgs, GeneratedBy.GDataSetGenerator478
	{
		private SzrloczRow eventRow;
		private System.Data.DataRowAction eventAction;

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrloczRowChangeEvent(SzrloczRow row, System.Data.DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrloczRow Row
		{
			get { return this.eventRow; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}

   /// <summary>
   ///Row event argument class
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrlvyhRowChangeEvent : System.EventArgs, GeneratedBy.GDataSetGenerator478
	{
		private SzrlvyhRow eventRow;
		private System.Data.DataRowAction eventAction;

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrlvyhRowChangeEvent(SzrlvyhRow row, System.Data.DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrlvyhRow Row
		{
			get { return this.eventRow; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}

   /// <summary>
   ///Row event argument class
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrlsvpRowChangeEvent : System.EventArgs, GeneratedBy.GDataSetGenerator478
	{
		private SzrlsvpRow eventRow;
		private System.Data.DataRowAction eventAction;

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrlsvpRowChangeEvent(SzrlsvpRow row, System.Data.DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrlsvpRow Row
		{
			get { return this.eventRow; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}

   /// <summary>
   ///Row event argument class
   ///</summary>
	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public class SzrszakRowChangeEvent : System.EventArgs, GeneratedBy.GDataSetGenerator478
	{
		private SzrszakRow eventRow;
		private System.Data.DataRowAction eventAction;

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrszakRowChangeEvent(SzrszakRow row, System.Data.DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public SzrszakRow Row
		{
			get { return this.eventRow; }
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public System.Data.DataRowAction Action
		{
			get { return this.eventAction; }
		}
	}

	public enum ColSzrladc
	{
		aifo,
		stav_adc,
		por_cislo,
		typ_adc,
		typ_adc_txt,
		typ_dor_adr,
		idam,
		pcd,
		psc,
		ulice,
		cast_obce,
		mestska_cast,
		prazsky_obvod,
		kod_obce,
		obec,
		kod_okresu,
		okres,
		cislo_domovni,
		druh_cisla_domov,
		cislo_orientacni,
		znak_cisla_orien,
		datum_od,
		datum_do,
		adresa,
		kod_statu,
		kod_statu_csu,
		stat,
		misto,
		ovm,
		ais,
		agenda,
		agendova_role,
		uzivatel,
		duvod_ucel,
		agenda_zadost_id,
		iszr_zadost_id,
		reg_zadost_id,
		cas_odpovedi,
	}

	public enum ColSzrlisc
	{
		aifo,
		stav_aifo,
		jmeno,
		stav_jmeno,
		prijmeni,
		stav_prijmeni,
		datum_narozeni,
		stav_datum_naroz,
		datum_umrti,
		stav_datum_umrti,
		dat_prav_moc_umrti,
		stav_dat_pra_umr,
		rc,
		ostatni_jmena,
		pohlavi,
		rodne_prijmeni,
		rod_stav_kod,
		rod_stav_nazev,
		rod_stav_dat_od,
		skut_pobyt_dat_od,
		skut_pobyt_dat_do,
		konec_pobytu_kod,
		konec_pobytu_nazev,
		povol_pobyt_cislo,
		povol_pobyt_dat_od,
		povol_pobyt_dat_do,
		prav_zp_kod,
		prav_zp_nazev,
		prav_zp_popis,
		typ_pobytu_kod,
		typ_pobytu_nazev,
		zarazen_do_sip,
		zivy,
		minule_pohl_dat,
		ovm,
		ais,
		agenda,
		agendova_role,
		uzivatel,
		duvod_ucel,
		agenda_zadost_id,
		iszr_zadost_id,
		reg_zadost_id,
		cas_odpovedi,
		nahradni_aifo,
	}

	public enum ColSzrlocz
	{
		aifo,
		stav_ocz,
		por_cislo,
		typ_ocz,
		kod,
		nazev,
		kod_csu,
		ovm,
		ais,
		agenda,
		agendova_role,
		uzivatel,
		duvod_ucel,
		agenda_zadost_id,
		iszr_zadost_id,
		reg_zadost_id,
	}

	public enum ColSzrlsvp
	{
		aifo,
		ais,
		ovm,
		stav_svp,
		pravni_moc,
		cislo_jednaci,
		datum_od,
		datum_do,
		soud_nazev,
		kod,
		agenda,
		agendova_role,
		uzivatel,
		duvod_ucel,
		agenda_zadost_id,
		iszr_zadost_id,
		reg_zadost_id,
		cas_odpovedi,
		por_cislo,
		soud_kod,
		nazev,
	}

	public enum ColSzrlvyh
	{
		aifo,
		typ_vyh,
		dat_vyh_od,
		dat_vyh_do,
		ovm,
		ais,
		agenda,
		agendova_role,
		uzivatel,
		duvod_ucel,
		agenda_zadost_id,
		iszr_zadost_id,
		reg_zadost_id,
	}

	public enum ColSzrszak
	{
		aifo,
		por_cislo,
		aifo_zas,
		nazev,
		rc,
		dat_nar,
		prijmeni,
		jmeno,
		rod_prij,
		stav_zak,
		jmeno_mat,
		prijmeni_mat,
		typ_vzta,
		typ_vzta_txt,
		obc_kod,
		obc_nazev,
		obc_kod_csu,
		obc_stav,
		nahradni_aifo,
	}

	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public delegate void SzrladcRowChangeEventHandler(object sender, SzrladcRowChangeEvent e);

	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public delegate void SzrliscRowChangeEventHandler(object sender, SzrliscRowChangeEvent e);

	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public delegate void SzrloczRowChangeEventHandler(object sender, SzrloczRowChangeEvent e);

	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public delegate void SzrlsvpRowChangeEventHandler(object sender, SzrlsvpRowChangeEvent e);

	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public delegate void SzrlvyhRowChangeEventHandler(object sender, SzrlvyhRowChangeEvent e);

	[System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "488.1.0.0")]
	public delegate void SzrszakRowChangeEventHandler(object sender, SzrszakRowChangeEvent e);
}
}
