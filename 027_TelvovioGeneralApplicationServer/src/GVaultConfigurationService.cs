//using Telvovio.Data;
using Telvovio.General.ApplicationServer.Security.Azure;
using Telvovio.General.ApplicationServer.Security.File;
using Telvovio.General.ApplicationServer.Security.SAB;
//using Telvovio.Support.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.GeneratedBy;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Reads the active vault rows in poradi order and turns each into the matching config object.
	/// </summary>
	public class GVaultConfigurationService : GAppLogic, ELDENIAServerGenerator482
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

		public IEnumerable<GAbstractVault.GVaultConfig> LoadVaultsConfiguration()
		{
			// Only when this version test passes does the query include sab_url and sab_login,
			// which CreateVaultConfig reads for SAB vaults.
			bool min_db_ver_fix2_wms_v2_available = ServerContext.TestMinDbVersion(524, 2, 81, 524, 3, 70);

			var command_text = min_db_ver_fix2_wms_v2_available
				? @"SELECT ixs_vau, poradi, typ_vau, nazev, nazev_azure, ixs_oap, path, aktivita, sab_url, sab_login FROM vas.ginsvau WHERE aktivita = ? ORDER BY poradi"
				: @"SELECT ixs_vau, poradi, typ_vau, nazev, nazev_azure, ixs_oap, path, aktivita FROM vas.ginsvau WHERE aktivita = ? ORDER BY poradi";

			Logger.Debug("Verze DB([524.2.81], [524.3.70]): {SabYesNo}", min_db_ver_fix2_wms_v2_available ? "Ano" : "Ne");

			// Both branches return a deferred LINQ sequence, so rows are converted, and the filter
			// below logs, each time the result is enumerated.
			if (min_db_ver_fix2_wms_v2_available)
				return LoadDataTableRows<System.Data.DataRow>(command_text, new GInt16(100)).Select(row => CreateVaultConfig(row));
			else
				return LoadDataTableRows<System.Data.DataRow>(command_text, new GInt16(100))
					.Where(row =>
					{
						// Without the SAB columns in the result, reading them for such a row would
						// fail, so the row is dropped with an error instead.
						bool sabVaultNotPossible = GetVaultType(row) == VaultTypes.SAB;
						if (sabVaultNotPossible)
							Logger.Error("Database is configured to SAB vault, but DB-version is not correct!");
						return !sabVaultNotPossible;
					}).Select(row => CreateVaultConfig(row));
		}

		private static GAbstractVault.GVaultConfig CreateVaultConfig(System.Data.DataRow row)
		{
			var vaultType = GetVaultType(row);
			var vaultId = Convert.ToString(row["ixs_vau"]);
			var vaultName = Convert.ToString(row["nazev"]);

			// Each type reads its own columns, and the SAB config takes name before url and login,
			// unlike the file config's id, path, name order; a Database or Unknown type falls to
			// default, which logs an error and returns a plain GVaultConfig with only id, type and
			// name.
			switch (vaultType)
			{
				case VaultTypes.File:
					return new GGinisFileVault.GGinisFileVaultConfig(vaultId, row["path"].ToString(), vaultName);
				case VaultTypes.AzureApi:
					return new GAzureSecuredVault.GAzureSecuredVaultConfig(vaultId, row["nazev_azure"].ToString(),
						row["ixs_oap"].ToString(), vaultName);
				case VaultTypes.SAB:
					return new GSABVault.GSABVaultConfig(vaultId, vaultName, row["sab_url"].ToString(), row["sab_login"].ToString());
				case VaultTypes.None:
					return new GAbstractVault.GVaultConfig(vaultId, vaultType, vaultName);
				default:
					Logger.Error("Requested vault: {VaultType} resolved to: GAbstractVault.GVaultConfig", vaultType);
					return new GAbstractVault.GVaultConfig(vaultId, vaultType, vaultName);
			}
		}

		private static VaultTypes GetVaultType(System.Data.DataRow row)
		{
			var typeCode = row["typ_vau"];
			// Convert.ToInt16 throws on a DBNull or out-of-range value; any code other than the
			// five listed is logged and mapped to Unknown, so 25 gives Unknown.
			switch (Convert.ToInt16(typeCode))
			{
				case 0: return VaultTypes.None;
				case 10: return VaultTypes.File;
				case 20: return VaultTypes.Database;
				case 30: return VaultTypes.AzureApi;
				case 40: return VaultTypes.SAB;
				default:
					Logger.Error("Unsupported typ_vau: {VaultType}", typeCode);
					return VaultTypes.Unknown;

			}
		}
	}
}
