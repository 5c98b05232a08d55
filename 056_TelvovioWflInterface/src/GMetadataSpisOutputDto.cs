using Telvovio.General;
using System;
//using Telvovio.General.ApplicationInterface.TypeScript.TsServiceFactoryModel; // namespace declared by no part

namespace Telvovio.Wfl.Interface {
    public class GMetadataSpisOutputDto : IGDto {
        /// <summary>
        /// Exposed to TypeScript as any because a byte array has no direct typed mapping there.
        /// </summary>
        [GTypeScript(Type = "any")]
        public byte[] Data { get; set; }
    }
}
