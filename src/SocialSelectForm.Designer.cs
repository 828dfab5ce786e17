namespace SelviZo {
    partial class SocialSelectForm {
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
            this.bFace = new System.Windows.Forms.Button();
            this.bWeibo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bFace
            // 
            this.bFace.BackgroundImage = global::SelviZo.Properties.Resources.facebook_logo;
            this.bFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bFace.Location = new System.Drawing.Point(12, 12);
            this.bFace.Name = "bFace";
            this.bFace.Size = new System.Drawing.Size(100, 100);
            this.bFace.TabIndex = 0;
            this.bFace.Text = "Facebook";
            this.bFace.UseVisualStyleBackColor = true;
            this.bFace.Click += new System.EventHandler(this.bFace_Click);
            // 
            // bWeibo
            // 
            this.bWeibo.BackgroundImage = global::SelviZo.Properties.Resources.weibo_logo;
            this.bWeibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bWeibo.Location = new System.Drawing.Point(118, 12);
            this.bWeibo.Name = "bWeibo";
            this.bWeibo.Size = new System.Drawing.Size(100, 100);
            this.bWeibo.TabIndex = 1;
            this.bWeibo.Text = "Weibo";
            this.bWeibo.UseVisualStyleBackColor = true;
            this.bWeibo.Click += new System.EventHandler(this.bWeibo_Click);
            // 
            // SocialSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 124);
            this.Controls.Add(this.bFace);
            this.Controls.Add(this.bWeibo);
            this.MaximizeBox = false;
            this.Name = "SocialSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SocialSelectForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bFace;
        private System.Windows.Forms.Button bWeibo;
    }
}
