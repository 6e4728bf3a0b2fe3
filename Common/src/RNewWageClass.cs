/*
 * Recomputes the stored totals of one wage record and writes them back. RMoneyValues reads the
 * Gzinfotable row for an employee number and pay month, then parses each amount. It sums the
 * gross, insurance and deduction groups, derives the net pay, and updates the four total columns
 * of the same row. It follows the sign convention that NewWage writes.
 */
using System;
using System.Linq;
using System.Data;
using MenberClass;
namespace Common
{
    public class RNewWageClass
    {
        /// <summary>
        /// osa reads the record and operate writes the recomputed totals back.
        /// </summary>
        OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();
        DataConnection.Connection operate = new DataConnection.Connection();
        NewWage neww = new NewWage();
        public void RMoneyValues(string strgh, string strtime)
        {
            // The record is found by Wnum and moneytime, with both values escaped and quoted.
            string str = "select * from Gzinfotable where Wnum='" + Util.SqlEscape(strgh) + "' and moneytime='" + Util.SqlEscape(strtime) + "'";

            // Only the first returned row is read, and Rows[0] is indexed directly, so a matching
            // record is expected to exist.
            DataTable dt = osa.GetDtBySql(str);


            //基本资料..
            //Wyfhj应发合计
            Decimal Wcq = Util.ConvertStringToDecimal(dt.Rows[0]["Wcq"].ToString());
            Decimal Wcd = Util.ConvertStringToDecimal(dt.Rows[0]["Wcd"].ToString());
            Decimal Wzt = Util.ConvertStringToDecimal(dt.Rows[0]["Wzt"].ToString());
            Decimal Wsj = Util.ConvertStringToDecimal(dt.Rows[0]["Wsj"].ToString());
            Decimal Wbj = Util.ConvertStringToDecimal(dt.Rows[0]["Wbj"].ToString());
            Decimal Wkg = Util.ConvertStringToDecimal(dt.Rows[0]["Wkg"].ToString());
            Decimal Wjb = Util.ConvertStringToDecimal(dt.Rows[0]["Wjb"].ToString());
            Decimal Wxmjj = Util.ConvertStringToDecimal(dt.Rows[0]["Wxmjj"].ToString());
            Decimal Wgwjt = Util.ConvertStringToDecimal(dt.Rows[0]["Wgwjt"].ToString());
            Decimal Wjxgz = Util.ConvertStringToDecimal(dt.Rows[0]["Wjxgz"].ToString());
            Decimal Wjsgz = Util.ConvertStringToDecimal(dt.Rows[0]["Wjsgz"].ToString());
            Decimal Wjjgz = Util.ConvertStringToDecimal(dt.Rows[0]["Wjjgz"].ToString());
            Decimal Wcb = Util.ConvertStringToDecimal(dt.Rows[0]["Wcb"].ToString());
            Decimal Wzfbz = Util.ConvertStringToDecimal(dt.Rows[0]["Wzfbz"].ToString());
            Decimal Wjtbz = Util.ConvertStringToDecimal(dt.Rows[0]["Wjtbz"].ToString());
            Decimal Wthbz = Util.ConvertStringToDecimal(dt.Rows[0]["Wthbz"].ToString());
            Decimal Wqtbt = Util.ConvertStringToDecimal(dt.Rows[0]["Wqtbt"].ToString());
            Decimal Wgrsds = Util.ConvertStringToDecimal(dt.Rows[0]["Wgrsds"].ToString());
            Decimal Wylj = Util.ConvertStringToDecimal(dt.Rows[0]["Wylj"].ToString());
            Decimal Wybj = Util.ConvertStringToDecimal(dt.Rows[0]["Wybj"].ToString());
            Decimal Wsyj = Util.ConvertStringToDecimal(dt.Rows[0]["Wsyj"].ToString());
            Decimal Wgjj = Util.ConvertStringToDecimal(dt.Rows[0]["Wgjj"].ToString());
            Decimal Wsyjj = Util.ConvertStringToDecimal(dt.Rows[0]["Wsyjj"].ToString());
            Decimal Wtqyj = Util.ConvertStringToDecimal(dt.Rows[0]["Wtqyj"].ToString());


            // Gross pay adds twelve earning and allowance columns. Each column is parsed through
            // ConvertStringToDecimal, so an empty cell counts as 0.
            Decimal Wyfhj = Wcq + Wjb + Wxmjj + Wgwjt + Wjxgz + Wjsgz + Wjjgz + Wcb + Wjtbz + Wzfbz + Wthbz + Wqtbt;
            //Wsbj社保>>独立计算
            Decimal Wsbj = Wylj + Wybj + Wsyj + Wsyjj;
            //Wkfgz扣费工资
            // Deductions, insurance and the housing fund are stored negative (as NewWage writes
            // them), tax and advances positive, so the first are added and the last subtracted.
            Decimal Wkfgz = Wcd + Wzt + Wsj + Wbj + Wkg;
            //Wsjff实发工资>>独立计算
            Decimal Wsjff = Wyfhj + Wkfgz + Wsbj + Wgjj - Wgrsds - Wtqyj;
            //更新数据库操作
            string sql = "update Gzinfotable set Wyfhj=" + Wyfhj + ",Wsbj=" + Wsbj + ",Wkfgz=" + Wkfgz + ",Wsjff=" + Wsjff + "where Wnum='" + Util.SqlEscape(strgh) + "' and  moneytime='" + Util.SqlEscape(strtime) + "'";
            // Example: Wyfhj 6000, Wkfgz -100, Wsbj -500, Wgjj -300, Wgrsds 45 and Wtqyj 200 give
            // 6000 - 100 - 500 - 300 - 45 - 200 = 4855 as Wsjff. The four totals are written into
            // the SQL text in their ToString form.
            int num = operate.UpdateData(sql);

        }
    }
}
