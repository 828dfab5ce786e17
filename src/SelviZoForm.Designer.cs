namespace SelviZo {
    partial class SelviZoForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bSelectROC = new System.Windows.Forms.Button();
            this.tBoxStatus = new System.Windows.Forms.TextBox();
            this.bLaunch = new System.Windows.Forms.Button();
            this.bSelectROS = new System.Windows.Forms.Button();
            this.bSelect7War = new System.Windows.Forms.Button();
            this.timerWaitFacebookLogined = new System.Windows.Forms.Timer(this.components);
            this.bTest = new System.Windows.Forms.Button();
            this.bTryUnlockROSReward = new System.Windows.Forms.Button();
            this.timerCloseWebBrowser = new System.Windows.Forms.Timer(this.components);
            this.tBoxWeblink = new System.Windows.Forms.TextBox();
            this.tBoxCoreVersion = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabWebBrowser = new System.Windows.Forms.TabControl();
            this.tabPageDefault = new System.Windows.Forms.TabPage();
            this.webBrowserDefault = new System.Windows.Forms.WebBrowser();
            this.tabPageROS = new System.Windows.Forms.TabPage();
            this.tabPageROSWeibo = new System.Windows.Forms.TabPage();
            this.labelWeiboNickname = new System.Windows.Forms.Label();
            this.labelWeiboInstruction = new System.Windows.Forms.Label();
            this.bWeiboProcess = new System.Windows.Forms.Button();
            this.tBoxWeiboName = new System.Windows.Forms.TextBox();
            this.bROCFacebook = new System.Windows.Forms.Button();
            this.bOpenROSFacebookLink = new System.Windows.Forms.Button();
            this.comboBoxSocial = new System.Windows.Forms.ComboBox();
            this.timerDetectSocial = new System.Windows.Forms.Timer(this.components);
            this.bOpenROSWeiboLink = new System.Windows.Forms.Button();
            this.bROCWeibo = new System.Windows.Forms.Button();
            this.bSelect2War = new System.Windows.Forms.Button();
            this.tabWebBrowser.SuspendLayout();
            this.tabPageDefault.SuspendLayout();
            this.tabPageROSWeibo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bSelectROC
            // 
            this.bSelectROC.BackgroundImage = global::SelviZo.Properties.Resources.民國無雙_開始遊戲;
            this.bSelectROC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bSelectROC.Location = new System.Drawing.Point(12, 40);
            this.bSelectROC.Name = "bSelectROC";
            this.bSelectROC.Size = new System.Drawing.Size(79, 66);
            this.bSelectROC.TabIndex = 0;
            this.bSelectROC.UseVisualStyleBackColor = true;
            this.bSelectROC.Click += new System.EventHandler(this.bSelectROC_Click);
            // 
            // tBoxStatus
            // 
            this.tBoxStatus.Location = new System.Drawing.Point(12, 112);
            this.tBoxStatus.Multiline = true;
            this.tBoxStatus.Name = "tBoxStatus";
            this.tBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBoxStatus.Size = new System.Drawing.Size(268, 143);
            this.tBoxStatus.TabIndex = 1;
            // 
            // bLaunch
            // 
            this.bLaunch.BackgroundImage = global::SelviZo.Properties.Resources.Loaderd開始遊戲;
            this.bLaunch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bLaunch.Location = new System.Drawing.Point(15, 261);
            this.bLaunch.Name = "bLaunch";
            this.bLaunch.Size = new System.Drawing.Size(136, 38);
            this.bLaunch.TabIndex = 2;
            this.bLaunch.UseVisualStyleBackColor = true;
            this.bLaunch.Visible = false;
            this.bLaunch.Click += new System.EventHandler(this.bLaunch_Click);
            // 
            // bSelectROS
            // 
            this.bSelectROS.BackgroundImage = global::SelviZo.Properties.Resources.中山立志傳_圖2;
            this.bSelectROS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bSelectROS.Location = new System.Drawing.Point(97, 40);
            this.bSelectROS.Name = "bSelectROS";
            this.bSelectROS.Size = new System.Drawing.Size(79, 66);
            this.bSelectROS.TabIndex = 3;
            this.bSelectROS.UseVisualStyleBackColor = true;
            this.bSelectROS.Click += new System.EventHandler(this.bSelectROC_Click);
            // 
            // bSelect7War
            // 
            this.bSelect7War.Location = new System.Drawing.Point(182, 40);
            this.bSelect7War.Name = "bSelect7War";
            this.bSelect7War.Size = new System.Drawing.Size(98, 29);
            this.bSelect7War.TabIndex = 4;
            this.bSelect7War.Text = "春秋戰國誌";
            this.bSelect7War.UseVisualStyleBackColor = true;
            this.bSelect7War.Click += new System.EventHandler(this.bSelectROC_Click);
            // 
            // timerWaitFacebookLogined
            // 
            this.timerWaitFacebookLogined.Tick += new System.EventHandler(this.timerWaitFacebookLogined_Tick);
            // 
            // bTest
            // 
            this.bTest.Location = new System.Drawing.Point(705, 5);
            this.bTest.Name = "bTest";
            this.bTest.Size = new System.Drawing.Size(41, 23);
            this.bTest.TabIndex = 5;
            this.bTest.Text = "測試";
            this.bTest.UseVisualStyleBackColor = true;
            this.bTest.Visible = false;
            this.bTest.Click += new System.EventHandler(this.bTest_Click);
            // 
            // bTryUnlockROSReward
            // 
            this.bTryUnlockROSReward.BackgroundImage = global::SelviZo.Properties.Resources.按獎有禮物;
            this.bTryUnlockROSReward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bTryUnlockROSReward.Location = new System.Drawing.Point(157, 261);
            this.bTryUnlockROSReward.Name = "bTryUnlockROSReward";
            this.bTryUnlockROSReward.Size = new System.Drawing.Size(127, 38);
            this.bTryUnlockROSReward.TabIndex = 7;
            this.bTryUnlockROSReward.UseVisualStyleBackColor = true;
            this.bTryUnlockROSReward.Click += new System.EventHandler(this.bTryUnlockROSReward_Click);
            // 
            // timerCloseWebBrowser
            // 
            this.timerCloseWebBrowser.Enabled = true;
            this.timerCloseWebBrowser.Interval = 1000;
            this.timerCloseWebBrowser.Tick += new System.EventHandler(this.timerCloseWebBrowser_Tick);
            // 
            // tBoxWeblink
            // 
            this.tBoxWeblink.Location = new System.Drawing.Point(286, 12);
            this.tBoxWeblink.Name = "tBoxWeblink";
            this.tBoxWeblink.Size = new System.Drawing.Size(446, 22);
            this.tBoxWeblink.TabIndex = 9;
            // 
            // tBoxCoreVersion
            // 
            this.tBoxCoreVersion.Location = new System.Drawing.Point(58, 12);
            this.tBoxCoreVersion.Name = "tBoxCoreVersion";
            this.tBoxCoreVersion.Size = new System.Drawing.Size(93, 22);
            this.tBoxCoreVersion.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(19, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "版本";
            // 
            // tabWebBrowser
            // 
            this.tabWebBrowser.Controls.Add(this.tabPageDefault);
            this.tabWebBrowser.Controls.Add(this.tabPageROS);
            this.tabWebBrowser.Controls.Add(this.tabPageROSWeibo);
            this.tabWebBrowser.Location = new System.Drawing.Point(286, 40);
            this.tabWebBrowser.Name = "tabWebBrowser";
            this.tabWebBrowser.SelectedIndex = 0;
            this.tabWebBrowser.Size = new System.Drawing.Size(446, 335);
            this.tabWebBrowser.TabIndex = 13;
            // 
            // tabPageDefault
            // 
            this.tabPageDefault.Controls.Add(this.webBrowserDefault);
            this.tabPageDefault.Location = new System.Drawing.Point(4, 22);
            this.tabPageDefault.Name = "tabPageDefault";
            this.tabPageDefault.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDefault.Size = new System.Drawing.Size(438, 309);
            this.tabPageDefault.TabIndex = 0;
            this.tabPageDefault.UseVisualStyleBackColor = true;
            // 
            // webBrowserDefault
            // 
            this.webBrowserDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserDefault.Location = new System.Drawing.Point(3, 3);
            this.webBrowserDefault.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserDefault.Name = "webBrowserDefault";
            this.webBrowserDefault.Size = new System.Drawing.Size(432, 303);
            this.webBrowserDefault.TabIndex = 11;
            // 
            // tabPageROS
            // 
            this.tabPageROS.Location = new System.Drawing.Point(4, 22);
            this.tabPageROS.Name = "tabPageROS";
            this.tabPageROS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageROS.Size = new System.Drawing.Size(438, 309);
            this.tabPageROS.TabIndex = 1;
            this.tabPageROS.UseVisualStyleBackColor = true;
            // 
            // tabPageROSWeibo
            // 
            this.tabPageROSWeibo.BackgroundImage = global::SelviZo.Properties.Resources.中山立志傳_微博背景;
            this.tabPageROSWeibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageROSWeibo.Controls.Add(this.labelWeiboNickname);
            this.tabPageROSWeibo.Controls.Add(this.labelWeiboInstruction);
            this.tabPageROSWeibo.Controls.Add(this.bWeiboProcess);
            this.tabPageROSWeibo.Controls.Add(this.tBoxWeiboName);
            this.tabPageROSWeibo.Location = new System.Drawing.Point(4, 22);
            this.tabPageROSWeibo.Name = "tabPageROSWeibo";
            this.tabPageROSWeibo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageROSWeibo.Size = new System.Drawing.Size(438, 309);
            this.tabPageROSWeibo.TabIndex = 2;
            this.tabPageROSWeibo.UseVisualStyleBackColor = true;
            // 
            // labelWeiboNickname
            // 
            this.labelWeiboNickname.AutoSize = true;
            this.labelWeiboNickname.Location = new System.Drawing.Point(37, 149);
            this.labelWeiboNickname.Name = "labelWeiboNickname";
            this.labelWeiboNickname.Size = new System.Drawing.Size(89, 12);
            this.labelWeiboNickname.TabIndex = 3;
            this.labelWeiboNickname.Text = "新浪微博名稱：";
            // 
            // labelWeiboInstruction
            // 
            this.labelWeiboInstruction.AutoSize = true;
            this.labelWeiboInstruction.Location = new System.Drawing.Point(130, 112);
            this.labelWeiboInstruction.Name = "labelWeiboInstruction";
            this.labelWeiboInstruction.Size = new System.Drawing.Size(197, 12);
            this.labelWeiboInstruction.TabIndex = 2;
            this.labelWeiboInstruction.Text = "輸入新浪微博名稱，獲得神祕獎勵！";
            // 
            // bWeiboProcess
            // 
            this.bWeiboProcess.Location = new System.Drawing.Point(349, 277);
            this.bWeiboProcess.Name = "bWeiboProcess";
            this.bWeiboProcess.Size = new System.Drawing.Size(75, 23);
            this.bWeiboProcess.TabIndex = 1;
            this.bWeiboProcess.Text = "確認";
            this.bWeiboProcess.UseVisualStyleBackColor = true;
            this.bWeiboProcess.Click += new System.EventHandler(this.bWeiboProcess_Click);
            // 
            // tBoxWeiboName
            // 
            this.tBoxWeiboName.Location = new System.Drawing.Point(132, 146);
            this.tBoxWeiboName.Name = "tBoxWeiboName";
            this.tBoxWeiboName.Size = new System.Drawing.Size(190, 22);
            this.tBoxWeiboName.TabIndex = 0;
            // 
            // bROCFacebook
            // 
            this.bROCFacebook.BackgroundImage = global::SelviZo.Properties.Resources.民國無雙FB1;
            this.bROCFacebook.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bROCFacebook.Location = new System.Drawing.Point(15, 305);
            this.bROCFacebook.Name = "bROCFacebook";
            this.bROCFacebook.Size = new System.Drawing.Size(97, 70);
            this.bROCFacebook.TabIndex = 14;
            this.bROCFacebook.UseVisualStyleBackColor = true;
            this.bROCFacebook.Click += new System.EventHandler(this.bROCFacebook_Click);
            // 
            // bOpenROSFacebookLink
            // 
            this.bOpenROSFacebookLink.BackgroundImage = global::SelviZo.Properties.Resources.中山立志傳_FB連結;
            this.bOpenROSFacebookLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bOpenROSFacebookLink.Location = new System.Drawing.Point(118, 305);
            this.bOpenROSFacebookLink.Name = "bOpenROSFacebookLink";
            this.bOpenROSFacebookLink.Size = new System.Drawing.Size(162, 70);
            this.bOpenROSFacebookLink.TabIndex = 15;
            this.bOpenROSFacebookLink.UseVisualStyleBackColor = true;
            this.bOpenROSFacebookLink.Click += new System.EventHandler(this.bOpenROSFacebookLink_Click);
            // 
            // comboBoxSocial
            // 
            this.comboBoxSocial.FormattingEnabled = true;
            this.comboBoxSocial.Location = new System.Drawing.Point(159, 12);
            this.comboBoxSocial.Name = "comboBoxSocial";
            this.comboBoxSocial.Size = new System.Drawing.Size(102, 20);
            this.comboBoxSocial.TabIndex = 16;
            this.comboBoxSocial.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSocial_SelectionChangeCommitted);
            // 
            // timerDetectSocial
            // 
            this.timerDetectSocial.Tick += new System.EventHandler(this.timerDetectSocial_Tick);
            // 
            // bOpenROSWeiboLink
            // 
            this.bOpenROSWeiboLink.BackgroundImage = global::SelviZo.Properties.Resources.中山立志傳_微博連結;
            this.bOpenROSWeiboLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bOpenROSWeiboLink.Location = new System.Drawing.Point(118, 305);
            this.bOpenROSWeiboLink.Name = "bOpenROSWeiboLink";
            this.bOpenROSWeiboLink.Size = new System.Drawing.Size(162, 70);
            this.bOpenROSWeiboLink.TabIndex = 17;
            this.bOpenROSWeiboLink.UseVisualStyleBackColor = true;
            this.bOpenROSWeiboLink.Click += new System.EventHandler(this.bOpenROSWeiboLink_Click);
            // 
            // bROCWeibo
            // 
            this.bROCWeibo.BackgroundImage = global::SelviZo.Properties.Resources.民國無雙_微博連結;
            this.bROCWeibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bROCWeibo.Location = new System.Drawing.Point(15, 305);
            this.bROCWeibo.Name = "bROCWeibo";
            this.bROCWeibo.Size = new System.Drawing.Size(97, 70);
            this.bROCWeibo.TabIndex = 18;
            this.bROCWeibo.UseVisualStyleBackColor = true;
            this.bROCWeibo.Click += new System.EventHandler(this.bROCWeibo_Click);
            // 
            // bSelect2War
            // 
            this.bSelect2War.Location = new System.Drawing.Point(182, 77);
            this.bSelect2War.Name = "bSelect2War";
            this.bSelect2War.Size = new System.Drawing.Size(98, 29);
            this.bSelect2War.TabIndex = 19;
            this.bSelect2War.Text = "二戰風雲";
            this.bSelect2War.UseVisualStyleBackColor = true;
            this.bSelect2War.Click += new System.EventHandler(this.bSelectROC_Click);
            // 
            // SelviZoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 387);
            this.Controls.Add(this.bSelect2War);
            this.Controls.Add(this.comboBoxSocial);
            this.Controls.Add(this.tabWebBrowser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tBoxCoreVersion);
            this.Controls.Add(this.tBoxWeblink);
            this.Controls.Add(this.bTryUnlockROSReward);
            this.Controls.Add(this.bTest);
            this.Controls.Add(this.bSelect7War);
            this.Controls.Add(this.bSelectROS);
            this.Controls.Add(this.bLaunch);
            this.Controls.Add(this.tBoxStatus);
            this.Controls.Add(this.bSelectROC);
            this.Controls.Add(this.bROCWeibo);
            this.Controls.Add(this.bOpenROSWeiboLink);
            this.Controls.Add(this.bROCFacebook);
            this.Controls.Add(this.bOpenROSFacebookLink);
            this.MaximizeBox = false;
            this.Name = "SelviZoForm";
            this.Text = "SelviZo";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.SelviZoForm_Shown);
            this.tabWebBrowser.ResumeLayout(false);
            this.tabPageDefault.ResumeLayout(false);
            this.tabPageROSWeibo.ResumeLayout(false);
            this.tabPageROSWeibo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bSelectROC;
        private System.Windows.Forms.TextBox tBoxStatus;
        private System.Windows.Forms.Button bLaunch;
        private System.Windows.Forms.Button bSelectROS;
        private System.Windows.Forms.Button bSelect7War;
        private System.Windows.Forms.Timer timerWaitFacebookLogined;
        private System.Windows.Forms.Button bTest;
        private System.Windows.Forms.Button bTryUnlockROSReward;
        private System.Windows.Forms.Timer timerCloseWebBrowser;
        private System.Windows.Forms.TextBox tBoxWeblink;
        private System.Windows.Forms.TextBox tBoxCoreVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabWebBrowser;
        private System.Windows.Forms.TabPage tabPageDefault;
        private System.Windows.Forms.TabPage tabPageROS;
        private System.Windows.Forms.WebBrowser webBrowserDefault;
        private System.Windows.Forms.Button bROCFacebook;
        private System.Windows.Forms.Button bOpenROSFacebookLink;
        private System.Windows.Forms.ComboBox comboBoxSocial;
        private System.Windows.Forms.Timer timerDetectSocial;
        private System.Windows.Forms.Button bOpenROSWeiboLink;
        private System.Windows.Forms.Button bROCWeibo;
        private System.Windows.Forms.TabPage tabPageROSWeibo;
        private System.Windows.Forms.TextBox tBoxWeiboName;
        private System.Windows.Forms.Button bWeiboProcess;
        private System.Windows.Forms.Label labelWeiboInstruction;
        private System.Windows.Forms.Button bSelect2War;
        private System.Windows.Forms.Label labelWeiboNickname;
    }
}
