// Stand-in for MSjogren.Samples.ShellLink.ShellShortcut (the ShellLink sample library over the COM IShellLink): a
// shortcut read from and saved to its .lnk file in the Shell Link format (MS-SHLLINK): the target as LinkInfo's local
// base path (ANSI and Unicode), the description and the icon location as Unicode string data.
using System;
using System.IO;
using System.Text;

namespace MSjogren.Samples.ShellLink
{
    public class ShellShortcut : IDisposable
    {
        private const int HasLinkTargetIDList = 0x1, HasLinkInfo = 0x2, HasName = 0x4, HasRelativePath = 0x8,
            HasWorkingDir = 0x10, HasArguments = 0x20, HasIconLocation = 0x40, IsUnicode = 0x80;
        private static readonly byte[] LinkClsid = new Guid("00021401-0000-0000-C000-000000000046").ToByteArray();

        private readonly string m_LinkPath;

        /// <summary>A shortcut of the file: read from it when it exists, else empty until saved.</summary>
        public ShellShortcut(string linkPath)
        {
            m_LinkPath = linkPath;
            Path = Description = IconPath = WorkingDirectory = Arguments = "";
            if (File.Exists(linkPath))
                Read(File.ReadAllBytes(linkPath));
        }

        public string Path { get; set; }
        public string Description { get; set; }
        public string IconPath { get; set; }
        public int IconIndex { get; set; }
        public string WorkingDirectory { get; set; }
        public string Arguments { get; set; }

        public void Save()
        {
            // Unlike the library's class, which saves through the Windows shell's IShellLink and
            // so also stores a target ID list, this stub writes only LinkInfo and the string data,
            // and never a relative path.
            int flags = HasLinkInfo | IsUnicode | (Description != "" ? HasName : 0) | (WorkingDirectory != "" ? HasWorkingDir : 0)
                | (Arguments != "" ? HasArguments : 0) | (IconPath != "" ? HasIconLocation : 0);
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(ms))
            {
                w.Write(0x4C);
                w.Write(LinkClsid);
                w.Write(flags);
                w.Write(0x20);            // FILE_ATTRIBUTE_ARCHIVE
                // This stub writes zeros here, where the shell's IShellLink stores the target's
                // creation, access and write times.
                w.Write(new byte[24]);    // creation, access and write times
                // This stub writes zero, where the shell's IShellLink stores the target's file
                // size.
                w.Write(0);               // file size
                w.Write(IconIndex);
                w.Write(1);               // SW_SHOWNORMAL
                w.Write(new byte[12]);    // hot key, reserved

                byte[] ansi = Encoding.Default.GetBytes(Path + "\0");
                byte[] unicode = Encoding.Unicode.GetBytes(Path + "\0");
                byte[] volumeId = new byte[] { 0x11, 0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0x10, 0, 0, 0, 0 };
                int volumeOffset = 0x24, baseOffset = volumeOffset + volumeId.Length, suffixOffset = baseOffset + ansi.Length;
                int baseUnicodeOffset = suffixOffset + 1, suffixUnicodeOffset = baseUnicodeOffset + unicode.Length;
                w.Write(suffixUnicodeOffset + 2);
                w.Write(0x24);
                w.Write(1);               // VolumeIDAndLocalBasePath
                w.Write(volumeOffset);
                w.Write(baseOffset);
                w.Write(0);
                w.Write(suffixOffset);
                w.Write(baseUnicodeOffset);
                w.Write(suffixUnicodeOffset);
                w.Write(volumeId);
                w.Write(ansi);
                w.Write((byte)0);
                w.Write(unicode);
                w.Write((short)0);

                foreach (string s in new[] { Description, WorkingDirectory, Arguments, IconPath })
                {
                    if (s == "")
                        continue;
                    w.Write((short)s.Length);
                    w.Write(Encoding.Unicode.GetBytes(s));
                }
                w.Write(0);               // terminal block
                File.WriteAllBytes(m_LinkPath, ms.ToArray());
            }
        }

        private void Read(byte[] data)
        {
            // A file that is not a shell link throws InvalidDataException in this stub; the
            // library's class loads the file through the shell's IPersistFile, which fails with a
            // COMException instead.
            if (data.Length < 0x4C || BitConverter.ToInt32(data, 0) != 0x4C)
                throw new InvalidDataException("Not a shell link: " + m_LinkPath);
            int flags = BitConverter.ToInt32(data, 0x14);
            IconIndex = BitConverter.ToInt32(data, 0x38);
            int pos = 0x4C;
            if ((flags & HasLinkTargetIDList) != 0)
                pos += 2 + BitConverter.ToUInt16(data, pos);
            if ((flags & HasLinkInfo) != 0)
            {
                int start = pos, headerSize = BitConverter.ToInt32(data, pos + 4), infoFlags = BitConverter.ToInt32(data, pos + 8);
                if ((infoFlags & 1) != 0)
                    Path = headerSize >= 0x24
                        ? ReadZ(data, start + BitConverter.ToInt32(data, start + 0x1C), true) + ReadZ(data, start + BitConverter.ToInt32(data, start + 0x20), true)
                        : ReadZ(data, start + BitConverter.ToInt32(data, start + 0x10), false) + ReadZ(data, start + BitConverter.ToInt32(data, start + 0x18), false);
                pos += BitConverter.ToInt32(data, pos);
            }
            bool unicode = (flags & IsUnicode) != 0;
            string relative = "";
            if ((flags & HasName) != 0) Description = ReadCounted(data, ref pos, unicode);
            if ((flags & HasRelativePath) != 0) relative = ReadCounted(data, ref pos, unicode);
            if ((flags & HasWorkingDir) != 0) WorkingDirectory = ReadCounted(data, ref pos, unicode);
            if ((flags & HasArguments) != 0) Arguments = ReadCounted(data, ref pos, unicode);
            if ((flags & HasIconLocation) != 0) IconPath = ReadCounted(data, ref pos, unicode);
            if (Path == "" && relative != "")
                Path = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(m_LinkPath)), relative));
        }

        private static string ReadZ(byte[] data, int pos, bool unicode)
        {
            int end = pos;
            if (unicode)
            {
                while (data[end] != 0 || data[end + 1] != 0) end += 2;
                return Encoding.Unicode.GetString(data, pos, end - pos);
            }
            while (data[end] != 0) end++;
            return Encoding.Default.GetString(data, pos, end - pos);
        }

        private static string ReadCounted(byte[] data, ref int pos, bool unicode)
        {
            int count = BitConverter.ToUInt16(data, pos);
            int bytes = unicode ? count * 2 : count;
            string s = (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, pos + 2, bytes);
            pos += 2 + bytes;
            return s;
        }

        /// <summary>
        /// Empty in this stub, where the library's class releases its COM shell link object.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
