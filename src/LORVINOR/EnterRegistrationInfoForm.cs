using System;
using System.Windows.Forms;

namespace LORVINOR
{
    /// <summary>
    /// Asks for the username and registration code, or for a trial run.
    /// </summary>
    public partial class EnterRegistrationInfoForm : Form
    {
        public EnterRegistrationInfoForm()
        {
            InitializeComponent();
            textBoxUsername.Text = User.Email;
            textBoxRegcode.Text = User.Regcode;
        }

        void ButtonRegisterClick(object sender, EventArgs e)
        {
            User.Email = textBoxUsername.Text;
            User.Regcode = textBoxRegcode.Text;
            Registration.UserClickedTrial = false;
            DialogResult = DialogResult.OK;
        }

        void ButtonTrialClick(object sender, EventArgs e)
        {
            Registration.UserClickedTrial = true;
            DialogResult = DialogResult.OK;
        }

        void EnterRegistrationInfoFormFormClosed(object sender, FormClosedEventArgs e)
        {
            // Exit and the window's close box leave the dialog with Cancel.
            Globals.UserExit = DialogResult != DialogResult.OK;
        }
    }
}
