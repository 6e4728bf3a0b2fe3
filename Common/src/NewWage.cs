/*
 * Computes one employee's pay for one month from a single database call, SelectJBGZandSbInfo,
 * which returns its inputs as separate result tables: insurance rules, allowances, attendance, tax
 * brackets, worked days and base pay. NewWageAction reads the tables in order and fills the nw
 * field. It first sets the insurance and housing-fund shares, then the allowances, attendance
 * figures and income tax, and last the gross, deduction and net totals. Deductions are stored as
 * negative numbers, so each total is formed by plain addition. Rates and bases live in fields only
 * between the read and compute steps of one call, and each call returns a newly created result
 * object.
 */
using System;
using MenberClass;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// The six rate fields hold percentages, since each is divided by 100 where it is used.
    /// Together with the base fields declared after the method, they carry values only from the
    /// reading step to the computing step of one NewWageAction call.
    /// </summary>
    public class NewWage
    {
        /// <summary>
        /// 养老缴费比例
        /// </summary>
        decimal ylbl;
        /// <summary>
        /// 医保缴费比例
        /// </summary>
        decimal ybbl;
        /// <summary>
        /// 失业缴费比例
        /// </summary>
        decimal sybl;
        /// <summary>
        /// 工伤缴费比例
        /// </summary>
        decimal gsbl;
        /// <summary>
        /// 生产缴费比例
        /// </summary>
        decimal scbl;
        /// <summary>
        /// 公积金缴费比例
        /// </summary>
        decimal gjjbl;


        /// <summary>
        /// Takes an employee number and a year-month string and passes both to the database call.
        /// Returns the filled wage object. When the call returns no tables, it shows a message and
        /// returns an object with nothing computed.
        /// </summary>
        public MenberClass.NewWage NewWageAction(string ghnumber, string yearmonth)
        {
            // dz is decimal zero with one decimal place (0.0). Subtracting an amount from it
            // stores that amount as a negative, e.g. dz - 240 gives -240.0.
            Decimal dz = new Decimal(0, 0, 0, false, 1);
            // One instance serves every employee of a run: start each from zero, so an employee
            // without insurance, attendance or tax rows does not keep the previous one's figures.
            nw = new MenberClass.NewWage();
            ylbl = ybbl = sybl = gsbl = scbl = gjjbl = 0;
            yljs = ybjs = syjs = gsjs = scjs = gjjjs = 0.00m;
            string ghnumbers = ghnumber;
            string yearmonths = yearmonth;
            OperateSQL.OpSqlAction osa = new OperateSQL.OpSqlAction();

            // Each parameter is passed as one string made of the name, a bar and the value.
            DataSet ds = osa.GetDs("SelectJBGZandSbInfo", "@gh|" + ghnumbers,
                                                          "@time|" + yearmonths);

            //ds.Tables[0] 基本资料包含社保规则，个税规则
            //ds.Tables[1] 个人津贴
            //ds.Tables[2] 考勤信息
            //ds.Tables[3] 个税规则
            //ds.Tables[4] 计算补助天数需要出勤天数  Kqcqts
            //ds.Tables[5] 基本工资
            if (ds.Tables.Count > 0)
            {
                // Only the first row of table 0 is read. Without a row, every rate and base keeps
                // the zero from the reset, so all six shares come out as zero.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Every cell is parsed through ConvertStringToDecimal, so an empty or
                    // non-numeric cell counts as 0.
                    ylbl = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Ylkjbl"].ToString());
                    yljs = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Yljfjs"].ToString());

                    ybbl = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Ybkjbl"].ToString());
                    ybjs = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Ybjfjs"].ToString());

                    sybl = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Sykjbl"].ToString());
                    syjs = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Syjfjs"].ToString());

                    gsbl = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Gskjbl"].ToString());
                    gsjs = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Gsjfjs"].ToString());

                    scbl = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Sckjbl"].ToString());
                    scjs = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Scjfjs"].ToString());

                    // The housing fund is computed here but kept out of sbjnhj, and it is
                    // taken off on its own in Wsjff.
                    gjjbl = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Gjjkjbl"].ToString());
                    gjjjs = Util.ConvertStringToDecimal(ds.Tables[0].Rows[0]["Gjjjfjs"].ToString());

                    //基本资料..
                }

                //养老..
                nw.Yl = dz - yljs * ylbl / 100;
                //医疗
                nw.Yb = dz - ybjs * ybbl / 100;
                //失业
                nw.Sy = dz - syjs * sybl / 100;
                //工伤
                nw.Gs = dz - gsjs * gsbl / 100;
                //生产
                nw.Sc = dz - scjs * scbl / 100;
                //公积金
                nw.Gjj = dz - gjjjs * gjjbl / 100;

                //社保缴纳的合计
                decimal sbjnhj = nw.Yl + nw.Yb + nw.Sy + nw.Sc;

                // Each share is base × rate / 100 taken from zero, e.g. a base of 3000 at 8 gives
                // -240.0. sbjnhj adds only Yl, Yb, Sy and Sc, so with non-negative bases and rates
                // it is zero or negative, and Wsbj keeps that negative sum.
                nw.Wsbj = sbjnhj;


                // Allowance rows are matched on the exact trimmed text in mcname. A row whose name
                // matches none of the four is ignored, and when two rows share a name, the later
                // row wins.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        //住房补助    元/月
                        if (dr["mcname"].ToString().Trim() == "住房补助/月")                   
                            nw.zfbz = Util.ConvertStringToDecimal(dr["omoney"].ToString());                       
                        //午餐补助    天
                        if (dr["mcname"].ToString().Trim() == "午餐补助/天")
                        {
                            if (ds.Tables[4].Rows.Count > 0)
                            {
                                // The daily amount is multiplied by the worked days in Kqcqts,
                                // e.g. 15 per day over 22 days gives 330. Without a row in table
                                // 4, wcbz is not set.
                                nw.wcbz = Util.ConvertStringToDecimal(dr["omoney"].ToString()) * Convert.ToInt32(ds.Tables[4].Rows[0]["Kqcqts"]);
                            }
                        }
                        //交通补助  元/月
                        if (dr["mcname"].ToString().Trim() == "交通补助/月")                      
                            nw.jtbz = Util.ConvertStringToDecimal(dr["omoney"].ToString());                      
                        //通话补助    元/月
                        if (dr["mcname"].ToString().Trim() == "通话补助/月")                     
                            nw.thbz = Util.ConvertStringToDecimal(dr["omoney"].ToString());
                    }

                }
                else
                {
                    // The four allowance fields are only initialized to 0.00 and never assigned
                    // elsewhere, so this branch sets all four allowances to zero.
                    nw.zfbz = zfbz;
                    nw.wcbz = wcbz;
                    nw.jtbz = jtbz;
                    nw.thbz = thbz;
                }

                // Only the first attendance row is used. Without a row, the attendance figures are
                // left as the new object holds them.
                if (ds.Tables[2].Rows.Count > 0)
                {
                    nw.Cq = Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["cq"].ToString());
                    // Sj, Kg, Cd, Zt and Bj are negated through dz while Cq and Jb stay positive,
                    // e.g. 50 in sj becomes -50.0.
                    nw.Sj = dz - Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["sj"].ToString());
                    nw.Kg = dz - Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["kg"].ToString());
                    nw.Jb = Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["jb"].ToString());
                    nw.Cd = dz - Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["cd"].ToString());
                    nw.Zt = dz - Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["zt"].ToString());
                    nw.Bj = dz - Util.ConvertStringToDecimal(ds.Tables[2].Rows[0]["bj"].ToString());


                    //考勤信息 应发合计..
                }

                // Tax is computed only when table 3 has bracket rows, and table 5 must then hold a
                // base-pay row. The taxable amount Sqgz is base pay minus a fixed 3500 plus the
                // negative sbjnhj, e.g. 8000 - 3500 + (-640) gives 3860.
                if (ds.Tables[3].Rows.Count > 0)
                {
                    //个人缴税
                    decimal Grjs = new decimal(0, 0, 0, false, 1);
                    //得到当前基本工资
                    decimal Wjbgz = Util.ConvertStringToDecimal(ds.Tables[5].Rows[0]["DqJbgz"].ToString());
                    //先求出税前工资
                    //减去三险一金六项封顶数
                    decimal Sqgz = Wjbgz - new decimal(3500) + sbjnhj;

                    //循环匹配当前级别
                    for (int i = 0; i < ds.Tables[3].Rows.Count; i++)
                    {
                        //如果大于个税规则中最小的一位就用这个级别的规则进行计算
                        if (Sqgz > Util.ConvertStringToDecimal(ds.Tables[3].Rows[ds.Tables[3].Rows.Count - 1]["MinVal"].ToString()))
                        {
                            // On every pass where Sqgz exceeds the MinVal of the last row, the
                            // last row's rate and RemoveNum are applied. Any later match on a row
                            // i overwrites that result, so Grjs ends with whichever assignment the
                            // loop made last.
                            Grjs = Sqgz * Util.ConvertStringToDecimal(ds.Tables[3].Rows[ds.Tables[3].Rows.Count - 1]["TaxRate"].ToString()) / 100 -
                              Util.ConvertStringToDecimal(ds.Tables[3].Rows[ds.Tables[3].Rows.Count - 1]["RemoveNum"].ToString());
                        }
                        //判断获得的基本工资匹配在哪个级别上
                        if ((Sqgz >= Util.ConvertStringToDecimal(ds.Tables[3].Rows[i]["MinVal"].ToString()) && Sqgz < Util.ConvertStringToDecimal(ds.Tables[3].Rows[i]["MaxVal"].ToString())))
                        {
                            // A range includes MinVal and excludes MaxVal, and tax is Sqgz ×
                            // TaxRate / 100 − RemoveNum. For example, 3860 at a rate of 10 with
                            // RemoveNum 105 gives 386 − 105 = 281. If no row matches and Sqgz does
                            // not pass the last MinVal, Grjs stays 0.0.
                            Grjs = Sqgz * Util.ConvertStringToDecimal(ds.Tables[3].Rows[i]["TaxRate"].ToString()) / 100 -
                               Util.ConvertStringToDecimal(ds.Tables[3].Rows[i]["RemoveNum"].ToString());
                        }
                    }
                    nw.Grs = Grjs;

                }

                // Gross pay adds Cq, Jb and the four allowances. Insurance, housing fund and tax
                // are applied only in Wsjff.
                nw.Wyfhj = nw.Cq + nw.Jb + nw.zfbz + nw.wcbz + nw.jtbz + nw.thbz;

                // Wkfgz sums the five negated attendance items, so with non-negative inputs it is
                // zero or negative.
                nw.Wkfgz = nw.Sj + nw.Bj + nw.Kg + nw.Cd + nw.Zt;
                // Wkfgz, Wsbj and Gjj are all stored negative, so they are added (which takes the
                // deductions, insurance and housing fund off), and Grs is subtracted.
                nw.Wsjff = nw.Wyfhj + nw.Wkfgz + nw.Gjj + nw.Wsbj - nw.Grs;
            }
            else
            {
                // Reached only when the call returns no tables at all. The returned nw then holds
                // only what its constructor gave it.
                MessageBox.Show("选择的日期，不存在考勤记录", "提示");
            }
            return nw;
        }

        /// <summary>
        /// The constructor's last argument is the scale, so these base fields start as 0.00. Each
        /// call resets them before reading.
        /// </summary>
        decimal yljs = new decimal(0, 0, 0, false, 2);
        decimal ybjs = new decimal(0, 0, 0, false, 2);
        decimal syjs = new decimal(0, 0, 0, false, 2);
        decimal gsjs = new decimal(0, 0, 0, false, 2);
        decimal scjs = new decimal(0, 0, 0, false, 2);
        decimal gjjjs = new decimal(0, 0, 0, false, 2);
        /// <summary>
        /// The four allowance fields are read only in the no-allowance branch, where they supply
        /// zeros.
        /// </summary>
        decimal zfbz = new decimal(0, 0, 0, false, 2);
        decimal wcbz = new decimal(0, 0, 0, false, 2);
        decimal jtbz = new decimal(0, 0, 0, false, 2);
        decimal thbz = new decimal(0, 0, 0, false, 2);
        decimal qtbt = new decimal(0, 0, 0, false, 2);
        /// <summary>
        /// A new object is assigned at the start of every NewWageAction call, so an object returned
        /// earlier is not changed by a later call.
        /// </summary>
        MenberClass.NewWage nw = new MenberClass.NewWage();
    }
}
