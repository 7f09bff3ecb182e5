// Example host: shows the control in a window; its button calls Connect() and prints what each
// connection file in DEFINE.FOLDER reads back as.
using System;
using System.IO;
using System.Windows.Forms;
using ConnectServerVEMIS;
using ConnectServerVEMISControl = ConnectServerVEMIS.ConnectServerVEMIS;

namespace Example
{
    static class Program
    {
        /// <param name="args">The module IDs (none means every module), then "false" to disable the module list.</param>
        [STAThread]
        static void Main(string[] args)
        {
            var control = new ConnectServerVEMISControl(!(args.Length > 1 && args[1] == "false"), args.Length > 0 ? args[0] : "");
            var button = new Button { Text = "Connect" };
            button.Click += delegate
            {
                control.Connect();
                foreach (FileInfo file in new DirectoryInfo(DEFINE.FOLDER).GetFiles("Con_*.obj"))
                    Console.WriteLine("{0}: {1}", file.Name, new StringConnectServerVEMIS(file.Name).StringConnect);
            };
            var form = new Form { Text = "ConnectServerVEMIS", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            panel.Controls.Add(control);
            panel.Controls.Add(button);
            form.Controls.Add(panel);
            Application.Run(form);
        }
    }
}
