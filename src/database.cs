/*
 * Keeps one static ODBC connection to the Access database race.mdb in the program's startup
 * folder, and stores settings in config.ini there. Open must run first, because Datareader,
 * ExecuteNonQuery and Transaction all use the connection and the single command object it creates.
 * Failures show a message box and come back as false or null instead of throwing. Writes join the
 * transaction that Transaction starts and Commit or Rollback ends. INI values go to disk as hex
 * text of their bytes and are turned back into text on read.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data.Odbc;

namespace race
{
	class database
	{
        public static string user_name = "";
        public static string user_id = "";
        public static bool root = false;

        /// <summary>
        /// Set only by Open; Close and Transaction use it without a null check.
        /// </summary>
        static OdbcConnection Connection = null;
        static OdbcCommand command = null;
        static OdbcTransaction transaction = null;

        #region 打开数据连接

        /// <summary>
        /// Builds a new connection and command on each call, and ties the command to the connection
        /// only after the open succeeds.
        /// </summary>
        public static bool Open()
        {
            try
            {
                Connection = new OdbcConnection();
                command = new OdbcCommand();
                Connection.ConnectionString = "Driver={Microsoft Access Driver (*.mdb)};DBQ=" + Application.StartupPath + "\\race.mdb;PWD=YOUR_DB_PASSWORD";
                Connection.Open();
                command.Connection = Connection;
                return true;
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message + "   ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region 关闭数据连接

        /// <summary>
        /// Throws if Open has never run, because Connection is still null.
        /// </summary>
        public static void Close()
        {
            Connection.Close();
            Connection.Dispose();
        }

        #endregion

        #region 读取数据

        /// <summary>
        /// The reader is returned still open and bound to the shared command, so the caller should
        /// close it before another statement runs through that command.
        /// </summary>
        public static OdbcDataReader Datareader(string sqlstr)
        {
            OdbcDataReader dr = null;
            try
            {
                command.CommandText = sqlstr;
                dr = command.ExecuteReader();
                return dr;
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        #endregion

        #region 插入、修改、删除

        /// <summary>
        /// A false result means the message box has already been shown, so callers only need to
        /// check the result.
        /// </summary>
        public static bool ExecuteNonQuery(string sqlstr, params OdbcParameter[] parameters)
        {
            try
            {
                command.CommandText = sqlstr;
                command.Parameters.AddRange(parameters);
                // Enlists the statement in the transaction from Transaction(); while transaction is
                // null the statement runs without one.
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // The command is shared, so its parameters must not reach the next statement.
                command.Parameters.Clear();
            }
        }

        #endregion

        #region 事物方面的数据处理

        //开始一个事物
        public static bool Transaction()
        {
            try
            {
                // BeginTransaction fails if Open has not run or the connection is closed, and the
                // error is reported as false.
                transaction = Connection.BeginTransaction();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //提交事物
        public static bool Commit()
        {
            try
            {
                // Needs Transaction() first; otherwise transaction is null, and the exception is
                // caught and reported as false.
                transaction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //回滚
        public static bool Rollback()
        {
            try
            {
                // Like Commit, this needs Transaction to have run first.
                transaction.Rollback();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion

        #region 用.ini处理数据

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //写数据到ini文件，Section为字段名，Key为变量，Value为变量值
        public static void SaveToini(string Section, string Key, string Value)
        {
            // The file path comes from the startup folder, not from the current directory.
            string inipath = Application.StartupPath + "\\config.ini";
            WritePrivateProfileString(Section, Key, Tobyte(Value), inipath);
        }

        //从ini文件读取数据，Section为字段名，Key为变量
        public static string GetFromini(string Section, string Key)
        {

            string inipath = Application.StartupPath + "\\config.ini";
            // A value longer than the buffer is cut short. A cut that leaves an odd number of hex
            // digits makes Tostring return an empty string.
            StringBuilder temp = new StringBuilder(8000);
            // A missing section or key gives the empty default, which Tostring turns into an empty
            // string.
            GetPrivateProfileString(Section, Key, "", temp, 8000, inipath);
            return Tostring(temp.ToString());

        }

        //将中文转化为16进制
        public static string Tobyte(string str)
        {
            string str1 = "";
            try
            {
                byte[] bytes = Encoding.Default.GetBytes(str);
                for (int i = 0; i < bytes.Length; i++)
                {
                    str1 = str1 + bytes[i].ToString("X2");
                }
            }
            catch
            {
                return str1;
            }
            return str1;
        }

        //将16进制串转换为中文串
        public static string Tostring(string str)
        {
            string str1 = "";
            try
            {
                // An odd length such as 3 gives a one-byte array. Substring(2, 2) then throws, the
                // catch runs, and the result is an empty string.
                byte[] bytes = new byte[str.Length / 2];
                for (int i = 0; i < str.Length; i = i + 2)
                {
                    bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                }
                // Decoding uses the same default code page as Tobyte, so a value saved and read on
                // the same system comes back unchanged.
                str1 = Encoding.Default.GetString(bytes);
            }
            catch
            {
                return str1;
            }
            return str1;
        }

        #endregion 用.ini处理数据
    }
}
