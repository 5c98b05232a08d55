using System.Collections.Generic;
using System.Net.Mail;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// One mail address (display name and address) and the header it is used in; not set while the
	/// address is empty.
	/// </summary>
	public class GSingleAddress
	{
		public enum AddressUssageEnum
		{
			From,
			To,
			CC,
			BCC,
			ReplyTo,
			Return
		}

		public GSingleAddress(AddressUssageEnum ussage)
		{
			Ussage = ussage;
		}

		public GSingleAddress(string displayName, string address, AddressUssageEnum ussage) : this(ussage)
		{
			Set(displayName, address);
		}

		public AddressUssageEnum Ussage { get; private set; }
		public string DisplayName { get; private set; }
		public string Address { get; private set; }

		public bool IsSet
		{
			get { return !string.IsNullOrWhiteSpace(Address); }
		}

		public void Set(string displayName, string address)
		{
			DisplayName = displayName;
			Address = address;
		}

		internal MailAddress ToMailAddress()
		{
			return string.IsNullOrEmpty(DisplayName) ? new MailAddress(Address) : new MailAddress(Address, DisplayName);
		}
	}

	/// <summary>Addresses of one header (To, CC, BCC) in the order they were added.</summary>
	public class GAddressList : List<GSingleAddress>
	{
		private readonly GSingleAddress.AddressUssageEnum m_eUssage;

		public GAddressList(GSingleAddress.AddressUssageEnum ussage)
		{
			m_eUssage = ussage;
		}

		public void Add(string displayName, string address)
		{
			Add(new GSingleAddress(displayName, address, m_eUssage));
		}

		public GSingleAddress Get(int index)
		{
			return this[index];
		}

		/// <summary>The addresses joined by the separator ("a@x,b@y").</summary>
		public string GetAddressWithSeparator(string separator)
		{
			return string.Join(separator, ConvertAll(a => a.Address));
		}
	}
}
