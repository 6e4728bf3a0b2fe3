/*
 * Wraps one Connection to run two day-table queries: one through proc_selectday with two string
 * arguments, one with caller-supplied SQL and a table name.
 */
using DataConnection;
using System.Data;

namespace OperateSQL
{
    class DaytableSQL
    {

    }

    public class DayOperate
    {
        Connection Daysql = new Connection();
        public DataSet DayDataselect(string str1, string str2)
        {
            string sqldb = "proc_selectday";
            return Daysql.ExistDayt(sqldb, str1, str2);

        }
        public DataSet DetialInfo(string sql,string tname)
        {
            return Daysql.GetDay(sql, tname);
        }

    }
}
