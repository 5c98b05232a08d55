/*
 * DTO keyed by ixs_ref that carries TOTP key flags plus the key_string and key_image values.
 */
namespace Telvovio.General.ApplicationInterface
{
    public class GTotpPropertiesDto : IGDto
    {
        [GRequired, GKey, GLength(12)]
        public string ixs_ref;

        public bool has_key;

        public bool key_enabled;

        public bool totp_enabled;

        public string key_string;

        public string key_image;
    }
}
