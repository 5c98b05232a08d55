/*
 * Models an image installation that takes its log provider from a main installation and derives
 * its INI file, GIN address and physical address from ImageAdr. Each property reads once and
 * caches the result in its backing field, except a blank GIN address.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telvovio.Support.Database;

namespace Telvovio.Install.Server
{
	public class GGinisImageInstalationInfo : GGinisInstalation
	{

		public GGinisImageInstalationInfo(GGinisInstalation a_GinisMainInfo)
			: this(a_GinisMainInfo, false)
		{


		}
		/// <summary>
		/// When a_from_zip is true, files are read through a GZipFile, otherwise through a GDbFile;
		/// both log through the main installation's provider.
		/// </summary>
		public GGinisImageInstalationInfo(GGinisInstalation a_GinisMainInfo, bool a_from_zip)
		{
			_GinisMainInfo = a_GinisMainInfo;
			_IsGinisMainInfo = false;
			LogProvider = GinisMainInfo.LogProvider;
			if (a_from_zip)
			{
				_IGFile = new GZipFile();
				_IGFile.SetLogProvider(_GinisMainInfo.LogProvider);
			}
			else
			{
				_IGFile = new GDbFile();
				_IGFile.SetLogProvider(_GinisMainInfo.LogProvider);
			}
		}

		public override string GinisIniFile
		{
			get
			{
				if (_GinisIniFile == null)
				{
					_GinisIniFile = System.IO.Path.Combine(ImageAdr, "Gin\\GINIS.INI");
				}
				return (_GinisIniFile);
			}
		}
		public override string GinAdr
		{
			get
			{
				if (_GinAdr == null)
				{
					// Example: a value of "C:\Gin" becomes "C:\Gin\". A blank value is stored as
					// null, so the INI file is read again on the next access.
					_GinAdr = GetProfileString("", GinisIniFile, "install32", "ginadr", "");
					if (_GinAdr.Trim() != "")
					{
						if (!_GinAdr.Trim().EndsWith("\\"))
						{
							_GinAdr = _GinAdr.Trim() + "\\";
						}
					}
					else
					{
						_GinAdr = null;
					}
				}
				return (_GinAdr);
			}
		}
		public override string FyzGinAdr
		{
			get
			{
				if (_FyzGinAdr == null)
				{
					_FyzGinAdr = ImageAdr;
				}
				return (_FyzGinAdr);
			}
		}
		public override bool IsGinisIniFile
		{
			get
			{
				// The nullable backing field makes the existence check run only once.
				if (_IsGinisIniFile == null)
				{
					if (GinisFile.Exists("", "", GinisIniFile))
					{
						_IsGinisIniFile = true;
					}
					else
					{
						_IsGinisIniFile = false;
					}
				}
				return ((bool)_IsGinisIniFile);
			}
		}

	}
}
