using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using Telvovio.General;
using Telvovio.Report.Implementation;
using Telvovio.Report.Interface;

namespace Telvovio.Report.CustomDialogs
{
    #region GObject ControlParams

    /// <summary>
    /// Definition of dynamic dialog controls
    /// </summary>
    [SecurityCritical]
	public abstract class GSesControl : IGObject
	{
		#region properties
		
		/// <summary>
		/// Location of control
		/// </summary>
		public Point Location { get; set; }
		
		/// <summary>
		/// Size of control
		/// </summary>
		public Size Size { get; set; }
		
		/// <summary>
		/// Property name
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		///  other properties, key is char* from native (caption, style)
		/// </summary>
		public Dictionary<string, object> Props { get; set;	}

		/// <summary>
		/// Write-only setter. It always replaces Props with a new dictionary, so earlier entries
		/// are dropped, and null leaves it empty. Keys are stored by their ToString() text, and two
		/// keys with the same text make Add throw ArgumentException.
		/// </summary>
		public IDictionary CollProps {
			set{
				Props = new Dictionary<string,object>();
				if(value == null)
					return;
				foreach(object k in value.Keys){
				    string strKey = k.ToString() ;
					Props.Add( strKey , value[k]);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Definition of label control
	/// </summary>
    [SecurityCritical]
    class GSesLabelControl : GSesControl
	{
		/// <summary>
		/// Default caption for the control
		/// </summary>
		public string Caption { get; set; }
	}

	/// <summary>
	/// Base class for input controls
	/// </summary>
    [SecurityCritical]
    abstract class GSesInputControl : GSesControl
	{
	}
	
	/// <summary>
	/// Base class for controls with values
	/// </summary>
	/// <typeparam name="T">Type of control value</typeparam>
    [SecurityCritical]
    abstract class GSesInputControl<T> : GSesInputControl
	{
		/// <summary>
		/// Default value for the control
		/// </summary>
		public T Value { get; set; }
	}
	
	/// <summary>
	/// Definition of checkbox control
	/// </summary>
    [SecurityCritical]
    class GSesCheckBoxControl : GSesInputControl<bool>
	{
		/// <summary>
		/// Default caption for the control
		/// </summary>
		public string Caption { get; set; }
		
		/// <summary>
		/// Hidden value for checking against default value 
		/// </summary>
		public string HiddenValue { get; set; }
	}
	
	/// <summary>
	/// Definition of date edit control
	/// </summary>
    [SecurityCritical]
    class GSesDateEditControl : GSesInputControl<DateTime>
	{
	}
	
	/// <summary>
	/// Definition of edit box control
	/// </summary>
    [SecurityCritical]
    class GSesEditControl : GSesInputControl<string>
	{
		/// <summary>
		/// Maximum lenght fot the edit control
		/// </summary>
		public int MaxLength { get; set; }
	}
	
	/// <summary>
	/// Definition of memo control
	/// </summary>
    [SecurityCritical]
    class GSesMemoControl : GSesEditControl
	{
	}
	
	/// <summary>
	/// Definition of numeric edit control
	/// </summary>
    [SecurityCritical]
    class GSesNumEditControl : GSesInputControl<decimal>
	{
		/// <summary>
		/// Maximum lenght fot the edit control
		/// </summary>
		public int MaxLenght { get; set; }
		
		/// <summary>
		/// Minimum value
		/// </summary>
		public decimal MinValue { get; set; }
		
		/// <summary>
		/// Maximum value
		/// </summary>
		public decimal MaxValue { get; set; }
		
		/// <summary>
		/// Number of decimals
		/// </summary>
		public int Decimals { get; set; }
	}
	
	/// <summary>
	/// Definition of checked list box control
	/// </summary>
    [SecurityCritical]
	class GSesCheckedListBoxControl : GSesControl, IGReportCheckedListBox
	{
		/// <summary>
		/// One checked-list entry holding the shown text, the hidden value and the check flag, all
		/// kept as strings.
		/// </summary>
		public class GCheckListOption
		{
			public string Value { get; set; }
			public string HiddenValue { get; set; }
			public string Check { get; set; }
		}
		
		//options
		List<GCheckListOption> m_oItems = new List<GCheckListOption>();
		
		/// <summary>
		/// Checked items indexes
		/// </summary>
		public string Checks
		{
			get;
			set;	
		}
		
		string m_strCheckedItems;
        /// <summary>
        /// Checked hiden items
        /// </summary>
		public string CheckedItems
		{
            [SecurityCritical]
			get
			{
				return m_strCheckedItems;
			}
			set
			{
				m_strCheckedItems = value;
			}
		}

		GCheckListStyle m_oStyle;
		/// <summary>
		/// Style of checking
		/// </summary>
		public GCheckListStyle Style
		{
            [SecurityCritical]
			get
			{
				return m_oStyle;
			}
			set
			{
				m_oStyle = value;
			}
		}
		
		/// <summary>
		/// Appends in call order and keeps duplicates.
		/// </summary>
		[SecurityCritical]
		public void AddItem(string value, string hiddenValue, string check){
			m_oItems.Add( new GCheckListOption{Value	=	value, HiddenValue	=	hiddenValue, Check	= check} );
		}
		
		/// <summary>
		/// Returns the live list, so changes made through it affect the control. Adding anything
		/// other than a GCheckListOption through IList throws ArgumentException.
		/// </summary>
		public IList Items {
            [SecurityCritical]
			get
			{
				return m_oItems;
			}
		}
	}

	/// <summary>
	/// Definition of combo box control
	/// </summary>
    [SecurityCritical]
	class GSesComboBoxControl : GSesControl, IGReportComboBox
	{
		private List<string> m_oItems = new List<string>();
		/// <summary>
		/// Returns the live list. Adding a non-string through IList throws ArgumentException.
		/// </summary>
		public IList	 Items{[SecurityCritical]get{ return m_oItems; }}
		
		int m_iSelectedIndex;
		/// <summary>
		/// Any int is stored as given, and nothing here compares it with the Items count.
		/// </summary>
		public int	SelectedIndex {
            [SecurityCritical]get {return m_iSelectedIndex;}
            [SecurityCritical]set {m_iSelectedIndex = value;}
		}

	}
	
	/// <summary>
	/// Definition of list box control
	/// </summary>
    [SecurityCritical]
	class GSesListBoxControl : GSesControl, IGReportListBox
	{
		private List<string> m_oItems = new List<string>();
		/// <summary>
		/// Returns the live list. Adding a non-string through IList throws ArgumentException.
		/// </summary>
		public IList Items
		{[SecurityCritical]get{ return m_oItems; }}

		
		int m_iSelectedIndex;
		/// <summary>
		/// Any int is stored as given, and nothing here compares it with the Items count.
		/// </summary>
		public int	SelectedIndex { 
			[SecurityCritical]get {return m_iSelectedIndex;} 
			[SecurityCritical]set {m_iSelectedIndex = value;}
		}

	}
	#endregion
}
