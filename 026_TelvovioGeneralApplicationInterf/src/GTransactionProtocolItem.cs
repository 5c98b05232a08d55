using System;
using System.Security;
using System.Security.Permissions;

namespace Telvovio.General.ApplicationInterface {
	//-------------------------------------------------------------------------------------------
	/// <summary>
	/// Item of transaction protocol returning from the affirm method.
	/// </summary>
	//-------------------------------------------------------------------------------------------
	[Serializable()]
	[SecuritySafeCritical]
	public class GTransactionProtocolItem : IGObject {
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">Item name</param>
		/// <param name="nameTxt">Item name description</param>
		public GTransactionProtocolItem(GString name, GString nameTxt) {
			// Name and NameTxt are required by every constructor, since the longer overloads chain
			// down to this one.
			if (name.IsBlank()) {
				throw new GArgumentException(23200117, "name"); //'name' cannot be empty.
			}
			if (nameTxt.IsBlank()) {
				throw new GArgumentException(23200118, "nameTxt");  //'nameTxt' cannot be empty.
			}

			// These two have getters only, so they are fixed after construction while the other
			// properties stay settable.
			Name = name;
			NameTxt = nameTxt;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">Item name</param>
		/// <param name="nameTxt">Item name description</param>
		/// <param name="value">Item value</param>
		/// <param name="valueTxt">Item value description</param>
		public GTransactionProtocolItem(GString name, GString nameTxt, GString value, GString valueTxt) : this(name, nameTxt) {
			// Value and ValueTxt are not checked and may be blank.
			Value = value;
			ValueTxt = valueTxt;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">Item name</param>
		/// <param name="nameTxt">Item name description</param>
		/// <param name="value">Item value</param>
		/// <param name="valueTxt">Item value description</param>
		/// <param name="datTyp">Value type</param>
		public GTransactionProtocolItem(GString name, GString nameTxt, GString value, GString valueTxt, GInt16 datTyp) : this(name, nameTxt, value, valueTxt) {
			// DatTyp is left unset by the shorter overloads.
			DatTyp = datTyp;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">Item name</param>
		/// <param name="nameTxt">Item name description</param>
		/// <param name="value">Item value</param>
		/// <param name="valueTxt">Item value description</param>
		/// <param name="datTyp">Value type</param>
		/// <param name="prizZobr">Flag, that item shown in confirm results.</param>
		public GTransactionProtocolItem(GString name, GString nameTxt, GString value, GString valueTxt, GInt16 datTyp, GInt16 prizZobr) : this(name, nameTxt, value, valueTxt, datTyp) {
			// PrizZobr is set only through this overload or the property setter.
			PrizZobr = prizZobr;
		}

		#region Properties

		/// <summary>
		/// Item name.
		/// </summary>
		public GString Name { get; }

		/// <summary>
		/// Item name description.
		/// </summary>
		public GString NameTxt { get; }

		/// <summary>
		/// Field value.
		/// </summary>
		public GString Value { get; set; }

		/// <summary>
		/// Field value (description value key).
		/// </summary>
		public GString ValueTxt { get; set; }

		/// <summary>
		/// Value type.
		/// </summary>
		public GInt16 DatTyp { get; set; }

		/// <summary>
		/// Flag, that item shown in confirm results.
		/// </summary>
		public GInt16 PrizZobr { get; set; }

		#endregion
	}
}
