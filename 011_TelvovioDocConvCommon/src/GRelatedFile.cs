/*
 * Pairs a file name with its raw content; Data carries a GTypeScript attribute that declares its
 * type as string.
 */
using System;

namespace Telvovio.DocConv.Common
{
    public class GRelatedFile
    {
        public GRelatedFile(byte[] data, string filename)
        {
            this.Data = data;
            this.FileName = filename;

        }

        public string FileName;

        [Telvovio.General.GTypeScript(Type = "string")]
        public byte[] Data;
    };

}
