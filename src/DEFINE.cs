/*
 * Holds shared string constants for this connection tool, plus one temp-folder path. Each module
 * gets four constants: display text, module name, .obj file name and a one-character ID. The
 * modules are grouped into regions for the V.EMIS, BD.EMIS and M.EMIS families. FOLDER is the only
 * field that is not constant. It is computed once, when the class is first initialized, from the
 * TEMP environment variable plus a backslash. If TEMP is unset, GetEnvironmentVariable returns
 * null and the concatenation leaves just "\".
 */
using System;
using ConnectServerVEMIS.Properties;

namespace ConnectServerVEMIS
{
    /// <summary>
    /// Dinh nghia
    /// </summary>
    public static class DEFINE
    {
        /// <summary>
        /// Like every const in this class, the value is copied into calling code when that code is
        /// compiled, so a change only reaches assemblies that are rebuilt.
        /// </summary>
        public const String SECURE_KEY = "SECURE_KEY_PLACEHOLDER";
        public const String __NULL = "";
        /// <summary>
        /// Kept as the text "-1" rather than an integer, so callers compare it as a string.
        /// </summary>
        public const String ID_NULL_DATABASE = "-1";
        /// <summary>
        /// The escaped backslash makes the runtime value (local)\SQLEXPRESS, the SQL Server form
        /// for the named instance SQLEXPRESS on the local machine.
        /// </summary>
        public const String DEFAULT_SQL_INSTANCE = "(local)\\SQLEXPRESS";

        #region THONG TIN VEMIS LAUNCHER

        /// <summary>
        /// Every module block has the same shape. TEXT is a Vietnamese label with the product name
        /// in brackets, and NAME is the module name. FILE is the .obj file name, built as "Con_" +
        /// NAME + ".obj" in every block except Inspection. ID is a one-character string.
        /// </summary>
        public const String TEXT_VEMIS_LAUNCHER = "Phân quyền (V.EMIS.Launcher)";
        public const String NAME_VEMIS_LAUNCHER = "VEMIS_Launcher";
        public const String FILE_VEMIS_LAUNCHER = "Con_VEMIS_Launcher.obj";
        /// <summary>
        /// IDs run from 0 to 8 for V.EMIS, a to d for BD.EMIS and m to o for M.EMIS. All sixteen
        /// are distinct, while names and file names are not.
        /// </summary>
        public const String ID_VEMIS_LAUNCHER = "0";
        #endregion

        #region THONG TIN VEMIS COMMON
        public const String TEXT_VEMIS_COMMON = "Hệ thống (V.EMIS.System)";
        public const String NAME_VEMIS_COMMON = "VEMIS_Common";
        public const String FILE_VEMIS_COMMON = "Con_VEMIS_Common.obj";
        public const String ID_VEMIS_COMMON = "1";
        #endregion

        #region THONG TIN VEMIS_STUDENT
        public const String TEXT_VEMIS_STUDENT = "Quản lý học sinh (V.EMIS.Student)";
        public const String NAME_VEMIS_STUDENT = "VEMIS_Student";
        public const String FILE_VEMIS_STUDENT = "Con_VEMIS_Student.obj";
        public const String ID_VEMIS_STUDENT = "2";
        #endregion

        #region THONG TIN VEMIS_MARKS
        public const String TEXT_VEMIS_MARKS = "Quản lý sổ điểm (V.EMIS.Marks)";
        /// <summary>
        /// Marks shares NAME and FILE with the Student block, so a lookup by name or file cannot
        /// tell the two apart; only TEXT and ID differ.
        /// </summary>
        public const String NAME_VEMIS_MARKS = "VEMIS_Student"; // tam thoi dua sang Student
        public const String FILE_VEMIS_MARKS = "Con_VEMIS_Student.obj"; // tam thoi dua sang Student
        public const String ID_VEMIS_MARKS = "3";
        #endregion

        #region THONG TIN VEMIS_FINANCEASSET
        public const String TEXT_VEMIS_FINANCEASSET = "Tài chính - Tài sản (V.EMIS.Finance&Asset)";
        public const String NAME_VEMIS_FINANCEASSET = "VEMIS_FinanceAsset";
        public const String FILE_VEMIS_FINANCEASSET = "Con_VEMIS_FinanceAsset.obj";
        public const String ID_VEMIS_FINANCEASSET = "4";
        #endregion

        #region THONG TIN VEMIS_LIBRARY
        public const String TEXT_VEMIS_LIBRARY = "Quản lý thư viện (V.EMIS.Library)";
        public const String NAME_VEMIS_LIBRARY = "VEMIS_Library";
        public const String FILE_VEMIS_LIBRARY = "Con_VEMIS_Library.obj";
        public const String ID_VEMIS_LIBRARY = "5";
        #endregion

        #region THONG TIN VEMIS_EQUIPMENT
        public const String TEXT_VEMIS_EQUIPMENT = "Quản lý thiết bị (V.EMIS.Equipment)";
        public const String NAME_VEMIS_EQUIPMENT = "VEMIS_Equipment";
        public const String FILE_VEMIS_EQUIPMENT = "Con_VEMIS_Equipment.obj";
        public const String ID_VEMIS_EQUIPMENT = "6";
        #endregion

        #region THONG TIN VEMIS_TEACHING
        /// <summary>
        /// The TEACHING constants carry Timetable values, so the name is VEMIS_Timetable and the
        /// file is Con_VEMIS_Timetable.obj.
        /// </summary>
        public const String TEXT_VEMIS_TEACHING = "Thời khóa biểu và theo dõi công tác (V.EMIS.Timetable)";
        public const String NAME_VEMIS_TEACHING = "VEMIS_Timetable";
        public const String FILE_VEMIS_TEACHING = "Con_VEMIS_Timetable.obj";
        public const String ID_VEMIS_TEACHING = "7";
        #endregion

        #region THONG TIN VEMIS_MNE
        public const String TEXT_VEMIS_MnE = "Theo dõi đánh giá (V.EMIS.M&E)";
        public const String NAME_VEMIS_MnE = "VEMIS_MnE";
        public const String FILE_VEMIS_MnE = "Con_VEMIS_MnE.obj";
        public const String ID_VEMIS_MnE = "8";
        #endregion

        #region THONG TIN BDEMIS COMMON
        public const String TEXT_BDEMIS_COMMON = "Hệ thống(BD.EMIS.System)";
        public const String NAME_BDEMIS_COMMON = "BDEMIS_Common";
        public const String FILE_BDEMIS_COMMON = "Con_BDEMIS_Common.obj";
        public const String ID_BDEMIS_COMMON = "a";
        #endregion

        #region THONG TIN BDEMIS STUDENT
        public const String TEXT_BDEMIS_STUDENT = "Quản lý học sinh cấp Phòng/Sở (BD.EMIS.Student)";
        public const String NAME_BDEMIS_STUDENT = "BDEMIS_Student";
        public const String FILE_BDEMIS_STUDENT = "Con_BDEMIS_Student.obj";
        public const String ID_BDEMIS_STUDENT = "b";
        #endregion

        #region THONG TIN BDEMIS_FINANCEASSET
        public const String TEXT_BDEMIS_FINANCEASSET = "Tài chính - Tài sản (BD.EMIS.Finance&Asset)";
        public const String NAME_BDEMIS_FINANCEASSET = "BDEMIS_FinanceAsset";
        public const String FILE_BDEMIS_FINANCEASSET = "Con_BDEMIS_FinanceAsset.obj";
        public const String ID_BDEMIS_FINANCEASSET = "c";
        #endregion

        #region THONG TIN BDEMIS_INSPECTION
        public const String TEXT_BDEMIS_INSPECTION = "Quản lý công tác thanh tra (V.EMIS.Inspection)";
        /// <summary>
        /// Within the BD.EMIS group, the name and display text use the V.EMIS prefix while the file
        /// keeps Con_BDEMIS_. This is the one block where FILE is not "Con_" + NAME + ".obj".
        /// </summary>
        public const String NAME_BDEMIS_INSPECTION = "VEMIS_Inspection";
        public const String FILE_BDEMIS_INSPECTION = "Con_BDEMIS_Inspection.obj";
        public const String ID_BDEMIS_INSPECTION = "d";
        #endregion

        #region THONG TIN MEMIS COMMON
        public const String TEXT_MEMIS_COMMON = "Hệ thống (M.EMIS.System)";
        public const String NAME_MEMIS_COMMON = "MEMIS_Common";
        public const String FILE_MEMIS_COMMON = "Con_MEMIS_Common.obj";
        public const String ID_MEMIS_COMMON = "m";
        #endregion

        #region THONG TIN MEMIS STUDENT
        public const String TEXT_MEMIS_STUDENT = "Quản lý học sinh cấp Bộ (M.EMIS.Student)";
        public const String NAME_MEMIS_STUDENT = "MEMIS_Student";
        public const String FILE_MEMIS_STUDENT = "Con_MEMIS_Student.obj";
        public const String ID_MEMIS_STUDENT = "n";
        #endregion

        #region THONG TIN MEMIS FINANCEASSET
        /// <summary>
        /// The M.EMIS and BD.EMIS IDs are letters, not digits, so int.Parse would throw on them;
        /// compare IDs as strings.
        /// </summary>
        public const String TEXT_MEMIS_FINANCEASSET = "Tài chính - Tài sản (M.EMIS.Finance&Asset)";
        public const String NAME_MEMIS_FINANCEASSET = "MEMIS_FinanceAsset";
        public const String FILE_MEMIS_FINANCEASSET = "Con_MEMIS_FinanceAsset.obj";
        public const String ID_MEMIS_FINANCEASSET = "o";
        #endregion

        /// <summary>
        /// Lay thu muc coi nhu luu file temp
        /// </summary>
        public static String FOLDER = Environment.GetEnvironmentVariable("TEMP") + @"\";
    }
}
