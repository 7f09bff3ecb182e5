using System;
using System.Data;
using MessageBoxStyle;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Sql;

namespace ConnectServerVEMIS
{
    public partial class ConnectServerVEMIS : UserControl
    {
        #region Default
        /// <summary>
        /// Starts at -1; nothing in this control reads or writes it after that.
        /// </summary>
        int _DefaultDatabase = -1;
        public int DefaultDatabase
        {
            get
            {
                return _DefaultDatabase;
            }
            set
            {
                _DefaultDatabase = value;
            }
        }

        string _ServerName = "";
        string _ServerType = "";
        string _UserID = "";
        string _Password = "";
        string _DatabaseName = "";
        string _StringConnect = "";
        List<string> _lsServerInstance = null;

        /// <summary>
        /// ServerName, UserID, Password and DatabaseName are overwritten by CreateConnect with
        /// whole "key=value;" pieces, so after Connect they hold those pieces rather than the bare
        /// values.
        /// </summary>
        public string ServerName
        {
            set
            {
                _ServerName = value;
            }
            get
            {
                return _ServerName;
            }
        }
        public string UserID
        {
            set
            {
                _UserID = value;
            }
            get
            {
                return _UserID;
            }
        }
        public string Password
        {
            set
            {
                _Password = value;
            }
            get
            {
                return _Password;
            }
        }
        public string DatabaseName
        {
            set
            {
                _DatabaseName = value;
            }
            get
            {
                return _DatabaseName;
            }
        }
        public string ServerType
        {
            set
            {
                _ServerType = value;
            }
            get
            {
                return _ServerType;
            }
        }
        public string StringConnect
        {
            set
            {
                _StringConnect = value;
            }
            get
            {
                return _StringConnect;
            }
        }
        #endregion

        #region  Biến toàn cục
        string _abstract;
        string _detail;
        MessageBoxStyle_Ok msb_Ok;
        #endregion

        #region Loading Form
        /// <summary>
        ///<para>Giá trị enable và IDs phải được lấy trước khi tạo UserControl. </para>
        /// </summary>
        /// <param name="Enable">CSDL đã được tách khỏi VEMIS chuẩn</param>
        /// <param name="IDs">Danh sách mã các hệ thống được lắp đặt</param>
        public ConnectServerVEMIS(bool Enable, string IDs)
        {
            // The editors used below are created here, so this call must come before the combo
            // items are filled.
            InitializeComponent();

            //Khởi tạo thư mục lưu file cấu hình nếu chưa tồn tại
            if (!System.IO.Directory.Exists(DEFINE.FOLDER))
            {
                System.IO.Directory.CreateDirectory(DEFINE.FOLDER);
            }

            #region TẠO DANH SÁCH SỔ ĐIỂM CHUẨN
            // Display text is the lookup key for MapDatabaseName and MapDatabaseFile, so each Text
            // must be unique. IDs "2" and "3" share the same database and file, so ticking both
            // writes that one file twice with the same content.
            MAP = new List<MapDatabaseName>();
            MAP.AddRange(new MapDatabaseName[] {
                new MapDatabaseName(DEFINE.TEXT_VEMIS_LAUNCHER, DEFINE.NAME_VEMIS_LAUNCHER, DEFINE.FILE_VEMIS_LAUNCHER, DEFINE.ID_VEMIS_LAUNCHER),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_COMMON, DEFINE.NAME_VEMIS_COMMON, DEFINE.FILE_VEMIS_COMMON, DEFINE.ID_VEMIS_COMMON),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_STUDENT, DEFINE.NAME_VEMIS_STUDENT, DEFINE.FILE_VEMIS_STUDENT, DEFINE.ID_VEMIS_STUDENT),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_MARKS, DEFINE.NAME_VEMIS_MARKS, DEFINE.FILE_VEMIS_MARKS, DEFINE.ID_VEMIS_MARKS),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_FINANCEASSET, DEFINE.NAME_VEMIS_FINANCEASSET, DEFINE.FILE_VEMIS_FINANCEASSET, DEFINE.ID_VEMIS_FINANCEASSET),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_LIBRARY, DEFINE.NAME_VEMIS_LIBRARY, DEFINE.FILE_VEMIS_LIBRARY, DEFINE.ID_VEMIS_LIBRARY),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_EQUIPMENT, DEFINE.NAME_VEMIS_EQUIPMENT, DEFINE.FILE_VEMIS_EQUIPMENT, DEFINE.ID_VEMIS_EQUIPMENT),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_TEACHING, DEFINE.NAME_VEMIS_TEACHING, DEFINE.FILE_VEMIS_TEACHING, DEFINE.ID_VEMIS_TEACHING),
                new MapDatabaseName(DEFINE.TEXT_VEMIS_MnE, DEFINE.NAME_VEMIS_MnE, DEFINE.FILE_VEMIS_MnE, DEFINE.ID_VEMIS_MnE),

                new MapDatabaseName(DEFINE.TEXT_BDEMIS_COMMON, DEFINE.NAME_BDEMIS_COMMON, DEFINE.FILE_BDEMIS_COMMON, DEFINE.ID_BDEMIS_COMMON),
                new MapDatabaseName(DEFINE.TEXT_BDEMIS_STUDENT, DEFINE.NAME_BDEMIS_STUDENT, DEFINE.FILE_BDEMIS_STUDENT, DEFINE.ID_BDEMIS_STUDENT),
                new MapDatabaseName(DEFINE.TEXT_BDEMIS_FINANCEASSET, DEFINE.NAME_BDEMIS_FINANCEASSET, DEFINE.FILE_BDEMIS_FINANCEASSET, DEFINE.ID_BDEMIS_FINANCEASSET),
                new MapDatabaseName(DEFINE.TEXT_BDEMIS_INSPECTION, DEFINE.NAME_BDEMIS_INSPECTION, DEFINE.FILE_BDEMIS_INSPECTION, DEFINE.ID_BDEMIS_INSPECTION),

                new MapDatabaseName(DEFINE.TEXT_MEMIS_COMMON, DEFINE.NAME_MEMIS_COMMON, DEFINE.FILE_MEMIS_COMMON, DEFINE.ID_MEMIS_COMMON),
                new MapDatabaseName(DEFINE.TEXT_MEMIS_STUDENT, DEFINE.NAME_MEMIS_STUDENT, DEFINE.FILE_MEMIS_STUDENT, DEFINE.ID_MEMIS_STUDENT),
                new MapDatabaseName(DEFINE.TEXT_MEMIS_FINANCEASSET, DEFINE.NAME_MEMIS_FINANCEASSET, DEFINE.FILE_MEMIS_FINANCEASSET, DEFINE.ID_MEMIS_FINANCEASSET)
            });
            #endregion

            // Null or empty IDs lists every module.
            if (IDs == "" || IDs == null)
            {
                //Tải tất cả các hệ thống
                for (int i = 0; i < MAP.Count; i++)
                {
                    comboBoxEdit_DatabaseName.Properties.Items.Add(MAP[i].Text);
                }
            }
            else
            {
                //Chỉ tải hệ thống được chọn lắp đặt
                try
                {
                    // Each character of IDs is one module ID. For example, "03m" lists Launcher,
                    // Marks and M.EMIS.System in that order. Unknown characters are skipped, and a
                    // repeated character adds the same text again.
                    for (int j = 0; j < IDs.Length; j++)
                    {
                        for (int i = 0; i < MAP.Count; i++)
                        {
                            if (IDs[j].ToString().Equals(MAP[i].ID))
                            {
                                comboBoxEdit_DatabaseName.Properties.Items.Add(MAP[i].Text);
                                break;
                            }
                        }
                    }
                }
                catch
                {
                    //Nếu xãy ra lỗi thì tải tất cả các hệ thống
                    for (int i = 0; i < MAP.Count; i++)
                    {
                        comboBoxEdit_DatabaseName.Properties.Items.Add(MAP[i].Text);
                    }
                }
            }

            //Nếu CSDL đã được tách khỏi VEMIS chuẩn thì Disable tất cả các hệ thống
            if (!Enable) comboBoxEdit_DatabaseName.Enabled = false;
            else comboBoxEdit_DatabaseName.Enabled = true;
        }
        #endregion

        #region Tạo tệp kết nối
        /// <summary>
        /// Tạo tệp kết nối cho các CSDL được lựa chọn
        /// </summary>
        public void Connect()
        {
            for (int i = 0; i < comboBoxEdit_DatabaseName.Properties.Items.Count; i++)
            {
                if (comboBoxEdit_DatabaseName.Properties.Items[i].CheckState.Equals(CheckState.Checked))
                {
                    try
                    {
                        // CreateConnect must run before WriteConnect, because WriteConnect saves
                        // the StringConnect property that CreateConnect just set.
                        CreateConnect(comboBoxEdit_DatabaseName.Properties.Items[i].Value.ToString());
                        // Items[i].Value is the display text, which MapDatabaseFile turns into the
                        // file name.
                        WriteConnect(MapDatabaseFile(comboBoxEdit_DatabaseName.Properties.Items[i].Value.ToString()));
                    }
                    catch (Exception e)
                    {
                        //Nếu xãy ra lỗi trong quá trình xuất file thì thông báo lỗi
                        _abstract = "Xuất tệp kết nối thất bại.";
                        _detail = e.ToString();
                        msb_Ok = new MessageBoxStyle_Ok("Lỗi", _abstract, _detail);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Index 0 uses Windows sign-in, so the login and password boxes are turned off. Index 1
        /// needs them.
        /// </summary>
        private void comboBoxEdit_Authentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit_Authentication.SelectedIndex == 0)
            {
                textEdit_Login.Enabled = false;
                textBox_Password.Enabled = false;
            }
            else if (comboBoxEdit_Authentication.SelectedIndex == 1)
            {
                textEdit_Login.Enabled = true;
                textBox_Password.Enabled = true;
            }
        }    
        
        #region Hàm tạo chuỗi kết nối
        List<MapDatabaseName> MAP = new List<MapDatabaseName>();

        /// <summary>
        /// Lấy tên CSDL được ánh xạ theo dòng danh sách CSDL
        /// </summary>
        /// <param name="FieldName">Tên dòng trong danh sách CSDL</param>
        /// <returns>Tên CSDL trên SQl Server</returns>
        private string MapDatabaseName(string FieldName)
        {
            // Text not found in MAP gives an empty name, which makes a "Database =;" piece.
            string returnValue = "";
            for (int i = 0; i < MAP.Count; i++)
            {
                if (FieldName.Equals(MAP[i].Text))
                {
                    returnValue = MAP[i].Name;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Lấy tên tệp kết nối được ánh xạ
        /// </summary>
        /// <param name="FieldName">Tên dòng trong danh sách CSDL</param>
        /// <returns>Tên tệp kết nối</returns>
        private string MapDatabaseFile(string FieldName)
        {
            string returnValue = "";
            for (int i = 0; i < MAP.Count; i++)
            {
                if (FieldName.Equals(MAP[i].Text))
                {
                    returnValue = MAP[i].File;
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Tạo chuỗi kết nối
        /// </summary>
        /// <param name="Database">Tên CSDL trong SQL</param>
        /// <returns>Chuỗi kết nối</returns>
        private string CreateConnect(string Database)
        {
            StringConnect = "";

            if (comboBoxEdit_Authentication.SelectedIndex == 0)//Máy hiện hành
            {
                ServerName = comboBoxEdit_ServerName.Text;
                if (ServerName != "")
                    ServerName = string.Format("Data Source={0};", comboBoxEdit_ServerName.Text);
                DatabaseName = string.Format("Database ={0};", MapDatabaseName(Database));
                StringConnect = string.Format("{0}{1}Integrated Security =True;", ServerName, DatabaseName);
            }
            else if (comboBoxEdit_Authentication.SelectedIndex == 1)//Máy chủ trong mạng nội bộ (LAN)
            {
                ServerName = comboBoxEdit_ServerName.Text;
                if (ServerName != "")
                    ServerName = string.Format("Data Source={0};", comboBoxEdit_ServerName.Text);
                DatabaseName = string.Format("Database ={0};", MapDatabaseName(Database));
                // Login and password are put into the string exactly as typed.
                UserID = string.Format("User ID ={0};", textEdit_Login.Text);
                Password = string.Format("Password ={0};", textBox_Password.Text);

                StringConnect = ServerName + DatabaseName + UserID + Password;
            }

            return StringConnect;
        }

        /// <summary>
        /// Ghi chuỗi kết nối
        /// </summary>
        /// <param name="FileName">Tên tệp kết nối</param>
        /// <returns>Đúng khi ghi file xuống ổ cứng thành công</returns>
        private bool WriteConnect(string FileName)
        {
            bool returnValue = true;

            try
            {
                returnValue = DatabaseTransport.ObjectToFile(StringConnect, DEFINE.FOLDER + FileName);

            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        #endregion

        private void ConnectServerVEMIS_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has filled the list, so every listed module starts out
            // ticked.
            comboBoxEdit_DatabaseName.CheckAll();
        }

        /// <summary>
        /// Tự động tìm kiếm mày chủ trong mạng LAN
        /// </summary>
        private void comboBoxEdit_ServerName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A single entry means no search has been shown yet, so the placeholder text is shown
            // while the search runs.
            if (comboBoxEdit_ServerName.Properties.Items.Count == 1)//Tránh việc đã tìm được nhưng người dùng tình có ấn nút đó
            {
                comboBoxEdit_ServerName.Properties.Items.Clear();
                comboBoxEdit_ServerName.Text = "Đang tìm máy chủ trong LAN...";
            }
            // The network search runs only on the first click. Later clicks reuse the cached list,
            // so servers started after that click never appear.
            if (_lsServerInstance == null)
            {
                _lsServerInstance = new List<string>();
                //Tìm kiếm tất cả các máy chủ SQL
                DataTable ds = SqlDataSourceEnumerator.Instance.GetDataSources();
                for (int i = 0; i < ds.Rows.Count; i++)
                {
                    string serverInstance = ds.Rows[i]["ServerName"].ToString();
                    // A default instance has an empty InstanceName and is named by its server alone.
                    if (ds.Rows[i]["InstanceName"].ToString() != "")
                        serverInstance += "\\" + ds.Rows[i]["InstanceName"].ToString();

                    _lsServerInstance.Add(serverInstance);
                }
            }
            comboBoxEdit_ServerName.Properties.Items.Clear();

            // The local Express entry is always first, and selecting index 0 puts it back in the
            // box after each search.
            comboBoxEdit_ServerName.Properties.Items.Add(DEFINE.DEFAULT_SQL_INSTANCE);
            foreach (string s in _lsServerInstance)
            {
                comboBoxEdit_ServerName.Properties.Items.Add(s);
            }
            comboBoxEdit_ServerName.SelectedIndex = 0;

        }


    }

    #region Đối tượng hỗ trợ đọc tệp cấu hình của phân hệ
    /// <summary>
    /// Đối tượng hỗ trợ đọc tệp cấu hình của phân hệ
    /// </summary>
    public class StringConnectServerVEMIS
    {
        string _StringConnect = null;

        /// <summary>
        /// Khởi tạo đối tượng hỗ trợ đọc tệp cấu hình của phân hệ
        /// </summary>
        /// <param name="FileName"></param>
        public StringConnectServerVEMIS(string FileName)
        {
            try
            {
                // FileToObject catches its own errors and returns null. A missing or rejected file
                // therefore leaves StringConnect null, and this catch only sets "" if the cast
                // itself throws.
                _StringConnect = (string)DatabaseTransport.FileToObject(DEFINE.FOLDER + FileName);
            }
            catch
            {
                _StringConnect = "";
            }
        }
        /// <summary>
        /// Chuỗi kết nối có thể đọc
        /// </summary>
        public string StringConnect
        {
            get
            {
                return _StringConnect;
            }
        }
    }
    #endregion

    /// <summary>
    /// Ánh xạ giữa tên hiển thị, tên CSDL, tệp kết nối và mã hệ thống
    /// </summary>
    class MapDatabaseName
    {
        string _Text, _Name, _File, _ID;
        public MapDatabaseName(string text, string name, string file, string id)
        {
            _Text = text;
            _Name = name;
            _File = file;
            _ID = id;
        }

        public string Text
        {
            get { return _Text; }
        }

        public string Name
        {
            get { return _Name; }
        }

        public string File
        {
            get { return _File; }
        }

        public string ID
        {
            get { return _ID; }
        }
    }
}
