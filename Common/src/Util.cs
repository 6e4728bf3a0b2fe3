/*
 * A static toolbox shared across the program. It holds parsers for numbers and dates that return a
 * fixed default instead of throwing, and generators for random digits, order ids and GUID-based
 * codes. It also has an MD5 hex digest, a DataTable-to-Excel export through Office interop, small
 * DataTables for year and role pickers, SQL text helpers, and float comparisons with a tolerance.
 * Most members stand alone. GetOrderId and GetRandomDateString take digits from GetRandomNumber
 * and its one shared Random, TurnToDecimal delegates to ConvertStringToDecimal, and EcportToExcel
 * ends by calling KillProcessOfExcel.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// 常用处理函数
    /// </summary>
    public static class Util
    {
        #region 产生随机数
        /// <summary>
        /// Ten characters of local time to the hour (yyyyMMddHH) followed by four random digits, so
        /// the result is always 14 characters long.
        /// </summary>
        public static string GetOrderId()
        {
            // The "HH" pattern gives a 24-hour clock, so a morning hour and the matching afternoon
            // hour produce different prefixes.
            return DateTime.Now.ToString("yyyyMMddHH") + GetRandomNumber(4);
        }
        private static readonly Random SharedRandom = new Random();
        /// <summary>
        /// 得到指定长度的随机数（无合理的随机算法，可以看成时伪随机算法）
        /// </summary>
        public static string GetRandomNumber(int size)
        {
            // One shared Random is used for every call, so calls made close together do not
            // repeat the same seed.
            string str = "";
            // Random is not thread-safe, so the lock keeps concurrent callers from using it at the
            // same time.
            lock (SharedRandom)
            {
                for (int i = 0; i < size; i++)
                {
                    // The upper bound of Next is exclusive, so each appended character is a digit
                    // from 0 to 9. A size of zero or less returns an empty string.
                    str = str + SharedRandom.Next(0, 10);
                }
            }
            return str;
        }
        #endregion

        #region 实现MD5加密类
        /// <summary>
        /// 根据字符串获得MD5加密的字符串
        /// </summary>
        /// <param name="inputString">源字符串</param>
        /// <returns>MD5加密后的字符串</returns>
        public static string StringToMD5Hash(string inputString)
        {
            // A new hasher is created on each call. The input is read as ASCII, so every non-ASCII
            // character becomes '?' before hashing. Two strings that differ only in such
            // characters therefore hash the same, and a null input throws.
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] data = md5Hasher.ComputeHash(Encoding.ASCII.GetBytes(inputString));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // Each of the 16 digest bytes becomes two lowercase hex digits, giving a
                // 32-character result.
                sBuilder.AppendFormat("{0:x2}", data[i]);
            }
            return sBuilder.ToString();
        }
        #endregion

        #region 将数据集中的数据导出Excel
        /// <summary>
        /// 将数据集中的数据导出Excel
        /// </summary>
        /// <param name="PDT">数据集</param>
        /// <param name="PFilePath">保存路径</param>
        /// <returns>bool</returns>
        public static bool EcportToExcel(System.Data.DataTable PDT, string PFilePath)
        {
            try
            {
                // A null table returns false before Excel is started.
                if (PDT == null)
                {
                    return false;
                }

                int RowCount = PDT.Rows.Count;

                int ColCount = PDT.Columns.Count;

                // Excel cells are 1-based. Row starts at 1 for the header line, and Col is raised
                // before each write, so the first header lands in cell (1,1).
                int Row = 1, Col = 0;

                Microsoft.Office.Interop.Excel.Application objApp = new Microsoft.Office.Interop.Excel.ApplicationClass();

                objApp.DefaultFilePath = "";
                objApp.DisplayAlerts = true;
                // With this set to 1, the workbook added next has one sheet, and Cells below
                // refers to that active sheet.
                objApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel.Workbook objBook = objApp.Workbooks.Add(true);

                foreach (System.Data.DataColumn dc in PDT.Columns)
                {
                    Col = Col + 1;
                    objApp.Cells[Row, Col] = dc.ColumnName;
                }

                // Data starts on row 2. For example, 3 rows and 2 columns fill rows 2 to 4 and
                // columns 1 to 2 beneath the headers.
                for (int i = 0; i < RowCount; i++)
                {
                    Row = Row + 1;
                    Col = 0;
                    for (int j = 0; j < ColCount; j++)
                    {
                        Col = Col + 1;
                        // Each value is passed as its ToString text, so DBNull arrives as an empty
                        // string.
                        objApp.Cells[Row, Col] = PDT.Rows[i][j].ToString();

                    }

                }
                // SaveCopyAs writes a copy of the workbook to PFilePath. KillProcessOfExcel then
                // ends the Excel processes.
                objBook.SaveCopyAs(PFilePath);//Path为生成的路径
                KillProcessOfExcel();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including COM errors, returns false, and the exception is not
                // passed on.
                return false;
            }
        }
        #endregion

        #region 查杀进程Excel
        /// <summary>
        /// Ends every process that GetProcessesByName reports under the name Excel, whichever
        /// program started it.
        /// </summary>
        public static void KillProcessOfExcel()
        {
            System.Diagnostics.Process lensThumbjob = new System.Diagnostics.Process();
            try
            {
                System.Diagnostics.Process[] pro = System.Diagnostics.Process.GetProcessesByName("Excel");
                // The whole loop is inside the try, so a failed Kill leaves the loop and later
                // processes in the list are not ended. The error message is only kept in a local
                // variable.
                for (int i = 0; i < pro.Length; i++)
                {
                    System.Diagnostics.Process p = pro[i];
                    p.Kill();

                }
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }

        }
        #endregion

        /// <summary>
        /// 构建考核时间年数据集
        /// </summary>
        public static System.Data.DataTable NewYear()
        {
            // Builds one placeholder row followed by eleven years. With the current year Y, the
            // rows read Y-3, Y-2, Y-1, then Y through Y+7, for twelve rows in total.
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("Year", typeof(string));
            dt.Columns.Add(dc);
            DataRow dr = dt.NewRow();
            dr["Year"] = "请选择";
            dt.Rows.Add(dr);
            int previueJYear = System.DateTime.Now.Year;
            int nowYear = System.DateTime.Now.Year;
            // i counts down from 3 to 1, so the earlier years appear in ascending order.
            for (int i = 3; i > 0; i--)
            {
                DataRow drMe = dt.NewRow();
                drMe["Year"] = (previueJYear - i).ToString();
                dt.Rows.Add(drMe);
            }
            for (int i = 0; i < 8; i++)
            {
                DataRow drMe = dt.NewRow();
                drMe["Year"] = (nowYear + i).ToString();
                dt.Rows.Add(drMe);
            }
            return dt;
        }

        /// <summary>
        /// 创建角色列表，根据角色权限
        /// </summary>
        public static System.Data.DataTable RoleList(string userRole)
        {
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("Role", typeof(string)); ;
            dt.Columns.Add(dc);
            // NewRow only builds rows against the schema, and a row joins the table only where it
            // is added below.
            DataRow drPuTong = dt.NewRow();
            drPuTong["Role"] = "普通职位";
            DataRow drBuMen = dt.NewRow();
            drBuMen["Role"] = "部门主管";
            DataRow drGaoJi = dt.NewRow();
            drGaoJi["Role"] = "高级职位";
            DataRow drGuanLi = dt.NewRow();
            drGuanLi["Role"] = "系统管理员";


            // An administrator gets all four roles, 高级职位 the first two and 部门主管 only the first.
            // Any other text, null included, yields an empty table that still has the Role column.
            if (userRole == "系统管理员")
            {
                dt.Rows.Add(drPuTong);
                dt.Rows.Add(drBuMen);
                dt.Rows.Add(drGaoJi);
                dt.Rows.Add(drGuanLi);
            }
            if (userRole == "高级职位")
            {
                dt.Rows.Add(drPuTong);
                dt.Rows.Add(drBuMen);
            }
            if (userRole == "部门主管")
            {
                dt.Rows.Add(drPuTong);
            }

            return dt;
        }

        #region 转换数据库中的NULL值为0
        /// <summary>
        /// 转换数据库中的NULL值为0
        /// </summary>
        public static object turn(object obj)
        {
            // DBNull becomes a boxed int 0, not a decimal. A null reference is not DBNull, so it
            // is returned unchanged.
            if (obj == DBNull.Value)
            {
                return 0;
            }
            return obj;
        }
        /// <summary>
        /// 将浮点型转换为Decimal类型
        /// </summary>
        public static Decimal TurnToDecimal(string obj)
        {
            // Null or empty text returns 0.0 directly. Any other text goes through
            // ConvertStringToDecimal, which also gives zero on bad input.
            Decimal num1 = new Decimal(0, 0, 0, false, 1);
            if (string.IsNullOrEmpty(obj))
            {
                num1 = new Decimal(0, 0, 0, false, 1);
            }
            else
            {
                num1 = ConvertStringToDecimal(obj);
            }
            return num1;
        }
        /// <summary>
        /// NULL转换为""
        /// </summary>
        public static string NullToString(object obj)
        {
            string str1 = "";
            // A null reference is not DBNull, so obj.ToString() is reached and throws
            // NullReferenceException.
            if (obj != DBNull.Value)
            {
                str1 = obj.ToString();
            }
            return str1;
        }
        #endregion
        /// <summary>
        /// 得到code 32 char
        /// </summary>
        public static string GetCode()
        {
            // Gives 32 uppercase hex digits with the dashes removed.
            return System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
        }

        public static string GetNewGuid(int length)
        {
            // The result has length characters. The length must be between 0 and 32, or
            // Substring throws.
            return System.Guid.NewGuid().ToString().Replace("-", "").ToUpper().Substring(0,length);
        }

        #region 转换函数集
        /// <summary>
        /// 转换String为Decimal
        /// </summary>
        public static decimal ConvertStringToDecimal(string strValue)
        {
            // The default 0.00 is kept whenever Convert.ToDecimal throws, as on "abc" or an
            // out-of-range value. A null string gives 0 from Convert itself. Parsing follows the
            // current culture, e.g. "12.5" gives 12.5 where the dot is the decimal separator.
            decimal num1 = new Decimal(0, 0, 0, false, 2);
            try
            {
                num1 = Convert.ToDecimal(strValue);

            }
            catch
            {

            }


            return num1;
        }
        /// <summary>
        /// 转换String为Int
        /// </summary>
        public static int ConvertStringToInt(string strValue)
        {
            // Text with a fraction fails: "12.5" throws inside the try and 0 is returned, just as
            // for "abc" or a value beyond the Int32 range.
            int num1 = 0;
            try
            {
                num1 = Convert.ToInt32(strValue);
            }
            catch
            {

            }
            return num1;
        }
        /// <summary>
        /// 浮点类型转换
        /// </summary>
        public static float ConverStringToSingle(string strval)
        {
            float num1 = 0f;
            try
            {
                num1 = Convert.ToSingle(strval);
            }
            catch
            {
            }
            return num1;
        }
        /// <summary>
        /// 双精度浮点类型转换
        /// </summary>
        public static double ConverStringTodouble(string strval)
        {
            double num1 = 0.0;
            try
            {
                num1 = Convert.ToDouble(strval);
            }
            catch
            {
            }
            return num1;
        }
        /// <summary>
        /// 日期类型转换
        /// </summary>
        public static DateTime ConverStringToDate(string date)
        {
            // Text that cannot be parsed returns the fixed fallback date set in the first line.
            DateTime time1 = Convert.ToDateTime("1900-1-1");
            try
            {
                time1 = Convert.ToDateTime(date);
            }
            catch
            {
            }
            return time1;
        }
        /// <summary>
        /// 字符编码转换
        /// </summary>
        public static string CodeConvertStr(string str, string From, string To)
        {
            // Characters that the From encoding cannot represent are replaced during this first
            // step, before the bytes are converted to To.
            byte[] temp = System.Text.Encoding.GetEncoding(From).GetBytes(str);
            temp = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding(From),
            System.Text.Encoding.GetEncoding(To), temp);
            return System.Text.Encoding.GetEncoding(To).GetString(temp);
        }
        #endregion

        /// <summary>
        /// 获取分页数量
        /// </summary>
        public static int GetPageCount(int recordCount, int pageSize)
        {
            // Multiplying by 1D makes the division floating point, so Ceiling rounds a partial
            // page up. For example, 25 records at 10 per page give 3, 20 give 2 and 0 give 0.
            return (int)Math.Ceiling(recordCount * 1D / pageSize);
        }

        /// <summary>
        /// 指定的整型值是否存在某个整型数组中
        /// </summary>
        /// <param name="tar">比较的整型数字</param>
        /// <param name="sour">比较的字符串数组</param>
        public static bool IntExistInArray(int tar, string[] sour)
        {
            for (int i = 0; i < sour.Length; i++)
            {
                // int.Parse throws FormatException on a non-numeric entry reached before a match,
                // and the first equal entry returns true.
                if (int.Parse(sour[i]) == tar)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// 如果整数等于空，则返回 null
        /// </summary>
        public static string RtnCheckedFieldInt(int v)
        {
            // Zero and above are written as digits. Any negative value becomes the unquoted SQL
            // keyword null.
            if (v >= 0)
                return v.ToString();
            else
                return "null";
        }
        /// <summary>
        /// 如果dt等于默认值，则返回null
        /// </summary>
        public static string RthCheckedFieldDatetime(DateTime dt)
        {
            // Any value after DateTime.MinValue is wrapped in single quotes in the current
            // culture's default format, and MinValue itself gives null.
            if (dt > DateTime.MinValue)
                return "'" + dt.ToString() + "'";
            else
                return "null";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        public static string SqlEscape(string value)
        {
            // Doubling each single quote keeps the value inside one quoted SQL literal, e.g. a'b
            // becomes a''b. A null value passes through as null.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 产生带当前时间的随机字符串
        /// </summary>
        /// <param name="randomSize">随机数长度</param>
        public static string GetRandomDateString(int randomSize)
        {
            DateTime dt = System.DateTime.Now;
            // Random digits come first, followed by year, day, hour, minute and second without
            // padding and without the month. The length of the result therefore varies with the
            // time.
            return Common.Util.GetRandomNumber(randomSize) + dt.Year + dt.Day + dt.Hour + dt.Minute + dt.Second;
        }
        /// <summary>
        /// 返回当前日期的年月日
        /// </summary>
        public static string GetYearMonthDay()
        {
            DateTime dt = System.DateTime.Now;
            // The parts are not zero-padded, so within one year month 1 day 11 and month 11 day 1
            // give the same text.
            return dt.Year.ToString() + dt.Month.ToString() + dt.Day.ToString();
        }
        /// <summary>
        /// 获取密码加密后的字符比较串
        /// </summary>
        private static string GetString(byte[] srcByte)
        {
            string strVal = "";
            for (int i = 0; i < srcByte.Length; i++)
            {
                // Each byte adds its decimal digits with no separator, so {1, 23} and {12, 3} both
                // give "123".
                strVal = strVal + srcByte[i].ToString();
            }
            return strVal;
        }

        /// <summary>
        /// 验证是否为数字
        /// </summary>
        public static bool IsNumber(string str)
        {
            try
            {
                // Convert.ToSingle(null) returns 0, so null counts as a number here, and parsing
                // follows the current culture.
                float f = Convert.ToSingle(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 是否为Decimal
        /// </summary>
        public static bool IsDecimal(string str)
        {
            try
            {
                // As with IsNumber, a null string passes because Convert returns 0 for it.
                decimal f = Convert.ToDecimal(str);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 验证是否为Int
        /// </summary>
        public static bool IsInt(string str)
        {
            try
            {
                // Convert.ToInt32 rejects fractions such as "1.5", which return false. The parsed
                // value is only stored in f and not used.
                float f = Convert.ToInt32(str);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region 浮点数相关

        /// <summary>
        /// Public and writable, so changing it alters all three comparisons below.
        /// </summary>
        public static float FloatMin = 0.00001F;//浮点数的最小基准值
        /// <summary>
        /// 判断浮点数是否为0
        /// </summary>
        public static bool FloatIsZero(float val)
        {
            // A value closer to zero than FloatMin counts as zero, e.g. 0.000001.
            return Math.Abs(val) < FloatMin;
        }

        /// <summary>
        /// 判断浮点数1是否大于浮点数2
        /// </summary>
        public static bool FloatIsLarge(float val1, float val2)
        {
            float f = val1 - val2;
            // A difference within FloatMin makes FloatIsLarge and FloatIsSmall both false, e.g.
            // 1.000001 against 1.
            return f > FloatMin;
        }

        /// <summary>
        /// 判断浮点数1是否小于浮点数2
        /// </summary>
        public static bool FloatIsSmall(float val1, float val2)
        {
            float f = val1 - val2;
            // The mirror of FloatIsLarge: val1 must be below val2 by more than FloatMin.
            return f < -1 * FloatMin;
        }

        #endregion
    }
}
