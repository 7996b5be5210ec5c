namespace RalbeLia
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dotNetVersion = new MetroFramework.Controls.MetroLabel();
            this.dotNetLabel = new MetroFramework.Controls.MetroLabel();
            this.dotNetProgress = new MetroFramework.Controls.MetroProgressSpinner();
            this.metroStyleManager1 = new MetroFramework.Components.MetroStyleManager(this.components);
            this.dotNetResult = new MetroFramework.Controls.MetroLabel();
            this.title = new MetroFramework.Controls.MetroLabel();
            this.openGLLabel = new MetroFramework.Controls.MetroLabel();
            this.OpenGLVersion = new MetroFramework.Controls.MetroLabel();
            this.openGLProgress = new MetroFramework.Controls.MetroProgressSpinner();
            this.openGLResult = new MetroFramework.Controls.MetroLabel();
            this.accessProgress = new MetroFramework.Controls.MetroProgressSpinner();
            this.accessLabel = new MetroFramework.Controls.MetroLabel();
            this.accessResult = new MetroFramework.Controls.MetroLabel();
            this.dotNetDescription = new MetroFramework.Controls.MetroLabel();
            this.openGlDescription = new MetroFramework.Controls.MetroLabel();
            this.accessDescription = new MetroFramework.Controls.MetroLabel();
            this.result = new MetroFramework.Controls.MetroLabel();
            this.accessButton = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.versionLabel = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dotNetVersion
            // 
            this.dotNetVersion.AutoSize = true;
            this.dotNetVersion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.dotNetVersion.Location = new System.Drawing.Point(270, 75);
            this.dotNetVersion.Name = "dotNetVersion";
            this.dotNetVersion.Size = new System.Drawing.Size(0, 0);
            this.dotNetVersion.TabIndex = 0;
            // 
            // dotNetLabel
            // 
            this.dotNetLabel.AutoSize = true;
            this.dotNetLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.dotNetLabel.Location = new System.Drawing.Point(90, 75);
            this.dotNetLabel.Name = "dotNetLabel";
            this.dotNetLabel.Size = new System.Drawing.Size(155, 25);
            this.dotNetLabel.TabIndex = 0;
            this.dotNetLabel.Text = "1.  .NET Framework";
            // 
            // dotNetProgress
            // 
            this.dotNetProgress.Location = new System.Drawing.Point(50, 75);
            this.dotNetProgress.Maximum = 100;
            this.dotNetProgress.Name = "dotNetProgress";
            this.dotNetProgress.Size = new System.Drawing.Size(25, 25);
            this.dotNetProgress.Speed = 2F;
            this.dotNetProgress.Style = MetroFramework.MetroColorStyle.Lime;
            this.dotNetProgress.TabIndex = 1;
            this.dotNetProgress.Theme = MetroFramework.MetroThemeStyle.Light;
            this.dotNetProgress.UseSelectable = true;
            // 
            // metroStyleManager1
            // 
            this.metroStyleManager1.Owner = this;
            this.metroStyleManager1.Style = MetroFramework.MetroColorStyle.Lime;
            // 
            // dotNetResult
            // 
            this.dotNetResult.AutoSize = true;
            this.dotNetResult.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.dotNetResult.Location = new System.Drawing.Point(20, 75);
            this.dotNetResult.Name = "dotNetResult";
            this.dotNetResult.Size = new System.Drawing.Size(0, 0);
            this.dotNetResult.TabIndex = 2;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.title.Location = new System.Drawing.Point(60, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(358, 25);
            this.title.TabIndex = 3;
            this.title.Text = "MeldeLia配車管理簿(ver3.9)\u3000動作環境確認";
            // 
            // openGLLabel
            // 
            this.openGLLabel.AutoSize = true;
            this.openGLLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.openGLLabel.Location = new System.Drawing.Point(90, 165);
            this.openGLLabel.Name = "openGLLabel";
            this.openGLLabel.Size = new System.Drawing.Size(98, 25);
            this.openGLLabel.TabIndex = 4;
            this.openGLLabel.Text = "2.  OpenGL";
            // 
            // OpenGLVersion
            // 
            this.OpenGLVersion.AutoSize = true;
            this.OpenGLVersion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.OpenGLVersion.Location = new System.Drawing.Point(270, 165);
            this.OpenGLVersion.Name = "OpenGLVersion";
            this.OpenGLVersion.Size = new System.Drawing.Size(0, 0);
            this.OpenGLVersion.TabIndex = 5;
            // 
            // openGLProgress
            // 
            this.openGLProgress.Location = new System.Drawing.Point(50, 165);
            this.openGLProgress.Maximum = 100;
            this.openGLProgress.Name = "openGLProgress";
            this.openGLProgress.Size = new System.Drawing.Size(25, 25);
            this.openGLProgress.Speed = 2F;
            this.openGLProgress.Style = MetroFramework.MetroColorStyle.Lime;
            this.openGLProgress.TabIndex = 6;
            this.openGLProgress.Theme = MetroFramework.MetroThemeStyle.Light;
            this.openGLProgress.UseSelectable = true;
            // 
            // openGLResult
            // 
            this.openGLResult.AutoSize = true;
            this.openGLResult.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.openGLResult.Location = new System.Drawing.Point(20, 165);
            this.openGLResult.Name = "openGLResult";
            this.openGLResult.Size = new System.Drawing.Size(0, 0);
            this.openGLResult.TabIndex = 7;
            // 
            // accessProgress
            // 
            this.accessProgress.Location = new System.Drawing.Point(50, 255);
            this.accessProgress.Maximum = 100;
            this.accessProgress.Name = "accessProgress";
            this.accessProgress.Size = new System.Drawing.Size(25, 25);
            this.accessProgress.Speed = 2F;
            this.accessProgress.Style = MetroFramework.MetroColorStyle.Lime;
            this.accessProgress.TabIndex = 8;
            this.accessProgress.Theme = MetroFramework.MetroThemeStyle.Light;
            this.accessProgress.UseSelectable = true;
            // 
            // accessLabel
            // 
            this.accessLabel.AutoSize = true;
            this.accessLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.accessLabel.Location = new System.Drawing.Point(90, 255);
            this.accessLabel.Name = "accessLabel";
            this.accessLabel.Size = new System.Drawing.Size(176, 25);
            this.accessLabel.TabIndex = 9;
            this.accessLabel.Text = "3.  ネットワークアクセス";
            // 
            // accessResult
            // 
            this.accessResult.AutoSize = true;
            this.accessResult.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.accessResult.Location = new System.Drawing.Point(20, 255);
            this.accessResult.Name = "accessResult";
            this.accessResult.Size = new System.Drawing.Size(0, 0);
            this.accessResult.TabIndex = 10;
            // 
            // dotNetDescription
            // 
            this.dotNetDescription.AutoSize = true;
            this.dotNetDescription.Location = new System.Drawing.Point(90, 110);
            this.dotNetDescription.Name = "dotNetDescription";
            this.dotNetDescription.Size = new System.Drawing.Size(312, 19);
            this.dotNetDescription.TabIndex = 11;
            this.dotNetDescription.Text = ".Net Frameworkのバージョンを4.5.2以上にしてください。";
            this.dotNetDescription.Visible = false;
            // 
            // openGlDescription
            // 
            this.openGlDescription.AutoSize = true;
            this.openGlDescription.Location = new System.Drawing.Point(90, 200);
            this.openGlDescription.Name = "openGlDescription";
            this.openGlDescription.Size = new System.Drawing.Size(435, 38);
            this.openGlDescription.TabIndex = 11;
            this.openGlDescription.Text = "OpenGL 2.0以上が動作する環境でご利用ください。\r\n仮想環境やリモート接続環境においては、正しく動作しない可能性があります。";
            this.openGlDescription.Visible = false;
            // 
            // accessDescription
            // 
            this.accessDescription.AutoSize = true;
            this.accessDescription.Location = new System.Drawing.Point(90, 290);
            this.accessDescription.Name = "accessDescription";
            this.accessDescription.Size = new System.Drawing.Size(416, 38);
            this.accessDescription.TabIndex = 11;
            this.accessDescription.Text = "ネットワークに接続されているか確認してください。\r\nまたアクセス対象URLの接続が許可されていない場合は、許可してください。";
            this.accessDescription.Visible = false;
            // 
            // result
            // 
            this.result.AutoSize = true;
            this.result.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.result.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.result.ForeColor = System.Drawing.SystemColors.ControlText;
            this.result.Location = new System.Drawing.Point(20, 430);
            this.result.Name = "result";
            this.result.Size = new System.Drawing.Size(0, 0);
            this.result.TabIndex = 12;
            this.result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accessButton
            // 
            this.accessButton.Location = new System.Drawing.Point(94, 331);
            this.accessButton.Name = "accessButton";
            this.accessButton.Size = new System.Drawing.Size(79, 23);
            this.accessButton.TabIndex = 13;
            this.accessButton.Text = "対象URL";
            this.accessButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.accessButton.UseSelectable = true;
            this.accessButton.Visible = false;
            this.accessButton.Click += new System.EventHandler(this.AccessButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // metroButton1
            // 
            this.metroButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton1.Location = new System.Drawing.Point(498, 418);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(70, 23);
            this.metroButton1.TabIndex = 15;
            this.metroButton1.Text = "OK";
            this.metroButton1.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Visible = false;
            this.metroButton1.Click += new System.EventHandler(this.MetroButton1_Click);
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(498, 26);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(31, 19);
            this.versionLabel.TabIndex = 16;
            this.versionLabel.Text = "ver ";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 450);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.accessButton);
            this.Controls.Add(this.result);
            this.Controls.Add(this.accessDescription);
            this.Controls.Add(this.openGlDescription);
            this.Controls.Add(this.dotNetDescription);
            this.Controls.Add(this.accessResult);
            this.Controls.Add(this.accessLabel);
            this.Controls.Add(this.accessProgress);
            this.Controls.Add(this.openGLResult);
            this.Controls.Add(this.openGLProgress);
            this.Controls.Add(this.OpenGLVersion);
            this.Controls.Add(this.openGLLabel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.dotNetResult);
            this.Controls.Add(this.dotNetProgress);
            this.Controls.Add(this.dotNetLabel);
            this.Controls.Add(this.dotNetVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TransparencyKey = System.Drawing.Color.Orange;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel dotNetVersion;
        private MetroFramework.Controls.MetroLabel dotNetLabel;
        private MetroFramework.Controls.MetroProgressSpinner dotNetProgress;
        private MetroFramework.Components.MetroStyleManager metroStyleManager1;
        private MetroFramework.Controls.MetroLabel dotNetResult;
        private MetroFramework.Controls.MetroLabel title;
        private MetroFramework.Controls.MetroProgressSpinner openGLProgress;
        private MetroFramework.Controls.MetroLabel OpenGLVersion;
        private MetroFramework.Controls.MetroLabel openGLLabel;
        private MetroFramework.Controls.MetroLabel openGLResult;
        private MetroFramework.Controls.MetroLabel accessResult;
        private MetroFramework.Controls.MetroLabel accessLabel;
        private MetroFramework.Controls.MetroProgressSpinner accessProgress;
        private MetroFramework.Controls.MetroLabel accessDescription;
        private MetroFramework.Controls.MetroLabel openGlDescription;
        private MetroFramework.Controls.MetroLabel dotNetDescription;
        private MetroFramework.Controls.MetroLabel result;
        private MetroFramework.Controls.MetroButton accessButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroLabel versionLabel;
    }
}
