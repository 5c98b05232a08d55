/*
 * Drives a chat request from end to end. The constructor starts the local service process on a
 * free port, registers an in-memory vault and the HTTP and OAuth factories, and inserts a
 * provider, model, app and content kind that point at that port. Each test puts the keys it needs
 * into the vault, asks through IGAiChatApps and compares the answer with the lines the process
 * printed for the requests it received. Dispose closes the session, unregisters the vault and
 * stops the process if it is still running.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Telvovio.Support.Auth;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// A chat app of the provider AzureOpenAI asked through IGAiChatApps.ChatCompletionRequest: the app is read from the
	/// site's tables, its key from the vault (LangAI.Subscription.{ixs_lps}), 029's GAiChatMediator picks 048's Azure
	/// connector (the on-your-data one for an app with a data source) and the answer of the service
	/// (stubs/AzureOpenAiStandIn, on 127.0.0.1) comes back into the chat history.
	/// </summary>
	[Collection("NLog")]   // the server contexts of the other classes register the server's vault (027 GServiceRegistry)
	public sealed class GinAiChatTests : IDisposable
	{
		/// <summary>
		/// Answers password lookups from Secrets; a name not in it gives a password whose Exists is
		/// false, and every certificate lookup returns null.
		/// </summary>
		private sealed class Vault : IGSecuredVault
		{
			private sealed class Password : IPasswordSecret
			{
				public string Secret { get; set; }
				public bool Exists => Secret != null;
				public string Path { get; set; }
				public SecretScope Scope => SecretScope.Machine;
				public string VaultId => "test";
				public void Dispose() { }
			}
			/// <summary>
			/// Filled by each test before it asks, so a test that adds no key finds none.
			/// </summary>
			public readonly Dictionary<string, string> Secrets = new Dictionary<string, string>();
			public string Name => "test";
			public string Id => "test";
			public IPasswordSecret GetPasswordSecret(string path) => new Password { Path = path, Secret = Secrets.TryGetValue(path, out string s) ? s : null };
			public ICertificateSecret GetCertificateSecret(string path) => null;
		}

		private readonly Vault m_Vault = new Vault();
		/// <summary>
		/// Lines the service process prints, read under a lock in Printed.
		/// </summary>
		private readonly List<string> m_Printed = new List<string>();
		private readonly Process m_Service;
		/// <summary>
		/// Picked before the process starts, because both the process arguments and the provider's
		/// endpoint row use it.
		/// </summary>
		private readonly int m_Port = StandInProcess.FreePort();
		private readonly ModuleSession m_Session = new ModuleSession("core.sql", "gin.sql");

		public GinAiChatTests()
		{
			// The key and search key passed here are the ones the tests put into the vault, and
			// the deployment matches the model's name in vas.ginslmd.
			m_Service = StandInProcess.Start("AzureOpenAiStandIn.exe", $"--port {m_Port} --key klic-1 --deployment gpt-4o-mini --search-key hledej", "Azure OpenAI on", m_Printed);
			GServiceCatalog.Register<IGSecuredVault>(m_Vault);   // as 027 GServiceRegistry; the connector reads GComponentCatalog
			GServiceCatalog.Register<IGHttpClientFactory>(GHttpClientFactory.Current);
			GServiceCatalog.Register<IGOAuthTokenProviderFactory>(new GOAuthTokenProviderFactory());
			// The endpoint is bound as a parameter because it carries the port chosen at run time.
			m_Session.Sql("INSERT INTO vas.ginslps (ixs_lps, endpoint, nazev, lpsluzby_typ, aktivita) VALUES ('0000LP000001', ?, 'Azure', 10, 100)", new GString("http://127.0.0.1:" + m_Port));
			m_Session.Sql("INSERT INTO vas.ginslmd (ixs_lmd, ixs_lps, nazev, lmd_token_limit, lm_api_typ, aktivita) VALUES ('0000LM000001', '0000LP000001', 'gpt-4o-mini', 128000, 11, 100)");
			// max_tokeny_out is 5, the limit that cuts the reply to five output tokens in the
			// first test.
			m_Session.Sql("INSERT INTO vas.ginslap (ixs_lap, nazev, lap_sys_prompt, lap_temperature, lap_topp, max_tokeny_in, max_tokeny_out, lap_typ, lap_vystup_typ, ixs_lmd, aktivita)"
				+ " VALUES ('0000LA000001', 'Asistent', 'Odpovídej česky.', 0.5, 0.95, 5000, 5, 10, 0, '0000LM000001', 100)");
			// Content kind 1 is linked to the app, so listing by kind 1 finds it and kind 2 finds
			// nothing.
			m_Session.Sql("INSERT INTO vas.ginvlgc (ixs_lap, lgcontent, aktivita) VALUES ('0000LA000001', 1, 100)");
		}

		public void Dispose()
		{
			m_Session.Dispose();
			GComponentCatalog.Unregister<IGSecuredVault>();
			if (!m_Service.HasExited)
				m_Service.Kill();
			m_Service.Dispose();
		}

		private GAiChatAppDto Ask(string prompt) => m_Session.Server<IGAiChatApps>().ChatCompletionRequest(
			new GAiChatAppDto { IxsLap = "0000LA000001", UsrPrompt = prompt, Attachments = new List<GAiChatAttachmentDto>() });

		private string[] Printed()
		{
			// Gives the process time to print its line for the last request before the copy is
			// taken.
			System.Threading.Thread.Sleep(200);
			lock (m_Printed)
				return m_Printed.ToArray();
		}

		[Fact]
		public void AzureAppAnswersWithTheServicesReplyCutToTheAppsOutputTokens()
		{
			m_Vault.Secrets[GSecretNameBuilder.LangAI.SubscriptionSecret("0000LP000001")] = "klic-1";

			GAiChatAppDto answered = Ask("Kolik dní má únor v přestupném roce");

			GAiChatMessageDto reply = answered.ChatHistory.Last();
			// The history holds the user's question followed by the assistant's answer.
			Assert.Equal(new[] { GAiChatRole.User, GAiChatRole.Assistant }, answered.ChatHistory.Select(m => m.Role).ToArray());
			// Five output tokens counted as words: "Echo:" and the first four words of the
			// question.
			Assert.Equal("Echo: Kolik dní má únor", (string)reply.Content);
			Assert.Equal(9, (int)reply.ResponseDetail.InputTokenUsage);   // system prompt and question, in words
			Assert.Equal(5, (int)reply.ResponseDetail.OutputTokenUsage);
			// One line for one request; the last field is - because this app sends no search
			// index.
			Assert.Equal(new[] { "gpt-4o-mini 200 2024-10-21 2 -" }, Printed());
		}

		[Fact]
		public void OnYourDataAppSendsItsSearchIndexWithTheDataSourceKey()
		{
			// A data source makes this an on-your-data app, so the mediator picks the other
			// connector.
			m_Session.Sql("INSERT INTO vas.ginsldz (ixs_ldz, endpoint_url, nazev_indexu, aktivita) VALUES ('0000LD000001', 'https://hledani.example', 'spisy', 100)");
			m_Session.Sql("UPDATE vas.ginslap SET ixs_ldz = '0000LD000001'");
			m_Vault.Secrets[GSecretNameBuilder.LangAI.SubscriptionSecret("0000LP000001")] = "klic-1";
			m_Vault.Secrets[GSecretNameBuilder.LangAI.RagDataSourceSecret("0000LD000001")] = "hledej";

			// The index name in the reply and in the printed line shows that the index and its key
			// reached the service.
			Assert.Equal("[spisy] Echo: Kde je spis", (string)Ask("Kde je spis 42").ChatHistory.Last().Content);
			Assert.Equal(new[] { "gpt-4o-mini 200 2024-10-21 2 spisy" }, Printed());
		}

		[Fact]
		public void AppsAreListedByTheirContentKind()
		{
			IGAiChatApps apps = m_Session.Server<IGAiChatApps>();

			Assert.Equal(new[] { "0000LA000001" }, apps.GetChatAppsDtoList((short)1).Select(a => (string)a.IxsLap).ToArray());
			// No app is linked to content kind 2.
			Assert.Empty(apps.GetChatAppsDtoList((short)2));
		}

		[Fact]
		public void MissingSubscriptionKeyIsRefusedBeforeTheServiceIsAsked()
		{
			// No subscription key is in the vault, so the request fails with this code in the
			// exception text.
			GException e = Assert.ThrowsAny<GException>(() => Ask("Dobrý den"));

			Assert.Contains("35000012", e.ToString());
			// Nothing was printed, so the service never received a request.
			Assert.Empty(Printed());
		}
	}
}
