using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ConnectServerVEMIS
{
    /// <summary>
    /// Saves and loads one BinaryFormatter-serialized object per file. Both methods report errors
    /// themselves instead of throwing.
    /// </summary>
    class DatabaseTransport
    {
        #region Object <=> File Byte
        /// <summary>
        /// Ghi Object xuống tệp
        /// </summary>
        /// <param name="_Object">Object cần chuyển</param>
        /// <param name="_FileName">Tên tệp muốn chuyển xuống</param>
        /// <returns>Đúng khi thành công</returns>
        public static bool ObjectToFile(object _Object, string _FileName)
        {
            try
            {
                // The object is serialized fully into memory first, so a serialization failure
                // leaves no file behind. FileMode.Create then truncates any older file with the
                // same name.
                var stream = new MemoryStream();
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, _Object);

                byte[] buffer = stream.ToArray();

                using (FileStream filestream = new FileStream(_FileName, FileMode.Create, FileAccess.Write))
                    filestream.Write(buffer, 0, buffer.Length);
                stream.Close();
                stream.Dispose();
                stream = null;
                buffer = null; 
                return true;
            }
            catch (Exception e)
            {
                // The message box is shown here, so callers only see the false result.
                MessageBox.Show(string.Format("Exception caught in process: {0}", e.ToString()));
            }
            
            return false;
        }
        /// <summary>
        /// Đọc tệp chuyển thành Object
        /// </summary>
        /// <param name="_FileName"></param>
        /// <returns></returns>
        public static object FileToObject(string _FileName)
        {
            try
            {
                byte[] buffer;
                using (FileStream filestream = new FileStream(_FileName, FileMode.Open, FileAccess.Read))
                using (BinaryReader reader = new BinaryReader(filestream))
                {
                    // The length is read separately from the open stream and cast to int, so the whole
                    // file is read in one call.
                    long numBytes = new FileInfo(_FileName).Length;
                    buffer = reader.ReadBytes((int)numBytes);
                } //Đóng tệp

                var stream = new MemoryStream(buffer);// Chuyển chuỗi byy thành stream
                var formatter = new BinaryFormatter(); //Hỗ trợ chuyển đổi
                // The binder limits deserialization to System.String. Any other type throws
                // SerializationException, which the catch below turns into a null result.
                formatter.Binder = new StringOnlyBinder(); //Chỉ cho phép đọc chuỗi

                // Là phương thức hỗ trợ chuyển dữ liệu về dữ liệu chuẩn Binary
                stream.Position = 0; //Cho biết dòng nào bắt đầu chuyển đổi
                return formatter.Deserialize(stream);
            }
            catch (Exception e)
            {
                // Errors go only to the console, so a Windows Forms caller sees nothing but null.
                Console.WriteLine("Exception caught in process: {0}", e.ToString());
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Chỉ cho phép giải mã kiểu chuỗi từ tệp kết nối
        /// </summary>
        sealed class StringOnlyBinder : SerializationBinder
        {
            /// <summary>
            /// Only the type name is checked. The assembly name is ignored.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(string).FullName)
                    return typeof(string);
                throw new SerializationException("Kiểu dữ liệu không được phép: " + typeName);
            }
        }
    }
}
