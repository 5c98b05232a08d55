/*
 * Holds an Ixs key with Name and NameSfu, length-limited to 12 and 50, plus its IxsType.
 */
using System;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	[Serializable()]
	public class GIxsAndNameDto : IGDto
    {	
        [GKey, GLength(12)]
        public GString Ixs;

		[GLength(12)]
        public GString Name;

        public IxsType IxsType;

		[GLength(50)]
		public GString NameSfu;
	}
}
