namespace LORVINOR
{
    partial class NagScreen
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
            this.textBoxPage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxPage
            // 
            this.textBoxPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPage.Location = new System.Drawing.Point(0, 0);
            this.textBoxPage.Multiline = true;
            this.textBoxPage.Name = "textBoxPage";
            this.textBoxPage.ReadOnly = true;
            this.textBoxPage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPage.Size = new System.Drawing.Size(600, 400);
            this.textBoxPage.TabIndex = 0;
            // 
            // NagScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.textBoxPage);
            this.Name = "NagScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Network Utilities - Trial version";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxPage;
    }
}
