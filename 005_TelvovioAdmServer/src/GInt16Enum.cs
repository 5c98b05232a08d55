using Telvovio.General;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The codes GGinsmbx compares its flags with: how the mailbox password is kept (0 encrypted, 10 "~D~"
    /// not stored, 20 "~V~" plain: the codes of zpusob_ulozeni_hesla_enum), an ordinary (not main) mailbox
    /// and a "no" flag (0), the e-mail mailbox type (0, as the e-mail mailbox detail sets typ_mbx).
    /// </summary>
    internal static class GInt16Enum
    {
        public static GInt16 GPasswordEncode => new GInt16((short)zpusob_ulozeni_hesla_enum.EncryptedBlowfish);
        public static GInt16 GPasswordDecodeE => new GInt16((short)zpusob_ulozeni_hesla_enum.DontStore);
        public static GInt16 GPasswordDecode => new GInt16((short)zpusob_ulozeni_hesla_enum.Plain);
        public static GInt16 GNordinary => new GInt16(0);
        public static GInt16 GNo => new GInt16(0);
        public static GInt16 Mail => new GInt16(0);
    }

    /// <summary>
    /// The identifier (ixs) columns by kind, with their width (GGinsmbx sizes its read-back values by them).
    /// </summary>
    internal sealed class GixsEnum
    {
        public int Size { get; }
        private GixsEnum(int size) { Size = size; }
        public static readonly GixsEnum IxsGin = new GixsEnum(12);
        public static readonly GixsEnum IxsTre = new GixsEnum(12);
        public static readonly GixsEnum IxsIsu = new GixsEnum(12);
    }
}
