using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Configuration; //設定檔
using System.Diagnostics;
using System.IO; //用來存取檔案
using System.Net; //用來存取網路檔案
using Microsoft.Win32; //作業系統
using Facebook;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelviZo
{
	public partial class SelviZoForm : Form
	{
		const string TITLE = "SelviZo v0.8.6";
		const string ROC_PostLogin_Link = "http://dranetec.example/rocapi/login";
		const string ROC_DranetecHomeLink = "https://dranetec.example/home";
		const string ROC_DefaultPagePath = @"\LoaderResources\ROSAdvertisement.htm";
		const string ROS_DefaultPagePath = @"\LoaderResources\ROSAdvertisement.htm";
		const string ROS_ALREADY_LIKE_FACEBOOK_PAGE = "ROS_ALREADY_LIKE_FACEBOOK_PAGE";
		const string ROSweblink = "https://facebook.example/ros-page";
		const string ROS_FACEBOOK_PAGE_ID = "FACEBOOK_PAGE_ID";
		const string ROSTabPageTitleString = "登入臉書按讚會有神祕獎勵！";
		const string ROCFacebookGroupWeblink = "http://facebook.example/groups/roc-group/";
		const string ROSWeiboWeblink = "http://weibo.example/u/ros-page";
        const string ROS_WEIBO_PAGE_ID = "WEIBO_PAGE_ID";
		const string ROSWeiboTabPageTitleString = "登錄微博關注會有神祕獎勵！";
		const string ROCWeiboWeblink = "http://weibo.example/u/roc-page";

		bool m_ShowDevelopmentLog = false;
		bool m_ROS_IS_UN_LOCKED_AT_REGISTRY = false;

		String m_ROC_GUID_Str = "";
		bool m_ShutDownAfterLaunch = true;

		String m_CurrentDirectory = "";
		String m_ExecuteFolderFromLoader = "";
		String m_ExecuteFileFromExecuteFolder = "";
		String DEFAULT_INSTRUCTION = "請按下上方的模組按鈕，選擇遊戲。" + Environment.NewLine;

		String EXE_NAME = "Kowloon.exe";
		String DEFAULT_NAME = "Default.txt";
		String ROCPATH = "ROCBin";
		String ROCBUTTONKEY = "民國無雙";
		String ROSPATH = "ROSBin";
		String ROSMEDIA = "ROSMedia";
		String ROSBUTTONKEY = "中山立志傳";
		String SEVENWARPATH = "7WarBin";
		String SEVENWARKEY = "七雄無雙";
        String TWOWARPATH = "2WarBin";
        String TWOWARKEY = "二戰歐陸風雲";
		String PRIVATEKEY = "???";
		private WebBrowser webBrowserROS;

		private String m_DefaultPagePath = "";
		private int m_WebBrowserNullDocumentCount = 0;

		public FacebookOAuthResult FacebookOAuthResult { get; private set; }
		public ShowPictureMessageForm m_ROSShowPictureMessageForm;
		public SocialSelectForm m_SocialSelectForm;


		public SocialToolType m_SocialToolType;

		Facebook.FacebookClient m_FacebookClient;
		NetDimension.Weibo.OAuth m_WeiboOauth;
		NetDimension.Weibo.Client m_WeiboClient;

		private bool m_ROSRewardProcessValid = true;

		public SelviZoForm()
		{
			InitializeComponent();
		}
		private void Form1_Load(object sender, EventArgs e)
		{
			m_CurrentDirectory = System.Environment.CurrentDirectory;

			this.Text = TITLE;
			tBoxStatus.Clear();
			tBoxStatus.Text = DEFAULT_INSTRUCTION;
			AppendTextLineAtTBoxStatus(" ");

			tBoxWeblink.Text = ROC_DranetecHomeLink;

			comboBoxSocial.Items.Clear();
			comboBoxSocial.Items.Add(SocialToolType.Facebook.ToString());
			comboBoxSocial.Items.Add(SocialToolType.Weibo.ToString());
			comboBoxSocial.Show();

			m_WebBrowserNullDocumentCount = 0;
			FacebookOAuthResult = null;

			TryFetchVersionFromDranetecCom();
			TryFetchRegistry_BasicInformation();

			if(m_ROSRewardProcessValid)
			{
				if (TryFetchRegistry_ForROSReward() == true)
				{
					bTryUnlockROSReward.Visible = false;
				}
				else
				{
					bTryUnlockROSReward.Visible = true;
				}

			}
			else
			{
				bTryUnlockROSReward.Visible = m_ROSRewardProcessValid;
				tBoxWeiboName.Visible = m_ROSRewardProcessValid;
				bWeiboProcess.Visible = m_ROSRewardProcessValid;
				labelWeiboInstruction.Visible = m_ROSRewardProcessValid;
			}

			TryFetchCoreVersion();
			DetectAndSetupModButton();
			TryOpenDefaultPage();
			TryPostLoginToDranetecCom(m_ROC_GUID_Str);
		}
		private void SelviZoForm_Shown(object sender, EventArgs e)
		{
			ShowSocialSelectForm();
		}

		private void bSelectROC_Click(object sender, EventArgs e)
		{
			Button thisButton = (Button)sender;

			String modName = "";
			if (thisButton == bSelectROC)
			{
				modName = ROCBUTTONKEY;
			}
			else if (thisButton == bSelectROS)
			{
				modName = ROSBUTTONKEY;
			}
			else if (thisButton == bSelect7War)
			{
				modName = SEVENWARKEY;
			}
			else if (thisButton == bSelect2War)
			{
				modName = TWOWARKEY;
			}

			SelectMOD(modName);
		}
		private void bLaunch_Click(object sender, EventArgs e)
		{
			Environment.CurrentDirectory = m_CurrentDirectory;

			if (Directory.Exists(m_ExecuteFolderFromLoader))
			{
				DirectoryInfo info = new DirectoryInfo(m_ExecuteFolderFromLoader);
				Environment.CurrentDirectory = info.Name;

				String executablePath = m_ExecuteFileFromExecuteFolder;
				if (File.Exists(executablePath) == false)
				{
					executablePath = EXE_NAME;

					if (File.Exists(executablePath) == false)
					{
						return;
					}
				}

#if true
				Process.Start(executablePath);

				if (m_ShutDownAfterLaunch == true)
				{
					Application.Exit();
				}
#endif
			}
		}

		private void timerWaitFacebookLogined_Tick(object sender, EventArgs e)
		{
			TryRetrieveFacebookLikesData();
		}

		private void bTryUnlockROSReward_Click(object sender, EventArgs e)
		{
			TryParseAndLoginSocialTool();
		}

		private void bOpenROSFacebookLink_Click(object sender, EventArgs e)
		{
			OpenROSLikePage();
		}
		private void timerCloseWebBrowser_Tick(object sender, EventArgs e)
		{
			if (webBrowserROS != null)
			{
				if (null == webBrowserROS.Document)
				{
					++m_WebBrowserNullDocumentCount;
					ShowOneMessage(LogType.DevelopmentLog, "timerCloseWebBrowser_Tick() ++m_WebBrowserNullDocumentCount." + m_WebBrowserNullDocumentCount, "");
				}
			}
			if (m_WebBrowserNullDocumentCount > 5)
			{
				ShowOneMessage(LogType.DevelopmentLog, "timerCloseWebBrowser_Tick() webBrowserROS.Hide()", "");
				webBrowserROS.Hide();
				timerCloseWebBrowser.Enabled = false;
			}
		}

		private void bTest_Click(object sender, EventArgs e)
		{
			TryParseAndLoginSocialTool();
		}

		private void bROCFacebook_Click(object sender, EventArgs e)
		{
			ProcessStartInfo sInfo = new ProcessStartInfo(ROCFacebookGroupWeblink);
			Process.Start(sInfo);
		}

		private void timerDetectSocial_Tick(object sender, EventArgs e)
		{
			if (m_SocialSelectForm != null)
			{
				if (m_SocialSelectForm.m_Active == false)
				{
					SocialToolType type = m_SocialSelectForm.m_Type;
					SwitchLayout(type);
					timerDetectSocial.Enabled = false;
				}
			}
		}

		private void comboBoxSocial_SelectionChangeCommitted(object sender, EventArgs e)
		{
			m_SocialToolType = (SocialToolType)comboBoxSocial.SelectedIndex;
			SwitchLayout(m_SocialToolType);
		}

		private void bROCWeibo_Click(object sender, EventArgs e)
		{
			ProcessStartInfo sInfo = new ProcessStartInfo(ROCWeiboWeblink);
			Process.Start(sInfo);
		}

		private void bOpenROSWeiboLink_Click(object sender, EventArgs e)
		{
			ProcessStartInfo sInfo = new ProcessStartInfo(ROSWeiboWeblink);
			Process.Start(sInfo);
		}

		private void bWeiboProcess_Click(object sender, EventArgs e)
		{
			TryLoginWeibo();
		}

		void TryOpenDefaultPage()
		{
			String defaultPagePath = m_CurrentDirectory + m_DefaultPagePath;
			if (File.Exists(defaultPagePath) == true)
			{
				webBrowserDefault.Navigate(defaultPagePath);
				tabWebBrowser.SelectTab(tabPageDefault);
				webBrowserDefault.Show();
			}
			else
			{
				webBrowserDefault.Hide();
			}
		}
		void TryFetchVersionFromDranetecCom()
		{
			ShowOneMessage(LogType.DevelopmentLog, "TryFetchVersionFromDranetecCom() start.", "");
			
			WebClient webClient = new WebClient();
			String retString = "";

			try
			{
				retString = webClient.DownloadString("http://dranetec.example/rocapi/version");
				if (retString.Length != 0)
				{
					DranetecVersionClass tempObj = JsonConvert.DeserializeObject<DranetecVersionClass>(retString);
					PrintDranetecVersionClassFromDranetecWebsite(tempObj);
				}
			}
			catch (System.Net.WebException ex)
			{
				ShowOneMessage(LogType.Warning, ex.Message, "");
			}
			catch (JsonException ex)
			{
				ShowOneMessage(LogType.Warning, ex.Message, "");
			}

			ShowOneMessage(LogType.DevelopmentLog, "TryFetchVersionFromDranetecCom() done.", "");
		}
		void TryFetchRegistry_BasicInformation()
		{
#if true
			ShowOneMessage(LogType.DevelopmentLog, "TryFetchRegistry_BasicInformation() start.", "");
			RegistryKey currentUserKey = Registry.CurrentUser;
			if (currentUserKey == null)
			{
				return;
			}
			RegistryKey regKeyCurrentUserSoftware = currentUserKey.OpenSubKey("Software" , true);
			if (regKeyCurrentUserSoftware == null)
				return;

			RegistryKey regKeyDranetec = regKeyCurrentUserSoftware.OpenSubKey("Dranetec" , true);
			if (regKeyDranetec == null)
			{
				regKeyDranetec = regKeyCurrentUserSoftware.CreateSubKey("Dranetec");
			}
			if (regKeyDranetec != null)
			{
				String retROCGuidStr = (String)regKeyDranetec.GetValue("roc_guid");
				if (retROCGuidStr != null)
				{
					m_ROC_GUID_Str = retROCGuidStr;
				}
				else
				{
					m_ROC_GUID_Str = Guid.NewGuid().ToString();
					regKeyDranetec.SetValue("roc_guid" , m_ROC_GUID_Str);
				}

				ShowOneMessage(LogType.DevelopmentLog, "m_ROC_GUID_Str="+ m_ROC_GUID_Str, "");
			}
			ShowOneMessage(LogType.DevelopmentLog, "TryFetchRegistry_BasicInformation() done.", "");
#endif
		}

		bool TryFetchRegistry_ForROSReward()
		{
#if true
			ShowOneMessage(LogType.DevelopmentLog, "TryFetchRegistry_ForROSReward() start.", "");

			bool isRewardedAtRegistry = false;

			RegistryKey currentUserKey = Registry.CurrentUser;
			if (currentUserKey == null)
			{
				return isRewardedAtRegistry;
			}
			RegistryKey regKeyCurrentUserSoftware = currentUserKey.OpenSubKey("Software");
			if (regKeyCurrentUserSoftware == null)
				return isRewardedAtRegistry;

			RegistryKey regKeyDranetec = regKeyCurrentUserSoftware.OpenSubKey("Dranetec" , true);
			if (regKeyDranetec == null)
			{
				regKeyDranetec = currentUserKey.CreateSubKey("Dranetec");
			}
			if (regKeyDranetec != null)
			{
				String retStr = (String)regKeyDranetec.GetValue(ROS_ALREADY_LIKE_FACEBOOK_PAGE);
				if (retStr != null && "true" == retStr)
				{
					isRewardedAtRegistry = true;
					m_ROS_IS_UN_LOCKED_AT_REGISTRY = true;
					
					ModifyROSDefault_ForROSReward();

					ShowOneMessage(LogType.MessageText, "ROS獎勵曾經已解鎖!!!趕快開始遊戲體驗.", "");

					ShowOneMessage(LogType.DevelopmentLog, "TryFetchRegistry_ForROSReward() ROS_ALREADY_LIKE_FACEBOOK_PAGE succeed.", "");
				} 
			}

			ShowOneMessage(LogType.DevelopmentLog, "TryFetchRegistry_ForROSReward() end.", "");

			return isRewardedAtRegistry;
#endif
		}

		void ModifyROSDefault_ForROSReward()
		{
			ROSRewardSearchStatus defaultRewardSearchStatus = ROSRewardSearchStatus.NotFoundYet;
			bool isOperationSucceed = false;
			string lineString = "";
			string LabelReward = " Amount=1";
			//Default.txt讀取檔案
			String path = m_CurrentDirectory + @"\" + ROSMEDIA + @"\" + DEFAULT_NAME;
			//New檔案寫入路徑
			String retPath = m_CurrentDirectory + @"\" + ROSMEDIA + @"\" + "New" + DEFAULT_NAME;
			StringBuilder builder = new StringBuilder("" , 110000);

			try
			{
				using (StreamReader sr = new StreamReader(path , System.Text.Encoding.Unicode))
				{
					while ((lineString = sr.ReadLine()) != null)
					{
						if(ROSRewardSearchStatus.NotFoundYet == defaultRewardSearchStatus)
						if(true == lineString.Contains("Label=契約：紳士精神"))
						{
								defaultRewardSearchStatus = ROSRewardSearchStatus.Found_NotReplaceYet;
						}

						if(defaultRewardSearchStatus == ROSRewardSearchStatus.Found_NotReplaceYet)
						if(true == lineString.Contains("Amount="))
						{
								lineString = LabelReward;
								defaultRewardSearchStatus = ROSRewardSearchStatus.Found_Replaced;
						}

						if(true == lineString.Contains("[/INVENTORY]"))
						if(ROSRewardSearchStatus.NotFoundYet == defaultRewardSearchStatus)
						{
							builder.AppendLine("[KEEPERINCOUNTRY]");
							builder.AppendLine(" Label=契約：紳士精神");
							builder.AppendLine(LabelReward);
							builder.AppendLine("[/KEEPERINCOUNTRY]"); 
						}
						builder.AppendLine(lineString); 
					}

					sr.Close();
					
					isOperationSucceed = true;
				}
			}
			catch (Exception e)
			{
				ShowOneMessage(LogType.Warning, "Default.txt讀取失敗 " + e.Message, "");
			}

			if (isOperationSucceed)
			{
				isOperationSucceed = false;
				//寫入檔案NewDefault.txt
				try
				{
					FileStream fs = new  FileStream(retPath, FileMode.Create, FileAccess.Write, FileShare.None);
					using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Unicode))
					{
						sw.Write(builder.ToString());
						sw.Close();
						
						isOperationSucceed = true;
					}
				}
				catch(Exception e2)
				{
					ShowOneMessage(LogType.Warning, "NewDefault.txt寫入失敗 " + e2.Message, "");
				}
			}

			if (isOperationSucceed)
			{
				//刪除舊檔 更名檔案
				File.Delete(path);
				File.Move(retPath, path);
			}
		}
		void TryPostLoginToDranetecCom(String _rocGUID)
		{
			ShowOneMessage(LogType.DevelopmentLog, "TryPostLoginToDranetecCom() start.", "");

			if (null == _rocGUID || 0 == _rocGUID.Length)
			{
				ShowOneMessage(LogType.Warning, "TryPostLoginToDranetecCom() null == _rocGUID || 0 == _rocGUID.Length.", "");
				return;
			}
			
			WebClient webClient = new WebClient();
			String retString = "";

			try
			{
				var postData = new System.Collections.Specialized.NameValueCollection();
				postData.Add("machine_id", _rocGUID);

				var responsebytes = webClient.UploadValues(ROC_PostLogin_Link, postData);
				retString = System.Text.Encoding.Default.GetString(responsebytes);
				if (retString.Length != 0)
				{
					ShowOneMessage(LogType.DevelopmentLog, "TryPostLoginToDranetecCom() "+retString, "");
				}
			}
			catch (System.Net.WebException ex)
			{
				ShowOneMessage(LogType.Warning, "TryPostLoginToDranetecCom() " + ex.Message, "");
			}

			ShowOneMessage(LogType.DevelopmentLog, "TryPostLoginToDranetecCom() done.", "");
		}

		void TryFetchCoreVersion()
		{
			String coreVersionPath = m_CurrentDirectory + @"\CommonMedia\version";
			if (File.Exists(coreVersionPath))
			{
				StreamReader sr = new StreamReader(coreVersionPath, true);
				if (sr != null)
				{
					tBoxCoreVersion.Text = sr.ReadToEnd();
					sr.Close();
				}
			}
		}

		private void DetectAndSetupModButton()
		{
			m_DefaultPagePath = ROS_DefaultPagePath;

			if (Directory.Exists(m_CurrentDirectory + @"\" + ROCPATH) == false)
			{
				bSelectROC.Visible = false;
			}
			else
			{
				bSelectROC.Visible = true;
			}

			if (Directory.Exists(m_CurrentDirectory + @"\" + ROSPATH) == false)
			{
				bSelectROS.Visible = false;
			}
			else
			{
				bSelectROS.Visible = true;
				m_DefaultPagePath = ROS_DefaultPagePath; 
			}

			if(Directory.Exists(m_CurrentDirectory + @"\" + SEVENWARPATH) == false)
			{
				bSelect7War.Visible = false;
				bSelect7War.Text = PRIVATEKEY;
			}
			else
			{
				bSelect7War.Visible = true;
				bSelect7War.Text = SEVENWARKEY;
			}

            if (Directory.Exists(m_CurrentDirectory + @"\" + TWOWARPATH) == false)
            {
                bSelect2War.Visible = false;
                bSelect2War.Text = PRIVATEKEY;
            }
            else
            {
                bSelect2War.Visible = true;
                bSelect2War.Text = TWOWARKEY;
            }
		}

		private void SelectMOD(string _ModName)
		{
			if (ROCBUTTONKEY == _ModName)
			{
				m_ExecuteFolderFromLoader = ROCPATH;
				m_ExecuteFileFromExecuteFolder = @"..\" + ROCPATH + @"\" + EXE_NAME;

				tBoxStatus.Text = "《民國無雙》是一款以中華民國大陸時期軍閥競逐為背景的免費回合制策略遊戲。遊戲的概念源自於DOS平臺上的「大時代的故事」。民國無雙的作者希望復刻大時代的故事，並打造一個允許玩家將遊戲客製化的遊戲引擎。";
			}
			else if (ROSBUTTONKEY == _ModName)
			{
				m_ExecuteFolderFromLoader = ROSPATH;
				m_ExecuteFileFromExecuteFolder = @"..\" + ROSPATH + @"\" + EXE_NAME;

				tBoxStatus.Text = "《中山立志傳》，代號Revolutionary of the Sun (ROS)：清光緒年間，統治中國兩百餘年的清朝內憂外患頻仍，走向衰亂。清廷中藉平定太平天國興起之洋務派，試圖西化改革以強國，然而甲午一役中，清朝卻大敗給日本，再度被迫割地賠款，自強運動宣告失敗，中國的積弱暴露於國際之間，面臨列強 的入侵瓜分。此危局激起了士人的救亡圖存之心，其中，廣東 人孫文在海外檀香山率眾成立了興中會，誓言振興中華，他能為這個時代帶來什麼變革呢？";
			}
			else if (SEVENWARKEY == _ModName)
			{
				m_ExecuteFolderFromLoader = SEVENWARPATH;
				m_ExecuteFileFromExecuteFolder = @"..\" + ROCPATH + @"\" + EXE_NAME;

				tBoxStatus.Text = "《七雄無雙》，代號7War：周幽王死後，諸侯擁立周平王繼位。由於鎬京被戰火破壞又受到犬戎侵擾，便遷都雒邑，此後周朝史稱「東周」。東周時期諸侯爭相稱霸，周王朝已無力統治天下，周威烈王二十三年，周王命晉大夫魏斯、趙籍、韓虔為諸侯，與西秦，東齊、北燕、南楚並立為七雄，此後中原陷入了前所未有的戰亂，戰國由此開始．．．";
			}
            else if (TWOWARKEY == _ModName)
            {
                m_ExecuteFolderFromLoader = TWOWARPATH;
                m_ExecuteFileFromExecuteFolder = @"..\" + ROCPATH + @"\" + EXE_NAME;

                tBoxStatus.Text = "《二戰歐陸風雲》，代號2War：第一次世界大戰結束已經20年了，1936年3月希特勒不顧《凡爾賽條約》和《羅加諾公約》而進駐萊茵蘭，但是其他歐洲列強對於此事並未多加干涉同年7月時西班牙內戰爆發，希特勒和墨索里尼公開支持主張法西斯獨裁的佛朗哥部隊和蘇聯支持的西班牙第二共和國軍隊交戰，最終佛朗哥部隊成功贏得內戰1936年10月，德國和義大利組成了柏林-羅馬軸心。1個月後德國和日本簽署了《反共產國際協定》，義大利則在隔年也加入其中。歐洲大陸，不，世界的未來將會走向何方？";
            }
			else
			{
				return;
			}

			String ExecuteFolderPath = m_CurrentDirectory + @"\" + m_ExecuteFolderFromLoader;
			if (Directory.Exists(ExecuteFolderPath) == false)
			{
				bLaunch.Enabled = false;
				ShowOneMessage(LogType.Warning, "檔案不存在，請洽開發人員", "");
			}
			else
			{
				bLaunch.Enabled = true;
			}

			bLaunch.Visible = true;
		}
				
		private void UnlockROSRewardInRegistry()
		{
			ShowOneMessage(LogType.DevelopmentLog, "UnlockROSRewardInRegistry() start.", "");

			RegistryKey currentUserKey = Registry.CurrentUser;
			if (currentUserKey == null)
			{
				return;
			}
			RegistryKey regKeyCurrentUserSoftware = currentUserKey.OpenSubKey("Software");
			if (regKeyCurrentUserSoftware == null)
				return;

			RegistryKey regKeyDranetec = regKeyCurrentUserSoftware.OpenSubKey("Dranetec", true);
			if (regKeyDranetec == null)
			{
				regKeyDranetec = currentUserKey.CreateSubKey("Dranetec", RegistryKeyPermissionCheck.ReadWriteSubTree);
			}
			if (regKeyDranetec != null)
			{
				regKeyDranetec.SetValue(ROS_ALREADY_LIKE_FACEBOOK_PAGE, "true");
				ShowOneMessage(LogType.DevelopmentLog, "UnlockROSRewardInRegistry() SetValue(ROS_ALREADY_LIKE_FACEBOOK_PAGE , true ", "");
				m_ROS_IS_UN_LOCKED_AT_REGISTRY = true;
			}

			ShowOneMessage(LogType.DevelopmentLog, "UnlockROSRewardInRegistry() end.", "");
		}

		private void TryOpenROSLikePage()
		{
			string titleString = "";
			switch(m_SocialToolType)
			{
			case SocialToolType.Facebook:
				titleString = ROSTabPageTitleString;
				break;
			case SocialToolType.Weibo:
				titleString = ROSWeiboTabPageTitleString;
				break;
			}
			
			if (DialogResult.Yes == System.Windows.Forms.MessageBox.Show(titleString + "開啟瀏覽器並前往網頁！", "詢問", MessageBoxButtons.YesNo))
			{
				OpenROSLikePage();
			}
			else
			{
				switch(m_SocialToolType)
				{
				case SocialToolType.Facebook:
					tBoxWeblink.Text = ROSweblink;
					break;
				case SocialToolType.Weibo:
					tBoxWeblink.Text = ROSWeiboWeblink;
					break;
				}

				ShowOneMessage(LogType.MessageText, "======================================", "");
				ShowOneMessage(LogType.MessageText, "您依然可以透過右上方的網址盒自行開啟中山立志傳臉書／微博網頁.", "");
			}
		}

		private void OpenROSLikePage()
		{
			switch(m_SocialToolType)
			{
			case SocialToolType.Facebook:
				Process.Start(ROSweblink);
				ShowOneMessage(LogType.MessageText, "======================================", "");
				ShowOneMessage(LogType.MessageText, "請登入臉書，對中山立志傳臉書粉絲頁按讚!!!", "");
				break;
			case SocialToolType.Weibo:
				Process.Start(ROSWeiboWeblink);
				ShowOneMessage(LogType.MessageText, "======================================", "");
				break;
			}
		}

		private void TryParseAndLoginSocialTool()
		{
			switch(m_SocialToolType)
			{
			case SocialToolType.Facebook:
				TryParseAndLoginFacebook();
				break;
			case SocialToolType.Weibo:
				TryParseAndLoginWeibo();
				break;
			}
		}
		private void TryParseAndLoginFacebook()
		{
#if true
			if (TryFetchRegistry_ForROSReward() == false)
			{
				try
				{
					TryOpenROSLikePage();
					TryLoginFacebook();
					ShowOneMessage(LogType.MessageText, "感謝您向中山立志傳臉書粉絲頁按讚！請從右邊的視窗再次登入臉書網站，即可領取神祕獎賞!!!", "");
				}
				catch (System.Net.WebException ex)
				{
					ShowOneMessage(LogType.Warning, "TryParseAndLoginFacebook() " + ex.Message, "");
				}
			}
#endif
			ShowOneMessage(LogType.DevelopmentLog, "TryParseAndLoginFacebook() done.", "");
		}
		private void TryParseAndLoginWeibo()
		{
			if (TryFetchRegistry_ForROSReward() == false)
			{
				try
				{
					TryOpenROSLikePage();
					tabWebBrowser.SelectTab(tabPageROSWeibo);
					ShowOneMessage(LogType.MessageText, "請登入微博，關注中山立志傳!!!", "");
					ShowOneMessage(LogType.MessageText, "請在右邊的視窗填寫微博顯示名稱，按確定領取獎賞!!!", "");
				}
				catch (System.Net.WebException ex)
				{
					ShowOneMessage(LogType.Warning, "TryParseAndLoginWeibo() " + ex.Message, "");
				}
			}

			ShowOneMessage(LogType.DevelopmentLog, "TryParseAndLoginWeibo() done.", "");
		}

		private void ROSRewardSuccess()
		{
			bTryUnlockROSReward.Visible = false;
			tabWebBrowser.SelectTab(tabPageDefault);
			SelectMOD(ROSBUTTONKEY);
			ModifyROSDefault_ForROSReward();
			ShowROSPictureMessageForm();
		}

		private void ShowROSPictureMessageForm()
		{
			if (m_ROSShowPictureMessageForm == null)
			{
				m_ROSShowPictureMessageForm = new ShowPictureMessageForm();
			}
			m_ROSShowPictureMessageForm.Show();
			m_ROSShowPictureMessageForm.BringToFront();
		}

		private void ShowSocialSelectForm()
		{

			if (m_SocialSelectForm == null)
			{
				m_SocialSelectForm = new SocialSelectForm();
			}

			m_SocialSelectForm.Show();
			m_SocialSelectForm.BringToFront();
			m_SocialSelectForm.m_Active = true;
			timerDetectSocial.Enabled = true;
		}

		private void SwitchLayout(SocialToolType _Type)
		{
			if (_Type != SocialToolType.Facebook)
			{
				bOpenROSFacebookLink.Hide();
				bROCFacebook.Hide();
			}
			else
			{
				bOpenROSWeiboLink.Hide();
				bROCWeibo.Hide();
			}

			switch(_Type)
			{
			case SocialToolType.Facebook:
				bOpenROSFacebookLink.Show();
				bROCFacebook.Show();
				break;
			case SocialToolType.Weibo:
				bOpenROSWeiboLink.Show();
				bROCWeibo.Show();
				break;
			}
			m_SocialToolType = _Type;

			comboBoxSocial.SelectedIndex = comboBoxSocial.Items.IndexOf(m_SocialToolType.ToString());
		}

		void PrintDranetecVersionClassFromDranetecWebsite(DranetecVersionClass _Obj)
		{
			ShowOneMessage(LogType.DevelopmentLog , "version_string=" + _Obj.version_string , "");
			ShowOneMessage(LogType.DevelopmentLog , "version_int=" + _Obj.version_int , "");
			ShowOneMessage(LogType.DevelopmentLog , "version_url=" + _Obj.version_url , "");
		}

		bool ShowOneMessage(LogType _Type, string _MainStr, string _Supplimental = "")
		{
			bool ret = true;
			switch (_Type)
			{
				case LogType.DevelopmentLog:
					if (m_ShowDevelopmentLog == true)
					{
						AppendTextLineAtTBoxStatus(_MainStr);
					}
					break;
				case LogType.MessageText:
					AppendTextLineAtTBoxStatus(_MainStr);
					AppendTextLineAtTBoxStatus(" ");
					break;
				case LogType.MessageBox:
					{
						ret = (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(_MainStr, _Supplimental));
					}
					break;
				case LogType.Warning:
					AppendTextLineAtTBoxStatus("[WARNING] " + _MainStr);
					break;

				default:
					break;
			}

			return ret;
		}

		void AppendTextLineAtTBoxStatus(string _str)
		{
			if (_str == null)
			{
				return;
			}
			tBoxStatus.AppendText(_str + Environment.NewLine);
		}

		void TryLoginFacebook()
		{
			ShowOneMessage(LogType.DevelopmentLog, "TryLoginFacebook() start.", "");
#if true
			String AppID = "FACEBOOK_APP_ID";
			String AppSecret = ConfigurationManager.AppSettings["FacebookAppSecret"];
			String reqExtendPermissions = @"user_about_me,read_stream,user_likes";

			WebClient webClient = new WebClient();
			var secretData = new System.Collections.Specialized.NameValueCollection();
			secretData.Add("client_secret", AppSecret);
			String retString = System.Text.Encoding.Default.GetString(webClient.UploadValues("https://graph.facebook.com/oauth/access_token?client_id=" + AppID + "&grant_type=client_credentials&fb_exchange_token=EXISTING_ACCESS_TOKEN", secretData));

			String token = retString.Split('=')[1];

			this.m_FacebookClient = new Facebook.FacebookClient();
			Uri UriURL = GenerateFacebookLoginUrl(m_FacebookClient, AppID, reqExtendPermissions);

			if (webBrowserROS != null)
			{
				webBrowserROS.Dispose();
				tabPageROS.Controls.Remove(webBrowserROS);
				webBrowserROS = null;
			}

			// create a new browser control
			webBrowserROS = new WebBrowser();
			webBrowserROS.Location = new Point(0, 35);
			webBrowserROS.MinimumSize = new Size(20, 20);
			webBrowserROS.Name = "webBrowserROS";
			webBrowserROS.Size = new Size(440, 334);
			webBrowserROS.BringToFront();
			if (-1 == tabPageROS.Controls.IndexOf(webBrowserROS))
			{
				tabPageROS.Controls.Add(webBrowserROS);
			}

			// fill the tab page so it resizes with it
			webBrowserROS.Dock = DockStyle.Fill;

			// handle the navigated event so we can check the new url
			webBrowserROS.Navigated += new WebBrowserNavigatedEventHandler(this.webBrowserROS_Navigated);

			webBrowserROS.Show();
			tabWebBrowser.SelectTab(tabPageROS);

			ShowOneMessage(LogType.MessageText, "請耐心等待，右邊的視窗將開啟臉書的登入頁面...", "");
			try
			{
				m_WebBrowserNullDocumentCount = 0;
				webBrowserROS.Navigate(UriURL.AbsoluteUri);
			}
			catch (System.Net.WebException ex)
			{
				ShowOneMessage(LogType.Warning, "TryLoginFacebook() " + ex.Message, "");
			}
			webBrowserROS.Invalidate();
#endif
			ShowOneMessage(LogType.DevelopmentLog, "TryLoginFacebook() done.", "");
		}

		private Uri GenerateFacebookLoginUrl(Facebook.FacebookClient _FB, string appId, string extendedPermissions)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters["client_id"] = appId;
			parameters["redirect_uri"] = "https://www.facebook.com/connect/login_success.html";
			parameters["response_type"] = "token";
			parameters["display"] = "popup";

			// A comma-delimited list of permissions
			parameters["scope"] = extendedPermissions;

			// generate the login url
			return _FB.GetLoginUrl(parameters);
		}
		private void webBrowserROS_Navigated(object sender, WebBrowserNavigatedEventArgs e)
		{
			// Success
			FacebookOAuthResult fbResult;
			if (m_FacebookClient.TryParseOAuthCallbackUrl(e.Url, out fbResult))
			{
				FacebookOAuthResult = fbResult;
				DialogResult = FacebookOAuthResult.IsSuccess ? DialogResult.OK : DialogResult.No;
				webBrowserROS.Hide();
				timerWaitFacebookLogined.Enabled = true;
				ShowOneMessage(LogType.DevelopmentLog, "webBrowserROS_Navigated() succeed.", "");
			}
			// Not an OAuth callback url
			else
			{
				FacebookOAuthResult = null;
			}

			ShowOneMessage(LogType.DevelopmentLog, "webBrowserROS_Navigated() end.", "");
		}

		private void TryRetrieveFacebookLikesData()
		{
			// Check if a user is logged in
			if (FacebookOAuthResult != null && FacebookOAuthResult.IsSuccess)
			{
				timerWaitFacebookLogined.Enabled = false;
				// Verify that we can grab info on the current user
				// by making an authenticated API call

				try
				{
					m_FacebookClient = new FacebookClient(FacebookOAuthResult.AccessToken);
					var ret = m_FacebookClient.Get("/me/likes/" + ROS_FACEBOOK_PAGE_ID);
					String retString = ret.ToString();
					ParseFacebookLikesData(retString);

					ShowOneMessage(LogType.DevelopmentLog, "TryRetrieveFacebookLikesData() call ParseFacebookLikesData() end.", "");
				}
				catch(System.Net.WebException ex)
				{
					ShowOneMessage(LogType.Warning, "TryRetrieveFacebookLikesData() " + ex.Message, "");
				}

				ShowOneMessage(LogType.DevelopmentLog, "TryRetrieveFacebookLikesData() end.", "");
			}
		}

		//JObject
		//   likes
		//       data
		//          JArray
		//              JObject
		//                  category
		//                  name
		//                  id
		//                  created_time
		//              JObject
		//                  category
		//                  name
		//                  id
		//                  created_time
		private void ParseFacebookLikesData(String _String)
		{
			ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() start.", "");

			if (_String == null)
			{
				ShowOneMessage(LogType.Warning, "ParseFacebookLikesData() null == _String.", "");
				return;
			}
			if (_String.Length == 0)
			{
				ShowOneMessage(LogType.Warning, "ParseFacebookLikesData() 0 == _String.Length.", "");
				return;
			}

			bool isLikedROSPage = false;

			FacebookLikesClass rosFanPageLikesObj = JsonConvert.DeserializeObject<FacebookLikesClass>(_String);
			if (rosFanPageLikesObj == null)
			{
				ShowOneMessage(LogType.Warning, "ParseFacebookLikesData() null == _obj.", "");
				return;
			}

			FacebookLikesTreeClass likes = null;

			if (rosFanPageLikesObj.likes == null)
			{
				likes = JsonConvert.DeserializeObject<FacebookLikesTreeClass>(_String);
			}
			else
			{
				likes = rosFanPageLikesObj.likes;
			}

			if(likes == null)
			{
				ShowOneMessage(LogType.Warning, "ParseFacebookLikesData() null == likes.", "");
				ShowOneMessage(LogType.MessageText, "我們沒有取得臉書任何按讚的資料，請幫中山立志傳臉書網站按讚，或有一種可能是你設定了隱私權，這種情形請幫我們把臉書－＞個人頁面－＞電影－＞編輯隱私設定－＞調整為公開。", "");
				return;
			}

			if (likes.data == null)
			{
				ShowOneMessage(LogType.Warning, "ParseFacebookLikesData() null == likes.data.", "");
				return;
			}

			ShowOneMessage(LogType.DevelopmentLog, "likes.data.Length=" + likes.data.Length.ToString(), "");
			for (int i = 0; i < likes.data.Length; i++)
			{
				if (likes.data[i].id == null)
				{
					ShowOneMessage(LogType.Warning, "ParseFacebookLikesData() null == likes.data[i].id", "");
					continue;
				}
				if (ROS_FACEBOOK_PAGE_ID == likes.data[i].id)
				{
					isLikedROSPage = true;
					ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() found", "");
					ShowOneMessage(LogType.DevelopmentLog, "+++++++++++ROS Like++++++++", "");
					ShowOneMessage(LogType.DevelopmentLog, likes.data[i].category, "");
					ShowOneMessage(LogType.DevelopmentLog, likes.data[i].name, "");
					ShowOneMessage(LogType.DevelopmentLog, likes.data[i].id, "");
					ShowOneMessage(LogType.DevelopmentLog, likes.data[i].created_time, "");
					ShowOneMessage(LogType.DevelopmentLog, "+++++++++++ROS Like++++++++", "");
					break;
				}
				else
				{
					ShowOneMessage(LogType.DevelopmentLog, "FACEBOOK Like:" + likes.data[i].name, "");
				}
			}

			if (isLikedROSPage == false)
			{
				ShowOneMessage(LogType.MessageText, "我們沒有取得臉書任何按讚的資料，請幫中山立志傳網站按讚，或有一種可能是你設定了隱私權，這種情形請幫我們把臉書－＞個人頁面－＞電影－＞編輯隱私設定－＞調整為公開。", "");

				if (likes.paging == null)
				{
					ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() null == _obj.likes.paging", "");
				}
				else if (likes.paging.next == null)
				{
					ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() null == _obj.likes.paging.next", "");
				}
				else
				{
					ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() _obj.likes.paging=" + likes.paging.next, "");
				}
			}


			m_ROS_IS_UN_LOCKED_AT_REGISTRY = isLikedROSPage;
			if (isLikedROSPage)
			{
				UnlockROSRewardInRegistry();
				ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() call UnlockROSRewardInRegistry() completed.", "");

				ROSRewardSuccess();
				ShowOneMessage(LogType.MessageText, "獎勵解鎖成功!!!趕快開始遊戲.", "");
			}

			ShowOneMessage(LogType.DevelopmentLog, "ParseFacebookLikesData() end.", "");
		}

		void TryLoginWeibo()
		{
			#region 利用新浪微博API

			ShowOneMessage(LogType.DevelopmentLog, "TryLoginWeibo() start.", "");

			// init oauth
			m_WeiboOauth = new NetDimension.Weibo.OAuth("WEIBO_APP_KEY", ConfigurationManager.AppSettings["WeiboAppSecret"], "http://dranetec.example/");

			// oauth by client login
			m_WeiboOauth.ClientLogin(ConfigurationManager.AppSettings["WeiboAccount"], ConfigurationManager.AppSettings["WeiboPassword"]);

			// init client api
			m_WeiboClient = new NetDimension.Weibo.Client(m_WeiboOauth);

			string screenName = tBoxWeiboName.Text;
			NetDimension.Weibo.Entities.user.Entity userEntity = null;
			try
			{
				userEntity = m_WeiboClient.API.Users.Show(screen_name: screenName);
			}
			catch(System.Exception ex)
			{
				ShowOneMessage(LogType.Warning, "TryLoginWeibo() 取得用戶ID Exception：" + ex.Message, "");
			}

			if(userEntity == null)
			{
				ShowOneMessage(LogType.MessageText, "我們沒有取得您微博任何資料，請確認您的帳號", "");
				return;
			}

			NetDimension.Weibo.Entities.user.IDCollection idsCollection = null;
			int count = 50;	//Each time search how many sheets
			int page = 0;	//Search from which sheet index
			int totalNumber = 0;
			idsCollection = m_WeiboClient.API.Friendships.FollowerIDs(screen_name: "中山立志傳", count: count, page: page);
			totalNumber = idsCollection.TotalNumber;
			string idCollectionStr = idsCollection.ToString();
			bool isFollow = false;
			if(-1 == idCollectionStr.IndexOf(userEntity.ID))
			{
				page += count;
				while(page < totalNumber)
				{
					idsCollection = m_WeiboClient.API.Friendships.FollowerIDs(screen_name: "中山立志傳", count: count, page: page);
					idCollectionStr = idsCollection.ToString();
					if(-1 != idCollectionStr.IndexOf(userEntity.ID))
					{
						isFollow = true;
						break;
					}
					
					page += count;
				}
			}
			else
			{
				isFollow = true;
			}

			ShowOneMessage(LogType.DevelopmentLog, idCollectionStr, "");

			if(false == isFollow)
			{
				ShowOneMessage(LogType.Warning, "TryLoginWeibo() -1 == idCollectionStr.IndexOf(userEntity.ID).", "");
				ShowOneMessage(LogType.MessageText, "我們沒有取得您幫我們微博任何關注的資料，請幫關注中山立志傳微博", "");
			}
			else
			{
				UnlockROSRewardInRegistry();
				ShowOneMessage(LogType.DevelopmentLog, "TryLoginWeibo() call UnlockROSRewardInRegistry() completed.", "");

				ROSRewardSuccess();
				ShowOneMessage(LogType.MessageText, "獎勵解鎖成功!!!趕快開始遊戲.", "");
			}
			ShowOneMessage(LogType.DevelopmentLog, "TryLoginWeibo() done.", "");
			#endregion
		}
	}
}
