using System;
using System.Drawing;
using System.Windows.Forms;
using PluginLib;

namespace LORVINOR
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelSupportDays = new System.Windows.Forms.Label();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonPortFinder = new System.Windows.Forms.Button();
            this.buttonRouterLogin = new System.Windows.Forms.Button();
            this.buttonFindPassword = new System.Windows.Forms.Button();
            this.buttonPortCheck = new System.Windows.Forms.Button();
            this.buttonRouterDetector = new System.Windows.Forms.Button();
            this.buttonPFConfig = new System.Windows.Forms.Button();
            this.buttonStaticIP = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.panelTrial = new System.Windows.Forms.Panel();
            this.labelEnterRegistrationInfo = new System.Windows.Forms.Label();
            this.labelBuy = new System.Windows.Forms.Label();
            this.labelTrialReason = new System.Windows.Forms.Label();
            this.labelRegistration1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panelFull = new System.Windows.Forms.Panel();
            this.labelEnterRegistrationInfo2 = new System.Windows.Forms.Label();
            this.labelBuyMore2 = new System.Windows.Forms.Label();
            this.labelSupportDaysNumber = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelComputerName = new System.Windows.Forms.Label();
            this.labelComputerIPAddress = new System.Windows.Forms.Label();
            this.labelRouterIPAddress = new System.Windows.Forms.Label();
            this.labelExternalIPAddress = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.buttonMessageSystem = new System.Windows.Forms.Button();
            this.buttonRouterScreenshot = new System.Windows.Forms.Button();
            this.buttonOnlineHelp = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelBuyMore = new System.Windows.Forms.Label();
            this.timerNag = new System.Windows.Forms.Timer(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelResizeHandle = new System.Windows.Forms.Panel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pictureBoxArrow = new System.Windows.Forms.PictureBox();
            this.pictureBoxDiamond = new System.Windows.Forms.PictureBox();
            this.panelMiddle.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.panelTrial.SuspendLayout();
            this.panelFull.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiamond)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(591, 7);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(42, 13);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.Text = "Version";
            // 
            // labelSupportDays
            // 
            this.labelSupportDays.AutoSize = true;
            this.labelSupportDays.BackColor = System.Drawing.Color.Transparent;
            this.labelSupportDays.Location = new System.Drawing.Point(17, 7);
            this.labelSupportDays.Name = "labelSupportDays";
            this.labelSupportDays.Size = new System.Drawing.Size(123, 13);
            this.labelSupportDays.TabIndex = 1;
            this.labelSupportDays.Text = "Support days remaining: ";
            // 
            // panelMiddle
            // 
            this.panelMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelMiddle.Controls.Add(this.tabControl1);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 100);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.panelMiddle.Size = new System.Drawing.Size(852, 458);
            this.panelMiddle.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(50, 3);
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(832, 438);
            this.tabControl1.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage1.Controls.Add(this.buttonPortFinder);
            this.tabPage1.Controls.Add(this.buttonRouterLogin);
            this.tabPage1.Controls.Add(this.buttonFindPassword);
            this.tabPage1.Controls.Add(this.buttonPortCheck);
            this.tabPage1.Controls.Add(this.buttonRouterDetector);
            this.tabPage1.Controls.Add(this.buttonPFConfig);
            this.tabPage1.Controls.Add(this.buttonStaticIP);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(824, 401);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tools";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonPortFinder
            // 
            this.buttonPortFinder.BackColor = System.Drawing.Color.Transparent;
            this.buttonPortFinder.BackgroundImage = global::LORVINOR.Properties.Resources.PortFinderButtonFlat;
            this.buttonPortFinder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPortFinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPortFinder.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPortFinder.FlatAppearance.BorderSize = 0;
            this.buttonPortFinder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPortFinder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPortFinder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPortFinder.Location = new System.Drawing.Point(28, 283);
            this.buttonPortFinder.Name = "buttonPortFinder";
            this.buttonPortFinder.Size = new System.Drawing.Size(370, 70);
            this.buttonPortFinder.TabIndex = 13;
            this.buttonPortFinder.UseVisualStyleBackColor = false;
            this.buttonPortFinder.Click += new System.EventHandler(this.buttonPortFinder_Click);
            this.buttonPortFinder.MouseEnter += new System.EventHandler(this.buttonPortFinder_MouseEnter);
            this.buttonPortFinder.MouseLeave += new System.EventHandler(this.buttonPortFinder_MouseLeave);
            // 
            // buttonRouterLogin
            // 
            this.buttonRouterLogin.BackColor = System.Drawing.Color.Transparent;
            this.buttonRouterLogin.BackgroundImage = global::LORVINOR.Properties.Resources.RouterLoginButtonFlat;
            this.buttonRouterLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRouterLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRouterLogin.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRouterLogin.FlatAppearance.BorderSize = 0;
            this.buttonRouterLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonRouterLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonRouterLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRouterLogin.Location = new System.Drawing.Point(419, 113);
            this.buttonRouterLogin.Name = "buttonRouterLogin";
            this.buttonRouterLogin.Size = new System.Drawing.Size(370, 70);
            this.buttonRouterLogin.TabIndex = 12;
            this.buttonRouterLogin.UseVisualStyleBackColor = false;
            this.buttonRouterLogin.Click += new System.EventHandler(this.buttonRouterLogin_Click);
            this.buttonRouterLogin.MouseEnter += new System.EventHandler(this.buttonRouterLogin_MouseEnter);
            this.buttonRouterLogin.MouseLeave += new System.EventHandler(this.buttonRouterLogin_MouseLeave);
            // 
            // buttonFindPassword
            // 
            this.buttonFindPassword.BackColor = System.Drawing.Color.Transparent;
            this.buttonFindPassword.BackgroundImage = global::LORVINOR.Properties.Resources.FindPasswordButtonFlat;
            this.buttonFindPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonFindPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFindPassword.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFindPassword.FlatAppearance.BorderSize = 0;
            this.buttonFindPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonFindPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonFindPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFindPassword.Location = new System.Drawing.Point(419, 28);
            this.buttonFindPassword.Name = "buttonFindPassword";
            this.buttonFindPassword.Size = new System.Drawing.Size(370, 70);
            this.buttonFindPassword.TabIndex = 11;
            this.buttonFindPassword.UseVisualStyleBackColor = false;
            this.buttonFindPassword.Click += new System.EventHandler(this.buttonFindPassword_Click);
            this.buttonFindPassword.MouseEnter += new System.EventHandler(this.buttonFindPassword_MouseEnter);
            this.buttonFindPassword.MouseLeave += new System.EventHandler(this.buttonFindPassword_MouseLeave);
            // 
            // buttonPortCheck
            // 
            this.buttonPortCheck.BackColor = System.Drawing.Color.Transparent;
            this.buttonPortCheck.BackgroundImage = global::LORVINOR.Properties.Resources.PortCheckerButtonFlat;
            this.buttonPortCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPortCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPortCheck.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPortCheck.FlatAppearance.BorderSize = 0;
            this.buttonPortCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPortCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPortCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPortCheck.Location = new System.Drawing.Point(28, 198);
            this.buttonPortCheck.Name = "buttonPortCheck";
            this.buttonPortCheck.Size = new System.Drawing.Size(370, 70);
            this.buttonPortCheck.TabIndex = 9;
            this.buttonPortCheck.UseVisualStyleBackColor = false;
            this.buttonPortCheck.Click += new System.EventHandler(this.ButtonPortCheckClick);
            this.buttonPortCheck.MouseEnter += new System.EventHandler(this.ButtonPortCheckMouseEnter);
            this.buttonPortCheck.MouseLeave += new System.EventHandler(this.ButtonPortCheckMouseLeave);
            // 
            // buttonRouterDetector
            // 
            this.buttonRouterDetector.BackColor = System.Drawing.Color.Transparent;
            this.buttonRouterDetector.BackgroundImage = global::LORVINOR.Properties.Resources.RouterDetectorButtonFlat;
            this.buttonRouterDetector.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRouterDetector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRouterDetector.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRouterDetector.FlatAppearance.BorderSize = 0;
            this.buttonRouterDetector.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonRouterDetector.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonRouterDetector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRouterDetector.Location = new System.Drawing.Point(419, 198);
            this.buttonRouterDetector.Name = "buttonRouterDetector";
            this.buttonRouterDetector.Size = new System.Drawing.Size(370, 70);
            this.buttonRouterDetector.TabIndex = 6;
            this.buttonRouterDetector.UseVisualStyleBackColor = false;
            this.buttonRouterDetector.Click += new System.EventHandler(this.ButtonRouterDetectorClick);
            this.buttonRouterDetector.MouseEnter += new System.EventHandler(this.ButtonRouterDetectorMouseEnter);
            this.buttonRouterDetector.MouseLeave += new System.EventHandler(this.ButtonRouterDetectorMouseLeave);
            // 
            // buttonPFConfig
            // 
            this.buttonPFConfig.BackColor = System.Drawing.Color.Transparent;
            this.buttonPFConfig.BackgroundImage = global::LORVINOR.Properties.Resources.PfConfigButtonFlat;
            this.buttonPFConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPFConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPFConfig.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPFConfig.FlatAppearance.BorderSize = 0;
            this.buttonPFConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPFConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPFConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPFConfig.Location = new System.Drawing.Point(28, 113);
            this.buttonPFConfig.Name = "buttonPFConfig";
            this.buttonPFConfig.Size = new System.Drawing.Size(370, 70);
            this.buttonPFConfig.TabIndex = 8;
            this.buttonPFConfig.UseVisualStyleBackColor = false;
            this.buttonPFConfig.Click += new System.EventHandler(this.ButtonPfConfigClick);
            this.buttonPFConfig.MouseEnter += new System.EventHandler(this.ButtonPfConfigMouseEnter);
            this.buttonPFConfig.MouseLeave += new System.EventHandler(this.ButtonPfConfigMouseLeave);
            // 
            // buttonStaticIP
            // 
            this.buttonStaticIP.BackColor = System.Drawing.Color.Transparent;
            this.buttonStaticIP.BackgroundImage = global::LORVINOR.Properties.Resources.StaticIpAddressButtonFlat;
            this.buttonStaticIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonStaticIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStaticIP.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonStaticIP.FlatAppearance.BorderSize = 0;
            this.buttonStaticIP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonStaticIP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonStaticIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStaticIP.Location = new System.Drawing.Point(28, 28);
            this.buttonStaticIP.Name = "buttonStaticIP";
            this.buttonStaticIP.Size = new System.Drawing.Size(370, 70);
            this.buttonStaticIP.TabIndex = 7;
            this.buttonStaticIP.UseVisualStyleBackColor = false;
            this.buttonStaticIP.Click += new System.EventHandler(this.ButtonStaticIpClick);
            this.buttonStaticIP.MouseEnter += new System.EventHandler(this.ButtonStaticIPMouseEnter);
            this.buttonStaticIP.MouseLeave += new System.EventHandler(this.ButtonStaticIPMouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::LORVINOR.Properties.Resources.globe;
            this.pictureBox1.Location = new System.Drawing.Point(501, 104);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(323, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelStatus);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage2.Size = new System.Drawing.Size(824, 401);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Status";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.Transparent;
            this.panelStatus.Controls.Add(this.panelTrial);
            this.panelStatus.Controls.Add(this.panelFull);
            this.panelStatus.Controls.Add(this.labelComputerName);
            this.panelStatus.Controls.Add(this.labelComputerIPAddress);
            this.panelStatus.Controls.Add(this.labelRouterIPAddress);
            this.panelStatus.Controls.Add(this.labelExternalIPAddress);
            this.panelStatus.Controls.Add(this.label6);
            this.panelStatus.Controls.Add(this.label5);
            this.panelStatus.Controls.Add(this.label4);
            this.panelStatus.Controls.Add(this.label3);
            this.panelStatus.Controls.Add(this.label2);
            this.panelStatus.Controls.Add(this.label1);
            this.panelStatus.Location = new System.Drawing.Point(6, 15);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(746, 419);
            this.panelStatus.TabIndex = 12;
            // 
            // panelTrial
            // 
            this.panelTrial.Controls.Add(this.labelEnterRegistrationInfo);
            this.panelTrial.Controls.Add(this.labelBuy);
            this.panelTrial.Controls.Add(this.labelTrialReason);
            this.panelTrial.Controls.Add(this.labelRegistration1);
            this.panelTrial.Controls.Add(this.label8);
            this.panelTrial.Location = new System.Drawing.Point(55, 225);
            this.panelTrial.Name = "panelTrial";
            this.panelTrial.Size = new System.Drawing.Size(622, 140);
            this.panelTrial.TabIndex = 18;
            this.panelTrial.Visible = false;
            // 
            // labelEnterRegistrationInfo
            // 
            this.labelEnterRegistrationInfo.AutoSize = true;
            this.labelEnterRegistrationInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEnterRegistrationInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnterRegistrationInfo.ForeColor = System.Drawing.Color.Blue;
            this.labelEnterRegistrationInfo.Location = new System.Drawing.Point(186, 72);
            this.labelEnterRegistrationInfo.Name = "labelEnterRegistrationInfo";
            this.labelEnterRegistrationInfo.Size = new System.Drawing.Size(31, 13);
            this.labelEnterRegistrationInfo.TabIndex = 18;
            this.labelEnterRegistrationInfo.Text = "here.";
            this.labelEnterRegistrationInfo.Click += new System.EventHandler(this.LabelEnterRegistrationInfoClick);
            // 
            // labelBuy
            // 
            this.labelBuy.AutoSize = true;
            this.labelBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuy.ForeColor = System.Drawing.Color.Blue;
            this.labelBuy.Location = new System.Drawing.Point(3, 102);
            this.labelBuy.Name = "labelBuy";
            this.labelBuy.Size = new System.Drawing.Size(167, 13);
            this.labelBuy.TabIndex = 22;
            this.labelBuy.Text = "Buy a full version by clicking here.";
            this.labelBuy.Click += new System.EventHandler(this.LabelBuyClick);
            // 
            // labelTrialReason
            // 
            this.labelTrialReason.AutoSize = true;
            this.labelTrialReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTrialReason.Location = new System.Drawing.Point(3, 36);
            this.labelTrialReason.Name = "labelTrialReason";
            this.labelTrialReason.Size = new System.Drawing.Size(433, 13);
            this.labelTrialReason.TabIndex = 20;
            this.labelTrialReason.Text = "Reason: We found your username but your registration code appears to be entered w" +
    "rong.";
            // 
            // labelRegistration1
            // 
            this.labelRegistration1.AutoSize = true;
            this.labelRegistration1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRegistration1.Location = new System.Drawing.Point(3, 0);
            this.labelRegistration1.Name = "labelRegistration1";
            this.labelRegistration1.Size = new System.Drawing.Size(409, 13);
            this.labelRegistration1.TabIndex = 19;
            this.labelRegistration1.Text = "You are currently using the trial version of this software. Some features may be" +
    " limited.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(183, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "You can change your registration info";
            // 
            // panelFull
            // 
            this.panelFull.Controls.Add(this.labelEnterRegistrationInfo2);
            this.panelFull.Controls.Add(this.labelBuyMore2);
            this.panelFull.Controls.Add(this.labelSupportDaysNumber);
            this.panelFull.Controls.Add(this.label12);
            this.panelFull.Controls.Add(this.label9);
            this.panelFull.Controls.Add(this.labelUsername);
            this.panelFull.Controls.Add(this.label7);
            this.panelFull.Controls.Add(this.label10);
            this.panelFull.Location = new System.Drawing.Point(55, 225);
            this.panelFull.Name = "panelFull";
            this.panelFull.Size = new System.Drawing.Size(633, 140);
            this.panelFull.TabIndex = 19;
            // 
            // labelEnterRegistrationInfo2
            // 
            this.labelEnterRegistrationInfo2.AutoSize = true;
            this.labelEnterRegistrationInfo2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEnterRegistrationInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEnterRegistrationInfo2.ForeColor = System.Drawing.Color.Blue;
            this.labelEnterRegistrationInfo2.Location = new System.Drawing.Point(184, 72);
            this.labelEnterRegistrationInfo2.Name = "labelEnterRegistrationInfo2";
            this.labelEnterRegistrationInfo2.Size = new System.Drawing.Size(31, 13);
            this.labelEnterRegistrationInfo2.TabIndex = 18;
            this.labelEnterRegistrationInfo2.Text = "here.";
            this.labelEnterRegistrationInfo2.Click += new System.EventHandler(this.LabelEnterRegistrationInfo2Click);
            // 
            // labelBuyMore2
            // 
            this.labelBuyMore2.AutoSize = true;
            this.labelBuyMore2.BackColor = System.Drawing.Color.Transparent;
            this.labelBuyMore2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBuyMore2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuyMore2.ForeColor = System.Drawing.Color.Blue;
            this.labelBuyMore2.Location = new System.Drawing.Point(182, 48);
            this.labelBuyMore2.Name = "labelBuyMore2";
            this.labelBuyMore2.Size = new System.Drawing.Size(92, 13);
            this.labelBuyMore2.TabIndex = 26;
            this.labelBuyMore2.Text = "Buy More Support";
            this.labelBuyMore2.Click += new System.EventHandler(this.LabelBuyMore2Click);
            // 
            // labelSupportDaysNumber
            // 
            this.labelSupportDaysNumber.AutoSize = true;
            this.labelSupportDaysNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSupportDaysNumber.Location = new System.Drawing.Point(130, 48);
            this.labelSupportDaysNumber.Name = "labelSupportDaysNumber";
            this.labelSupportDaysNumber.Size = new System.Drawing.Size(39, 13);
            this.labelSupportDaysNumber.TabIndex = 25;
            this.labelSupportDaysNumber.Text = "[blank]";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(35, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Days of support:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(35, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Username:";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsername.Location = new System.Drawing.Point(130, 26);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(37, 13);
            this.labelUsername.TabIndex = 22;
            this.labelUsername.Text = "[none]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(183, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "You can change your registration info";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(263, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "You are currently using the full version of this software.";
            // 
            // labelComputerName
            // 
            this.labelComputerName.AutoSize = true;
            this.labelComputerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComputerName.Location = new System.Drawing.Point(200, 123);
            this.labelComputerName.Name = "labelComputerName";
            this.labelComputerName.Size = new System.Drawing.Size(46, 16);
            this.labelComputerName.TabIndex = 12;
            this.labelComputerName.Text = "[none]";
            // 
            // labelComputerIPAddress
            // 
            this.labelComputerIPAddress.AutoSize = true;
            this.labelComputerIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComputerIPAddress.Location = new System.Drawing.Point(200, 106);
            this.labelComputerIPAddress.Name = "labelComputerIPAddress";
            this.labelComputerIPAddress.Size = new System.Drawing.Size(45, 16);
            this.labelComputerIPAddress.TabIndex = 11;
            this.labelComputerIPAddress.Text = "0.0.0.0";
            // 
            // labelRouterIPAddress
            // 
            this.labelRouterIPAddress.AutoSize = true;
            this.labelRouterIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRouterIPAddress.Location = new System.Drawing.Point(200, 79);
            this.labelRouterIPAddress.Name = "labelRouterIPAddress";
            this.labelRouterIPAddress.Size = new System.Drawing.Size(45, 16);
            this.labelRouterIPAddress.TabIndex = 10;
            this.labelRouterIPAddress.Text = "0.0.0.0";
            // 
            // labelExternalIPAddress
            // 
            this.labelExternalIPAddress.AutoSize = true;
            this.labelExternalIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelExternalIPAddress.Location = new System.Drawing.Point(200, 61);
            this.labelExternalIPAddress.Name = "labelExternalIPAddress";
            this.labelExternalIPAddress.Size = new System.Drawing.Size(45, 16);
            this.labelExternalIPAddress.TabIndex = 9;
            this.labelExternalIPAddress.Text = "0.0.0.0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(52, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Computer Name:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(52, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Computer IP Address:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(52, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Router IP Address:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(52, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "External IP Address:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(20, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Registration and Support";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Network Info";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.buttonMessageSystem);
            this.tabPage3.Controls.Add(this.buttonRouterScreenshot);
            this.tabPage3.Controls.Add(this.buttonOnlineHelp);
            this.tabPage3.Controls.Add(this.pictureBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(824, 401);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Help";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // buttonMessageSystem
            // 
            this.buttonMessageSystem.BackColor = System.Drawing.Color.Transparent;
            this.buttonMessageSystem.BackgroundImage = global::LORVINOR.Properties.Resources.MessageSystemButtonFlat;
            this.buttonMessageSystem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonMessageSystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonMessageSystem.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMessageSystem.FlatAppearance.BorderSize = 0;
            this.buttonMessageSystem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMessageSystem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonMessageSystem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMessageSystem.Location = new System.Drawing.Point(26, 199);
            this.buttonMessageSystem.Name = "buttonMessageSystem";
            this.buttonMessageSystem.Size = new System.Drawing.Size(370, 70);
            this.buttonMessageSystem.TabIndex = 17;
            this.buttonMessageSystem.UseVisualStyleBackColor = false;
            this.buttonMessageSystem.Click += new System.EventHandler(this.buttonMessageSystem_Click);
            this.buttonMessageSystem.MouseEnter += new System.EventHandler(this.buttonMessageSystem_MouseEnter);
            this.buttonMessageSystem.MouseLeave += new System.EventHandler(this.buttonMessageSystem_MouseLeave);
            // 
            // buttonRouterScreenshot
            // 
            this.buttonRouterScreenshot.BackColor = System.Drawing.Color.Transparent;
            this.buttonRouterScreenshot.BackgroundImage = global::LORVINOR.Properties.Resources.LorvivioButtonFlat;
            this.buttonRouterScreenshot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRouterScreenshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRouterScreenshot.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRouterScreenshot.FlatAppearance.BorderSize = 0;
            this.buttonRouterScreenshot.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonRouterScreenshot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonRouterScreenshot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRouterScreenshot.Location = new System.Drawing.Point(26, 114);
            this.buttonRouterScreenshot.Name = "buttonRouterScreenshot";
            this.buttonRouterScreenshot.Size = new System.Drawing.Size(370, 70);
            this.buttonRouterScreenshot.TabIndex = 16;
            this.buttonRouterScreenshot.UseVisualStyleBackColor = false;
            this.buttonRouterScreenshot.Click += new System.EventHandler(this.buttonLorvivio_Click);
            this.buttonRouterScreenshot.MouseEnter += new System.EventHandler(this.buttonLorvivio_MouseEnter);
            this.buttonRouterScreenshot.MouseLeave += new System.EventHandler(this.buttonLorvivio_MouseLeave);
            // 
            // buttonOnlineHelp
            // 
            this.buttonOnlineHelp.BackColor = System.Drawing.Color.Transparent;
            this.buttonOnlineHelp.BackgroundImage = global::LORVINOR.Properties.Resources.OnlineHelpButtonFlat;
            this.buttonOnlineHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonOnlineHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOnlineHelp.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonOnlineHelp.FlatAppearance.BorderSize = 0;
            this.buttonOnlineHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonOnlineHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonOnlineHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOnlineHelp.Location = new System.Drawing.Point(26, 28);
            this.buttonOnlineHelp.Name = "buttonOnlineHelp";
            this.buttonOnlineHelp.Size = new System.Drawing.Size(370, 70);
            this.buttonOnlineHelp.TabIndex = 15;
            this.buttonOnlineHelp.UseVisualStyleBackColor = false;
            this.buttonOnlineHelp.Click += new System.EventHandler(this.buttonOnlineHelp_Click);
            this.buttonOnlineHelp.MouseEnter += new System.EventHandler(this.buttonOnlineHelp_MouseEnter);
            this.buttonOnlineHelp.MouseLeave += new System.EventHandler(this.buttonOnlineHelp_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = global::LORVINOR.Properties.Resources.globe;
            this.pictureBox2.Location = new System.Drawing.Point(494, 104);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(323, 300);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // labelBuyMore
            // 
            this.labelBuyMore.AutoSize = true;
            this.labelBuyMore.BackColor = System.Drawing.Color.Transparent;
            this.labelBuyMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBuyMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBuyMore.ForeColor = System.Drawing.Color.Blue;
            this.labelBuyMore.Location = new System.Drawing.Point(206, 7);
            this.labelBuyMore.Name = "labelBuyMore";
            this.labelBuyMore.Size = new System.Drawing.Size(92, 13);
            this.labelBuyMore.TabIndex = 14;
            this.labelBuyMore.Text = "Buy More Support";
            this.labelBuyMore.Click += new System.EventHandler(this.LabelBuyMoreClick);
            // 
            // timerNag
            // 
            this.timerNag.Interval = 5000;
            this.timerNag.Tick += new System.EventHandler(this.timerNag_Tick);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.panelResizeHandle);
            this.panelBottom.Controls.Add(this.labelSupportDays);
            this.panelBottom.Controls.Add(this.labelVersion);
            this.panelBottom.Controls.Add(this.labelBuyMore);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 558);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(852, 29);
            this.panelBottom.TabIndex = 15;
            // 
            // panelResizeHandle
            // 
            this.panelResizeHandle.BackColor = System.Drawing.Color.Transparent;
            this.panelResizeHandle.BackgroundImage = global::LORVINOR.Properties.Resources.resizer;
            this.panelResizeHandle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelResizeHandle.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panelResizeHandle.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelResizeHandle.ForeColor = System.Drawing.Color.White;
            this.panelResizeHandle.Location = new System.Drawing.Point(832, 0);
            this.panelResizeHandle.Name = "panelResizeHandle";
            this.panelResizeHandle.Size = new System.Drawing.Size(20, 29);
            this.panelResizeHandle.TabIndex = 15;
            this.panelResizeHandle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown_1);
            this.panelResizeHandle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove_1);
            this.panelResizeHandle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp_1);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.panelTop.Controls.Add(this.pictureBoxArrow);
            this.panelTop.Controls.Add(this.pictureBoxDiamond);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(852, 100);
            this.panelTop.TabIndex = 16;
            // 
            // pictureBoxArrow
            // 
            this.pictureBoxArrow.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxArrow.Image = global::LORVINOR.Properties.Resources.pfArrowAndName;
            this.pictureBoxArrow.Location = new System.Drawing.Point(0, 8);
            this.pictureBoxArrow.Name = "pictureBoxArrow";
            this.pictureBoxArrow.Size = new System.Drawing.Size(555, 90);
            this.pictureBoxArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxArrow.TabIndex = 9;
            this.pictureBoxArrow.TabStop = false;
            this.pictureBoxArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxArrow_MouseDown);
            // 
            // pictureBoxDiamond
            // 
            this.pictureBoxDiamond.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxDiamond.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDiamond.Image")));
            this.pictureBoxDiamond.Location = new System.Drawing.Point(-747, 0);
            this.pictureBoxDiamond.Name = "pictureBoxDiamond";
            this.pictureBoxDiamond.Size = new System.Drawing.Size(1599, 100);
            this.pictureBoxDiamond.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDiamond.TabIndex = 10;
            this.pictureBoxDiamond.TabStop = false;
            this.pictureBoxDiamond.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxDiamond_MouseDown);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(852, 587);
            this.ControlBox = false;
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(218)))), ((int)(((byte)(85)))));
            this.Load += new System.EventHandler(this.MainFormLoad);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panelMiddle.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            this.panelTrial.ResumeLayout(false);
            this.panelTrial.PerformLayout();
            this.panelFull.ResumeLayout(false);
            this.panelFull.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiamond)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelSupportDays;
        private System.Windows.Forms.Panel panelMiddle;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button buttonPortFinder;
        private System.Windows.Forms.Button buttonRouterLogin;
        private System.Windows.Forms.Button buttonFindPassword;
        private System.Windows.Forms.Button buttonPortCheck;
        private System.Windows.Forms.Button buttonRouterDetector;
        private System.Windows.Forms.Button buttonPFConfig;
        private System.Windows.Forms.Button buttonStaticIP;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.Panel panelTrial;
        private System.Windows.Forms.Label labelEnterRegistrationInfo;
        private System.Windows.Forms.Label labelBuy;
        private System.Windows.Forms.Label labelTrialReason;
        private System.Windows.Forms.Label labelRegistration1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panelFull;
        private System.Windows.Forms.Label labelEnterRegistrationInfo2;
        private System.Windows.Forms.Label labelBuyMore2;
        private System.Windows.Forms.Label labelSupportDaysNumber;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelComputerName;
        private System.Windows.Forms.Label labelComputerIPAddress;
        private System.Windows.Forms.Label labelRouterIPAddress;
        private System.Windows.Forms.Label labelExternalIPAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button buttonMessageSystem;
        private System.Windows.Forms.Button buttonRouterScreenshot;
        private System.Windows.Forms.Button buttonOnlineHelp;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelBuyMore;
        private System.Windows.Forms.Timer timerNag;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelResizeHandle;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.PictureBox pictureBoxArrow;
        private System.Windows.Forms.PictureBox pictureBoxDiamond;
    }
}
