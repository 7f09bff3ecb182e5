namespace ConnectServerVEMIS
{
    partial class ConnectServerVEMIS
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_EVENT = new System.Windows.Forms.GroupBox();
            this.textEdit_Login = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEdit_DatabaseName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEdit_ServerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_Authentication = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Password = new System.Windows.Forms.TextBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.label_Authentication = new System.Windows.Forms.Label();
            this.label_Login = new System.Windows.Forms.Label();
            this.label_Servername = new System.Windows.Forms.Label();
            this.groupBox_Title = new System.Windows.Forms.GroupBox();
            this.Label_Server = new System.Windows.Forms.Label();
            this.groupBox_EVENT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Login.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_DatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Authentication.Properties)).BeginInit();
            this.groupBox_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_EVENT
            // 
            this.groupBox_EVENT.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_EVENT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBox_EVENT.Controls.Add(this.textEdit_Login);
            this.groupBox_EVENT.Controls.Add(this.comboBoxEdit_DatabaseName);
            this.groupBox_EVENT.Controls.Add(this.comboBoxEdit_ServerName);
            this.groupBox_EVENT.Controls.Add(this.comboBoxEdit_Authentication);
            this.groupBox_EVENT.Controls.Add(this.label1);
            this.groupBox_EVENT.Controls.Add(this.textBox_Password);
            this.groupBox_EVENT.Controls.Add(this.label_Password);
            this.groupBox_EVENT.Controls.Add(this.label_Authentication);
            this.groupBox_EVENT.Controls.Add(this.label_Login);
            this.groupBox_EVENT.Controls.Add(this.label_Servername);
            this.groupBox_EVENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_EVENT.Location = new System.Drawing.Point(0, 50);
            this.groupBox_EVENT.Name = "groupBox_EVENT";
            this.groupBox_EVENT.Size = new System.Drawing.Size(364, 204);
            this.groupBox_EVENT.TabIndex = 34;
            this.groupBox_EVENT.TabStop = false;
            // 
            // textEdit_Login
            // 
            this.textEdit_Login.Enabled = false;
            this.textEdit_Login.Location = new System.Drawing.Point(132, 77);
            this.textEdit_Login.Name = "textEdit_Login";
            this.textEdit_Login.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textEdit_Login.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit_Login.Size = new System.Drawing.Size(218, 20);
            this.textEdit_Login.TabIndex = 3;
            // 
            // comboBoxEdit_DatabaseName
            // 
            this.comboBoxEdit_DatabaseName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBoxEdit_DatabaseName.Location = new System.Drawing.Point(132, 125);
            this.comboBoxEdit_DatabaseName.Name = "comboBoxEdit_DatabaseName";
            this.comboBoxEdit_DatabaseName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_DatabaseName.Properties.SelectAllItemCaption = "(Lựa chọn tất cả CSDL)";
            this.comboBoxEdit_DatabaseName.Size = new System.Drawing.Size(218, 20);
            this.comboBoxEdit_DatabaseName.TabIndex = 5;
            // 
            // comboBoxEdit_ServerName
            // 
            this.comboBoxEdit_ServerName.EditValue = "(local)\\SQLEXPRESS";
            this.comboBoxEdit_ServerName.Location = new System.Drawing.Point(132, 19);
            this.comboBoxEdit_ServerName.Name = "comboBoxEdit_ServerName";
            this.comboBoxEdit_ServerName.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comboBoxEdit_ServerName.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit_ServerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_ServerName.Properties.Items.AddRange(new object[] {
            "(local)\\SQLEXPRESS"});
            this.comboBoxEdit_ServerName.Size = new System.Drawing.Size(218, 20);
            this.comboBoxEdit_ServerName.TabIndex = 1;
            this.comboBoxEdit_ServerName.ToolTip = "\"IP\" của máy chủ hoặc \"Tên\" của máy chủ SQL Server";
            this.comboBoxEdit_ServerName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.comboBoxEdit_ServerName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit_ServerName_ButtonClick);
            // 
            // comboBoxEdit_Authentication
            // 
            this.comboBoxEdit_Authentication.EditValue = "Máy hiện hành";
            this.comboBoxEdit_Authentication.Location = new System.Drawing.Point(132, 45);
            this.comboBoxEdit_Authentication.Name = "comboBoxEdit_Authentication";
            this.comboBoxEdit_Authentication.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.comboBoxEdit_Authentication.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit_Authentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Authentication.Properties.Items.AddRange(new object[] {
            "Máy hiện hành",
            "Máy chủ trong mạng nội bộ (LAN)"});
            this.comboBoxEdit_Authentication.Size = new System.Drawing.Size(218, 20);
            this.comboBoxEdit_Authentication.TabIndex = 2;
            this.comboBoxEdit_Authentication.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Authentication_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(21, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Cơ sở dữ liệu";
            // 
            // textBox_Password
            // 
            this.textBox_Password.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox_Password.Enabled = false;
            this.textBox_Password.Location = new System.Drawing.Point(132, 99);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new System.Drawing.Size(218, 20);
            this.textBox_Password.TabIndex = 4;
            this.textBox_Password.UseSystemPasswordChar = true;
            // 
            // label_Password
            // 
            this.label_Password.AutoSize = true;
            this.label_Password.BackColor = System.Drawing.Color.Transparent;
            this.label_Password.Location = new System.Drawing.Point(21, 106);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(52, 13);
            this.label_Password.TabIndex = 27;
            this.label_Password.Text = "Mật khẩu";
            // 
            // label_Authentication
            // 
            this.label_Authentication.AutoSize = true;
            this.label_Authentication.BackColor = System.Drawing.Color.Transparent;
            this.label_Authentication.Location = new System.Drawing.Point(21, 52);
            this.label_Authentication.Name = "label_Authentication";
            this.label_Authentication.Size = new System.Drawing.Size(63, 13);
            this.label_Authentication.TabIndex = 25;
            this.label_Authentication.Text = "Kiểu kết nối";
            // 
            // label_Login
            // 
            this.label_Login.AutoSize = true;
            this.label_Login.BackColor = System.Drawing.Color.Transparent;
            this.label_Login.Location = new System.Drawing.Point(21, 80);
            this.label_Login.Name = "label_Login";
            this.label_Login.Size = new System.Drawing.Size(55, 13);
            this.label_Login.TabIndex = 26;
            this.label_Login.Text = "Tài khoản";
            // 
            // label_Servername
            // 
            this.label_Servername.AutoSize = true;
            this.label_Servername.BackColor = System.Drawing.Color.Transparent;
            this.label_Servername.Location = new System.Drawing.Point(21, 26);
            this.label_Servername.Name = "label_Servername";
            this.label_Servername.Size = new System.Drawing.Size(48, 13);
            this.label_Servername.TabIndex = 24;
            this.label_Servername.Text = "Máy chủ";
            // 
            // groupBox_Title
            // 
            this.groupBox_Title.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.groupBox_Title.Controls.Add(this.Label_Server);
            this.groupBox_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_Title.Location = new System.Drawing.Point(0, 0);
            this.groupBox_Title.Name = "groupBox_Title";
            this.groupBox_Title.Size = new System.Drawing.Size(364, 50);
            this.groupBox_Title.TabIndex = 32;
            this.groupBox_Title.TabStop = false;
            // 
            // Label_Server
            // 
            this.Label_Server.AutoSize = true;
            this.Label_Server.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Server.Location = new System.Drawing.Point(69, 13);
            this.Label_Server.Name = "Label_Server";
            this.Label_Server.Size = new System.Drawing.Size(220, 24);
            this.Label_Server.TabIndex = 0;
            this.Label_Server.Text = "Máy chủ CSDL VEMIS";
            // 
            // ConnectServerVEMIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.groupBox_EVENT);
            this.Controls.Add(this.groupBox_Title);
            this.Name = "ConnectServerVEMIS";
            this.Size = new System.Drawing.Size(364, 254);
            this.Load += new System.EventHandler(this.ConnectServerVEMIS_Load);
            this.groupBox_EVENT.ResumeLayout(false);
            this.groupBox_EVENT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Login.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_DatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_ServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Authentication.Properties)).EndInit();
            this.groupBox_Title.ResumeLayout(false);
            this.groupBox_Title.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_EVENT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Password;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.Label label_Authentication;
        private System.Windows.Forms.Label label_Login;
        private System.Windows.Forms.Label label_Servername;
        private System.Windows.Forms.GroupBox groupBox_Title;
        public System.Windows.Forms.Label Label_Server;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ServerName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Authentication;
        private DevExpress.XtraEditors.CheckedComboBoxEdit comboBoxEdit_DatabaseName;
        private DevExpress.XtraEditors.TextEdit textEdit_Login;
    }
}
