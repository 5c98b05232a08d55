/*
 * Holds one directory path with lists of its subdirectories and files, both starting empty, so
 * instances form a tree.
 */
using System.Collections.Generic;

namespace Telvovio.Support.Dms
{
	public class GDmsDirectoryInfo
	{
		public string Path;
		public List<GDmsDirectoryInfo> Directories = new List<GDmsDirectoryInfo>();
		public List<GDmsFileInfo> Files = new List<GDmsFileInfo>();

		public GDmsDirectoryInfo(string path)
		{
			this.Path = path;
		}
	}
}
