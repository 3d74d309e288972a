/*
 * Builds a modal message box at run time and shows it from inside its own constructor, which
 * blocks until the box closes. The button set and the icon are looked up in two static tables. One
 * Form.Timer closes the box with the first button's result if nobody answers before timeout
 * seconds pass. Callers read the answer from Result once the constructor returns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LORVINOR
{
    /// <summary>
    /// A message box that is shown modally by its constructor and closes itself after timeout
    /// seconds as if its first button were pressed.
    /// </summary>
    public class MessageBoxTimer : Form
    {
        /// <summary>
        /// One entry for each of the six button sets; its order is the order the buttons appear,
        /// and element 0 is what the timeout chooses. A value with no entry throws
        /// KeyNotFoundException in the constructor.
        /// </summary>
        static readonly Dictionary<MessageBoxButtons, DialogResult[]> ButtonResults = new Dictionary<MessageBoxButtons, DialogResult[]>
        {
            { MessageBoxButtons.OK, new[] { DialogResult.OK } },
            { MessageBoxButtons.OKCancel, new[] { DialogResult.OK, DialogResult.Cancel } },
            { MessageBoxButtons.AbortRetryIgnore, new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore } },
            { MessageBoxButtons.YesNoCancel, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } },
            { MessageBoxButtons.YesNo, new[] { DialogResult.Yes, DialogResult.No } },
            { MessageBoxButtons.RetryCancel, new[] { DialogResult.Retry, DialogResult.Cancel } }
        };

        /// <summary>
        /// Error and Stop share Hand's enum value, Warning shares Exclamation's and Information
        /// shares Asterisk's, so those four get pictures too; None has no entry, so no picture is
        /// added.
        /// </summary>
        static readonly Dictionary<MessageBoxIcon, Icon> Icons = new Dictionary<MessageBoxIcon, Icon>
        {
            { MessageBoxIcon.Hand, SystemIcons.Hand },
            { MessageBoxIcon.Question, SystemIcons.Question },
            { MessageBoxIcon.Exclamation, SystemIcons.Exclamation },
            { MessageBoxIcon.Asterisk, SystemIcons.Asterisk }
        };

        public DialogResult Result { get; private set; }

        public MessageBoxTimer(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int timeout, bool topMost)
        {
            Text = caption;
            TopMost = topMost;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel message = new FlowLayoutPanel { AutoSize = true };
            if (Icons.ContainsKey(icon))
                message.Controls.Add(new PictureBox { Image = Icons[icon].ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
            message.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(10) });

            FlowLayoutPanel buttonRow = new FlowLayoutPanel { AutoSize = true };
            DialogResult[] results = ButtonResults[buttons];
            foreach (DialogResult result in results)
                buttonRow.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });

            FlowLayoutPanel layout = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            layout.Controls.Add(message);
            layout.Controls.Add(buttonRow);
            Controls.Add(layout);

            // Setting DialogResult ends the modal loop just as a click on the first button does.
            Timer timer = new Timer { Interval = timeout * 1000 };
            // Interval is timeout in milliseconds, so timeout must be at least 1 (an Interval
            // below 1 throws); for example 5 gives 5000 ms, and then OK, Abort, Yes or Retry is
            // chosen.
            timer.Tick += (sender, e) => DialogResult = results[0];
            timer.Start();
            Result = ShowDialog();
            // ShowDialog blocks until the box closes, so the timer is disposed only after that.
            timer.Dispose();
        }
    }
}
