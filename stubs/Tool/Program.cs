// Stand-in for the bundle's other tools (PFRouterDetector.exe, PFConfig.exe, ...): a window that names the file it was started as.
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        string name = Path.GetFileName(Application.ExecutablePath);
        Form form = new Form { Text = name, Width = 400, Height = 150 };
        form.Controls.Add(new Label { Text = "Stand-in for " + name, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        Application.Run(form);
    }
}
