/*
 * Tests drive the control as a host would. Each test builds it from an enable flag and a string of
 * module IDs, sets its editors found by name, calls Connect, and reads each written file back
 * through StringConnectServerVEMIS. xUnit runs the constructor before every test, and it deletes
 * the Con_*.obj files, so each check sees only that test's files. Some behaviour only appears once
 * the control sits in a shown Form, so Show must come before those steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ConnectServerVEMIS;
using Xunit;
using ConnectServerVEMISControl = ConnectServerVEMIS.ConnectServerVEMIS;

namespace Tests
{
    /// <summary>
    /// The control as a host joins it: in a shown Form, its editors found by name. The tests share
    /// DEFINE.FOLDER, so they stay in one class and run one at a time.
    /// </summary>
    public class ConnectServerVEMISTests : IDisposable
    {
        /// <summary>
        /// Disposing the form in Dispose also disposes any control that Show added to it.
        /// </summary>
        readonly Form _Form = new Form();

        public ConnectServerVEMISTests()
        {
            // Without this cleanup, a file written by an earlier test could make File.Exists or a
            // null read pass or fail wrongly.
            foreach (string file in Directory.GetFiles(DEFINE.FOLDER, "Con_*.obj"))
                File.Delete(file);
        }

        public void Dispose()
        {
            _Form.Dispose();
        }

        /// <summary>
        /// The ticking test shows that modules get ticked only after the form is shown, so tests
        /// that call Connect go through here first.
        /// </summary>
        ConnectServerVEMISControl Show(ConnectServerVEMISControl control)
        {
            _Form.Controls.Add(control);
            _Form.Show();
            return control;
        }

        static T Find<T>(Control control, string name) where T : Control
        {
            // Searching all children reaches editors nested in containers, and Single throws on
            // zero or several matches, so a renamed editor fails the test at once.
            return (T)control.Controls.Find(name, true).Single();
        }

        static CheckedComboBoxEdit ModuleList(Control control)
        {
            return Find<CheckedComboBoxEdit>(control, "comboBoxEdit_DatabaseName");
        }

        static string[] Modules(Control control)
        {
            var items = ModuleList(control).Properties.Items;
            // Reading each item's Value by index gives the shown module names in list order, which
            // the tests compare with DEFINE texts.
            return Enumerable.Range(0, items.Count).Select(i => items[i].Value.ToString()).ToArray();
        }

        static string Read(string file)
        {
            // Takes a bare name such as a DEFINE.FILE_ constant, the same form that Program passes
            // from FileInfo.Name.
            return new StringConnectServerVEMIS(file).StringConnect;
        }

        [Fact]
        public void Lists_the_modules_of_IDs_in_their_order()
        {
            // Each character picks one module, in string order: "0", "3" and "m" give three
            // entries.
            Assert.Equal(new[] { DEFINE.TEXT_VEMIS_LAUNCHER, DEFINE.TEXT_VEMIS_MARKS, DEFINE.TEXT_MEMIS_COMMON },
                Modules(new ConnectServerVEMISControl(true, "03m")));
        }

        [Fact]
        public void Lists_every_module_for_no_IDs_and_skips_unknown_IDs()
        {
            string[] modules = Modules(new ConnectServerVEMISControl(true, ""));
            // An empty ID string lists all 16 modules, starting with the launcher and ending with
            // finance asset.
            Assert.Equal(16, modules.Length);
            Assert.Equal(DEFINE.TEXT_VEMIS_LAUNCHER, modules[0]);
            Assert.Equal(DEFINE.TEXT_MEMIS_FINANCEASSET, modules[15]);
            // In "0zm" the unknown "z" is skipped without an error, leaving two modules.
            Assert.Equal(new[] { DEFINE.TEXT_VEMIS_LAUNCHER, DEFINE.TEXT_MEMIS_COMMON },
                Modules(new ConnectServerVEMISControl(true, "0zm")));
        }

        [Fact]
        public void Enable_false_disables_the_module_list()
        {
            Assert.False(ModuleList(new ConnectServerVEMISControl(false, "")).Enabled);
            Assert.True(ModuleList(new ConnectServerVEMISControl(true, "")).Enabled);
        }

        [Fact]
        public void Every_listed_module_is_ticked_once_the_control_is_shown()
        {
            var control = new ConnectServerVEMISControl(true, "03m");
            var items = ModuleList(control).Properties.Items;
            // Before Show, the first item is still unticked.
            Assert.Equal(CheckState.Unchecked, items[0].CheckState);

            Show(control);

            Assert.All(Enumerable.Range(0, items.Count), i => Assert.Equal(CheckState.Checked, items[i].CheckState));
        }

        [Fact]
        public void Choosing_LAN_turns_login_and_password_on_and_back_off()
        {
            var control = Show(new ConnectServerVEMISControl(true, "0"));
            var type = Find<ComboBoxEdit>(control, "comboBoxEdit_Authentication");
            var login = Find<Control>(control, "textEdit_Login");
            var password = Find<Control>(control, "textBox_Password");
            // Index 0 is the default authentication type, and with it both credential boxes are
            // off.
            Assert.Equal(0, type.SelectedIndex);
            Assert.False(login.Enabled || password.Enabled);

            type.SelectedIndex = 1;
            Assert.True(login.Enabled && password.Enabled);

            type.SelectedIndex = 0;
            Assert.False(login.Enabled || password.Enabled);
        }

        [Fact]
        public void Connect_writes_one_file_per_module_that_the_module_reads_back()
        {
            var control = Show(new ConnectServerVEMISControl(true, "03"));
            Find<Control>(control, "comboBoxEdit_ServerName").Text = @"PC01\SQLEXPRESS";

            control.Connect();

            // The expected text keeps the space before each "=" exactly, because the whole string
            // is compared.
            Assert.Equal(@"Data Source=PC01\SQLEXPRESS;Database =VEMIS_Launcher;Integrated Security =True;",
                Read(DEFINE.FILE_VEMIS_LAUNCHER));
            Assert.Equal(@"Data Source=PC01\SQLEXPRESS;Database =VEMIS_Student;Integrated Security =True;",
                Read(DEFINE.FILE_VEMIS_STUDENT));
        }

        [Fact]
        public void Connect_over_LAN_writes_the_login_and_password()
        {
            var control = Show(new ConnectServerVEMISControl(true, "1"));
            Find<ComboBoxEdit>(control, "comboBoxEdit_Authentication").SelectedIndex = 1;
            Find<Control>(control, "comboBoxEdit_ServerName").Text = "SRV";
            Find<Control>(control, "textEdit_Login").Text = "sa";
            Find<Control>(control, "textBox_Password").Text = "pw";

            control.Connect();

            Assert.Equal("Data Source=SRV;Database =VEMIS_Common;User ID =sa;Password =pw;", Read(DEFINE.FILE_VEMIS_COMMON));
        }

        [Fact]
        public void Connect_leaves_out_an_empty_server_and_unticked_modules()
        {
            var control = Show(new ConnectServerVEMISControl(true, "01"));
            Find<Control>(control, "comboBoxEdit_ServerName").Text = "";
            // Unticking item 1 (the "1" module) means Connect writes no file for it.
            ModuleList(control).SetItemChecked(1, false);

            control.Connect();

            // With an empty server, the Data Source part is dropped and the string starts at
            // Database.
            Assert.Equal("Database =VEMIS_Launcher;Integrated Security =True;", Read(DEFINE.FILE_VEMIS_LAUNCHER));
            Assert.False(File.Exists(DEFINE.FOLDER + DEFINE.FILE_VEMIS_COMMON));
        }

        [Fact]
        public void A_missing_file_or_one_holding_no_string_reads_as_null()
        {
            Assert.Null(Read(DEFINE.FILE_VEMIS_LIBRARY));

            // The file holds a serialized List<string> rather than a string, and it reads as null,
            // just like a file that does not exist.
            using (var file = File.Create(DEFINE.FOLDER + DEFINE.FILE_VEMIS_EQUIPMENT))
                new BinaryFormatter().Serialize(file, new List<string> { "Database =VEMIS_Equipment;" });
            Assert.Null(Read(DEFINE.FILE_VEMIS_EQUIPMENT));
        }
    }
}
