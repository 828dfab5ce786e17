using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SelviZo.Tests
{
	// Runs the launcher's form as Program starts it, in a game folder that each test makes, with the stand-in web
	// services as the HTTP proxy. Needs a display and MONO_IOMAP=all (README's test command).
	public class LauncherTests : IDisposable
	{
		const int PORT = 18765;
		/// <summary>
		/// Ends with the inventory's closing tag, so a match also shows the block sits right before
		/// [/INVENTORY].
		/// </summary>
		const string REWARD = "[KEEPERINCOUNTRY]\n Label=契約：紳士精神\n Amount=1\n[/KEEPERINCOUNTRY]\n[/INVENTORY]";
		/// <summary>
		/// Never cleared, so the machine-id test matches the line holding its own unique id.
		/// </summary>
		static readonly StringWriter s_ServerLog = new StringWriter();
		static readonly string s_DataPath = Path.Combine(Path.GetTempPath(), "SelviZo.Tests.WebServices.json");

		static LauncherTests()
		{
			// 60 followers of the ROS account; 900055 stands past the first page of 50
			string followers = string.Join(",", Enumerable.Range(900000, 60));
			// Likes are keyed by access token: "FAN" likes FACEBOOK_PAGE_ID, "NOT_A_FAN" does not;
			// passer-by's 800001 is outside the follower list, and an empty name is absent from
			// weibo_users, which the server answers with status 400.
			File.WriteAllText(s_DataPath, "{ \"version\": { \"version_string\": \"0.9.0\" }, "
				+ "\"likes\": { \"FAN\": [ { \"id\": \"OTHER_PAGE\" }, { \"id\": \"FACEBOOK_PAGE_ID\", \"name\": \"ROS\" } ], \"NOT_A_FAN\": [ { \"id\": \"OTHER_PAGE\" } ] }, "
				+ "\"weibo_users\": { \"follower\": 900055, \"passer-by\": 800001 }, "
				+ "\"followers\": { \"中山立志傳\": [ " + followers + " ] } }");
			WebServices.StandInServer server = new WebServices.StandInServer(PORT, s_DataPath);
			// Synchronized because the server writes from its own thread while tests read the log.
			server.Log = TextWriter.Synchronized(s_ServerLog);
			server.Start();
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + PORT + "/");
		}

		readonly string m_OldDirectory = Environment.CurrentDirectory;
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own folder.
		/// </summary>
		readonly string m_Game = Path.Combine(Path.GetTempPath(), "SelviZo.Tests." + Guid.NewGuid().ToString("N"));
		readonly string m_DefaultTxtPath;
		SelviZoForm m_Form;

		public LauncherTests()
		{
			// Cleared first so a value left by an earlier run cannot make the reward look
			// unlocked.
			DeleteRegistry();
			m_DefaultTxtPath = Path.Combine(Directory.CreateDirectory(Path.Combine(m_Game, "ROSMedia")).FullName, "Default.txt");
			WriteDefaultTxt("[INVENTORY]\n[/INVENTORY]\n");
		}

		/// <summary>
		/// Disposes the dialogs the form opened as well as the form; either dialog may still be
		/// null.
		/// </summary>
		public void Dispose()
		{
			if (m_Form != null)
			{
				foreach (Form form in new Form[] { m_Form.m_SocialSelectForm, m_Form.m_ROSShowPictureMessageForm, m_Form })
				{
					if (form != null) form.Dispose();
				}
			}
			Environment.CurrentDirectory = m_OldDirectory;
			Directory.Delete(m_Game, true);
			DeleteRegistry();
		}

		static void DeleteRegistry()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Dranetec", false);
		}

		static string RegistryValue(string name)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Dranetec"))
			{
				return key == null ? null : (string)key.GetValue(name);
			}
		}

		void Start()
		{
			// A second Start in one test acts as a relaunch with the same folder and registry.
			if (m_Form != null) m_Form.Dispose();
			// a launch moves the process into the game's folder; the launcher starts in the install folder
			Environment.CurrentDirectory = m_Game;
			m_Form = new SelviZoForm();
			m_Form.Show();
			// Tests take the social dialog's existence as the sign that start-up has run.
			Pump(() => m_Form.m_SocialSelectForm != null);
		}

		/// <summary>
		/// Waits at most 250 × 20 ms, about five seconds, without failing on timeout; the
		/// assertions that follow report it.
		/// </summary>
		static void Pump(Func<bool> until)
		{
			for (int i = 0; i < 250 && !until(); i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Application.DoEvents();
		}

		T Get<T>(string name) where T : Control
		{
			// Searches nested controls; Single throws when the name matches none or several.
			return (T)m_Form.Controls.Find(name, true).Single();
		}

		string Status
		{
			get { return Get<TextBox>("tBoxStatus").Text; }
		}

		void WriteDefaultTxt(string text)
		{
			// Encoding.Unicode writes UTF-16 with a byte order mark, which ReadAllText detects in
			// DefaultTxt.
			File.WriteAllText(m_DefaultTxtPath, text, Encoding.Unicode);
		}

		string DefaultTxt
		{
			// Line endings are normalised so expectations can use "\n" whatever the form writes.
			get { return File.ReadAllText(m_DefaultTxtPath).Replace("\r\n", "\n"); }
		}

		void MakeFolders(params string[] folders)
		{
			foreach (string folder in folders) Directory.CreateDirectory(Path.Combine(m_Game, folder));
		}

		void AssertRewardUnlocked()
		{
			Assert.Equal("true", RegistryValue("ROS_ALREADY_LIKE_FACEBOOK_PAGE"));
			Assert.Contains("獎勵解鎖成功", Status);
			Assert.True(m_Form.m_ROSShowPictureMessageForm.Visible);
			Assert.False(Get<Button>("bTryUnlockROSReward").Visible);
			Assert.Contains(REWARD, DefaultTxt);
		}

		[Fact]
		public void Start_ShowsVersionAndExistingGames_KeepsMachineIdAndPostsIt()
		{
			MakeFolders("ROCBin", "CommonMedia");
			// The expected text in tBoxCoreVersion comes from this file.
			File.WriteAllText(Path.Combine(m_Game, "CommonMedia", "version"), "1.2.3");

			Start();

			Assert.Equal("SelviZo v0.8.6", m_Form.Text);
			Assert.Equal("1.2.3", Get<TextBox>("tBoxCoreVersion").Text);
			Assert.True(Get<Button>("bSelectROC").Visible);
			Assert.False(Get<Button>("bSelectROS").Visible);
			Assert.False(Get<Button>("bSelect7War").Visible);
			Assert.DoesNotContain("[WARNING]", Status);
			string machineId = RegistryValue("roc_guid");
			Assert.True(Guid.TryParse(machineId, out _));
			Assert.Contains("login machine_id=" + machineId, s_ServerLog.ToString());

			// The relaunch must reuse the stored id rather than make a new one.
			Start();
			Assert.Equal(machineId, RegistryValue("roc_guid"));
		}

		[Fact]
		public void SocialDialog_WeiboButton_SwitchesToWeiboLinks()
		{
			Start();
			((Button)m_Form.m_SocialSelectForm.Controls.Find("bWeibo", true).Single()).PerformClick();
			Pump(() => Get<Button>("bOpenROSWeiboLink").Visible && !Get<Button>("bOpenROSFacebookLink").Visible);

			Assert.True(Get<Button>("bROCWeibo").Visible);
			Assert.False(Get<Button>("bROCFacebook").Visible);
			Assert.Equal("Weibo", Get<ComboBox>("comboBoxSocial").SelectedItem);
		}

		[Fact]
		public void SelectGame_ShowsDescription_EnablesLaunchOnlyWhereFolderExists()
		{
			MakeFolders("ROCBin", "ROSBin");
			Start();

			Get<Button>("bSelectROC").PerformClick();
			Assert.StartsWith("《民國無雙》", Status);
			Assert.True(Get<Button>("bLaunch").Visible);
			Assert.True(Get<Button>("bLaunch").Enabled);

			// Removed after start, so the check happens on selection, not only at start-up.
			Directory.Delete(Path.Combine(m_Game, "ROSBin"));
			Get<Button>("bSelectROS").PerformClick();
			Assert.Contains("[WARNING] 檔案不存在，請洽開發人員", Status);
			Assert.False(Get<Button>("bLaunch").Enabled);
		}

		[Fact]
		public void Launch_StartsKowloonFromTheGameFolder()
		{
			MakeFolders("ROCBin", "7WarBin");
			// The stub writes Kowloon.log into its working folder, so the log's place shows where
			// the launcher started it; only ROCBin gets a copy of Kowloon.exe.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Kowloon.exe"), Path.Combine(m_Game, "ROCBin", "Kowloon.exe"));
			string rocLog = Path.Combine(m_Game, "ROCBin", "Kowloon.log"), sevenWarLog = Path.Combine(m_Game, "7WarBin", "Kowloon.log");

			Start();
			Get<Button>("bSelectROC").PerformClick();
			Get<Button>("bLaunch").PerformClick();
			Pump(() => File.Exists(rocLog));
			Assert.Contains("started in " + Path.Combine(m_Game, "ROCBin"), File.ReadAllText(rocLog));

			Start();
			Get<Button>("bSelect7War").PerformClick();
			Get<Button>("bLaunch").PerformClick();
			Pump(() => File.Exists(sevenWarLog));
			Assert.Contains("started in " + Path.Combine(m_Game, "7WarBin"), File.ReadAllText(sevenWarLog));
		}

		[Fact]
		public void RewardUnlockedBefore_WritesRewardAtStart_AddingOrReplacingIt()
		{
			Registry.CurrentUser.CreateSubKey(@"Software\Dranetec").SetValue("ROS_ALREADY_LIKE_FACEBOOK_PAGE", "true");

			Start();
			Assert.Contains(REWARD, DefaultTxt);
			Assert.False(Get<Button>("bTryUnlockROSReward").Visible);
			Assert.Contains("ROS獎勵曾經已解鎖", Status);

			// Amount=7 must be replaced by 1, and the whole-file match shows no second block is
			// added.
			WriteDefaultTxt("[INVENTORY]\n[KEEPERINCOUNTRY]\n Label=契約：紳士精神\n Amount=7\n[/KEEPERINCOUNTRY]\n[/INVENTORY]\n");
			Start();
			Assert.Equal("[INVENTORY]\n[KEEPERINCOUNTRY]\n Label=契約：紳士精神\n Amount=1\n[/KEEPERINCOUNTRY]\n[/INVENTORY]\n", DefaultTxt);
		}

		void UnlockOnWeiboTab(string screenName)
		{
			Get<TabControl>("tabWebBrowser").SelectTab("tabPageROSWeibo");
			Get<TextBox>("tBoxWeiboName").Text = screenName;
			Get<Button>("bWeiboProcess").PerformClick();
		}

		[Fact]
		public void WeiboReward_FollowerPastTheFirstPage_UnlocksReward()
		{
			// "follower" maps to 900055, found only past the first page of 50 IDs.
			Start();
			UnlockOnWeiboTab("follower");

			AssertRewardUnlocked();
		}

		[Fact]
		public void WeiboReward_NotFollowingOrUnknown_AsksAndKeepsLocked()
		{
			Start();
			UnlockOnWeiboTab("passer-by");
			Assert.Contains("請幫關注中山立志傳微博", Status);

			UnlockOnWeiboTab("");
			Assert.Contains("我們沒有取得您微博任何資料", Status);

			Assert.Null(RegistryValue("ROS_ALREADY_LIKE_FACEBOOK_PAGE"));
			// No success picture is ever created on either failure.
			Assert.Null(m_Form.m_ROSShowPictureMessageForm);
		}

		void FacebookSignInCallback(string accessToken)
		{
			// what TryLoginFacebook makes, and the embedded browser's navigation to the callback, which Mono lacks
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			typeof(SelviZoForm).GetField("m_FacebookClient", flags).SetValue(m_Form, new Facebook.FacebookClient());
			typeof(SelviZoForm).GetField("webBrowserROS", flags).SetValue(m_Form, new WebBrowser());
			Uri callback = new Uri("https://www.facebook.com/connect/login_success.html#access_token=" + accessToken + "&expires_in=3600");
			typeof(SelviZoForm).GetMethod("webBrowserROS_Navigated", flags).Invoke(m_Form, new object[] { null, new WebBrowserNavigatedEventArgs(callback) });
		}

		[Fact]
		public void FacebookReward_LikeOfThePage_UnlocksReward()
		{
			Start();
			FacebookSignInCallback("FAN");
			// Waits for the status text, since the answer may come after the handler returns.
			Pump(() => Status.Contains("獎勵解鎖成功"));

			AssertRewardUnlocked();
		}

		[Fact]
		public void FacebookReward_NoLike_AsksForOne()
		{
			Start();
			FacebookSignInCallback("NOT_A_FAN");
			Pump(() => Status.Contains("請幫中山立志傳網站按讚"));

			Assert.Contains("請幫中山立志傳網站按讚", Status);
			Assert.Null(RegistryValue("ROS_ALREADY_LIKE_FACEBOOK_PAGE"));
		}
	}
}
