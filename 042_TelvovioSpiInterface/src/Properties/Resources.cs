// Properties.Resources of Telvovio.Spi.Interface: the messages that the DTOs' [GRequired] attributes name by
// ErrorMessageResourceName. The texts are not in the sources; Resources.resx holds each name as its value.
namespace Telvovio.Spi.Interface.Properties
{
	internal class Resources
	{
		/// <summary>
		/// Created on the first read of ResourceManager and reused afterwards; its base name must
		/// match the embedded resources of this assembly, or every lookup throws
		/// MissingManifestResourceException.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Stays null until Culture is set; with a null culture, ResourceManager.GetString uses the
		/// current thread's UI culture.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new global::System.Resources.ResourceManager("Telvovio.Spi.Interface.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			// Because the field is static, setting Culture changes the lookup culture for every
			// property below, for all callers.
			set { resourceCulture = value; }
		}

		internal static string Balik_IXP
		{
			// Each property looks its key up again on every read; a key absent from the resources
			// gives null, not an exception.
			get { return ResourceManager.GetString("Balik_IXP", resourceCulture); }
		}

		internal static string Sip_DAT_GEN
		{
			get { return ResourceManager.GetString("Sip_DAT_GEN", resourceCulture); }
		}

		internal static string Sip_IXB
		{
			get { return ResourceManager.GetString("Sip_IXB", resourceCulture); }
		}

		internal static string Sip_STAV
		{
			get { return ResourceManager.GetString("Sip_STAV", resourceCulture); }
		}

		internal static string Spi_IKC
		{
			get { return ResourceManager.GetString("Spi_IKC", resourceCulture); }
		}

		internal static string Spi_IXP
		{
			get { return ResourceManager.GetString("Spi_IXP", resourceCulture); }
		}

		internal static string Spi_logPorCislo
		{
			get { return ResourceManager.GetString("Spi_logPorCislo", resourceCulture); }
		}

		internal static string Spi_Seznam_caseSensitive
		{
			get { return ResourceManager.GetString("Spi_Seznam_caseSensitive", resourceCulture); }
		}

		internal static string Spis_IXB_NDA_4
		{
			get { return ResourceManager.GetString("Spis_IXB_NDA_4", resourceCulture); }
		}

		internal static string Ulo_ixsRIDSpi
		{
			get { return ResourceManager.GetString("Ulo_ixsRIDSpi", resourceCulture); }
		}

		internal static string Ulo_ixsRIDUlm
		{
			// The property name and the string key must stay identical, since the attributes refer
			// to these messages by name.
			get { return ResourceManager.GetString("Ulo_ixsRIDUlm", resourceCulture); }
		}
	}
}
