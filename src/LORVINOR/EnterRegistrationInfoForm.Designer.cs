namespace LORVINOR
{
    partial class EnterRegistrationInfoForm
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
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.labelRegcode = new System.Windows.Forms.Label();
            this.textBoxRegcode = new System.Windows.Forms.TextBox();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.buttonTrial = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(360, 30);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Enter your username and registration code, or try the program in trial mode.";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(12, 48);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(96, 13);
            this.labelUsername.TabIndex = 1;
            this.labelUsername.Text = "Username (e-mail):";
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(130, 45);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(242, 20);
            this.textBoxUsername.TabIndex = 2;
            // 
            // labelRegcode
            // 
            this.labelRegcode.AutoSize = true;
            this.labelRegcode.Location = new System.Drawing.Point(12, 77);
            this.labelRegcode.Name = "labelRegcode";
            this.labelRegcode.Size = new System.Drawing.Size(96, 13);
            this.labelRegcode.TabIndex = 3;
            this.labelRegcode.Text = "Registration code:";
            // 
            // textBoxRegcode
            // 
            this.textBoxRegcode.Location = new System.Drawing.Point(130, 74);
            this.textBoxRegcode.Name = "textBoxRegcode";
            this.textBoxRegcode.Size = new System.Drawing.Size(242, 20);
            this.textBoxRegcode.TabIndex = 4;
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(135, 110);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(75, 23);
            this.buttonRegister.TabIndex = 5;
            this.buttonRegister.Text = "Register";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.ButtonRegisterClick);
            // 
            // buttonTrial
            // 
            this.buttonTrial.Location = new System.Drawing.Point(216, 110);
            this.buttonTrial.Name = "buttonTrial";
            this.buttonTrial.Size = new System.Drawing.Size(75, 23);
            this.buttonTrial.TabIndex = 6;
            this.buttonTrial.Text = "Trial";
            this.buttonTrial.UseVisualStyleBackColor = true;
            this.buttonTrial.Click += new System.EventHandler(this.ButtonTrialClick);
            // 
            // buttonExit
            // 
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(297, 110);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(75, 23);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            // 
            // EnterRegistrationInfoForm
            // 
            this.AcceptButton = this.buttonRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(384, 145);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.labelRegcode);
            this.Controls.Add(this.textBoxRegcode);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.buttonTrial);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterRegistrationInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EnterRegistrationInfoFormFormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.Label labelRegcode;
        private System.Windows.Forms.TextBox textBoxRegcode;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonTrial;
        private System.Windows.Forms.Button buttonExit;
    }
}
