using System.Windows.Forms;

namespace LORVINOR
{
    /// <summary>
    /// Shows the trial nag page. The page is fetched and shown as text, since the WebBrowser
    /// control has no engine under Mono.
    /// </summary>
    public partial class NagScreen : Form
    {
        public NagScreen()
        {
            InitializeComponent();
        }

        public void Navigate(string url)
        {
            textBoxPage.Text = HttpTools.HttpGet(url);
        }
    }
}
