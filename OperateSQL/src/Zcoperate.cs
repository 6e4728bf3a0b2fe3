/*
 * Inserts a Zctable record by passing its thirteen fields, in fixed order and without names, to
 * proc_insertzc through the instance's Connection.
 */
using System.Data.SqlClient;
using MenberClass;

namespace OperateSQL
{
    internal class ZctableSQL
    {
    }

    /// <summary>
    /// 职称操作类
    /// </summary>
    public class Zcoperatesql
    {
        /// <summary>
        /// 数据库操作开放
        /// </summary>
        private DataConnection.Connection DataOperate = new DataConnection.Connection();

        /// <summary>
        /// 插入职称
        /// </summary>
        public int InsertDataZc(Zctable z)
        {
            string proc_name = "proc_insertzc";
            // Since values are matched by position, a new field has to go in at the same position
            // as its procedure parameter.
            object[] procpara = { z.Zcgh, z.Zcname, z.Zcbm, z.Zcsysj, z.Zcjb, z.Zcpsbm, z.Zczsbh, z.Zcfzbm, z.Zckssj, z.Zcjssj, z.Zcbz, z.Zcjbr, z.Zctime };
            return DataOperate.ExecuteDataInsert(proc_name, procpara);

        }

    }
}
