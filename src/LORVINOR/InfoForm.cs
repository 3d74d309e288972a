using System;
using System.Drawing;
using System.Windows.Forms;

namespace LORVINOR
{
    /// <summary>
    /// The loading window shown while the program talks to the server.
    /// </summary>
    public partial class InfoForm : Form
    {
        public InfoForm()
        {
            InitializeComponent();
        }

        public void SetTitle(string text)
        {
            Text = text;
            labelTitle.Text = text;
        }

        public void SetHelp1Text(string text)
        {
            labelHelp1.Text = text;
        }

        public void SetHelp2Text(string text)
        {
            labelHelp2.Text = text;
        }

        public void SetInfoText(string text)
        {
            labelInfo.Text = text;
        }

        // The caller blocks the message loop while it works, so the list paints the new line at once.
        public void AddLog(string text)
        {
            listBoxLog.Items.Add(text);
            listBoxLog.Refresh();
        }

        public void OkButtonVisibility(bool visible)
        {
            buttonOk.Visible = visible;
        }

        public void SetHandlers(EventHandler ok, EventHandler cancel)
        {
            if (ok != null)
                buttonOk.Click += ok;
            if (cancel != null)
                buttonCancel.Click += cancel;
        }

        public Point GetLocation()
        {
            return Location;
        }
    }
}
