/*
 * Handles personnel records through the instance's single Connection. Insert and update pack an
 * Epeotable into an object array for stored procedures. Lookups pass one string or int to
 * Connection helpers that return DataSets, and a few methods run caller-supplied SQL directly. The
 * two reader methods return an open SqlDataReader instead of a filled set.
 */
using DataConnection;
using MenberClass;
using System.Data.SqlClient;
using System.Data;

namespace OperateSQL
{
    public class epeooperate
    {
        Connection insertdata = new Connection();
        /// <summary>
        /// 插入人事信息Epeotable
        /// </summary>
        public int InsertDataEpeotable(Epeotable et)
        {
            // Order is the only link to proc_InsertEpeotable's inputs. UpdateDataEpeotable sends
            // the same members in the same order, so any change here must also be made there.
            object[] arry ={et.Gonghao,et.Cardsfz,et.Ename,et.Ezjm,et.Epartm,et.Ecompany,et.Esex,et.Eminzu,et.Eclass,
                et.Ejg,et.Exjd,et.Ehyzk,et.Ezzmm,et.Edadz,et.Ebirth,et.Epwd,et.Egzcs,et.Etjtime,et.Etjjg,et.Eqq,
                et.Emsn,et.Eemail,et.Etelep,et.Ehtele,et.Egztele,et.Egzfj,et.Ejjtelep,et.Eqttx,et.Egrzy,et.Ebz,
                et.Gsxks,et.Gsxjs,et.Ghtks,et.Ghtjs,et.Gsyks,et.Gsyjs,et.Gzglb,et.Ghtlb,et.Gbmgw,et.Ggwjb,et.Gjszc,et.Gzcrq,
                et.Gygzt,et.Glzsj,et.Glzfs,et.Glzyy,et.Gzply,et.Gzgzlb,et.Gzksbz,et.Gzkhyh,et.Gzgzzh,et.Gzylh,et.Gzybh,
                et.Gsyh,et.Gzsyh,et.Gzgjjh,et.Ejbr,et.Etime,et.DqJbgz,et.Shebaosj,et.Shebaojs,et.Zhufangsj,et.Zhufangjs,et.Yiliaodw,et.YiliaoFw1,et.YiliaoFw2 };
            string sqlDb = "proc_InsertEpeotable";
            return insertdata.ExecuteDataInsert(sqlDb, arry);
        }
        /// <summary>
        /// 修改人事信息Epeotable
        /// </summary>
        public int UpdateDataEpeotable(Epeotable ue)
        {
            object[] arry ={ue.Gonghao,ue.Cardsfz,ue.Ename,ue.Ezjm,ue.Epartm,ue.Ecompany,ue.Esex,ue.Eminzu,ue.Eclass,
                ue.Ejg,ue.Exjd,ue.Ehyzk,ue.Ezzmm,ue.Edadz,ue.Ebirth,ue.Epwd,ue.Egzcs,ue.Etjtime,ue.Etjjg,ue.Eqq,
                ue.Emsn,ue.Eemail,ue.Etelep,ue.Ehtele,ue.Egztele,ue.Egzfj,ue.Ejjtelep,ue.Eqttx,ue.Egrzy,ue.Ebz,
                ue.Gsxks,ue.Gsxjs,ue.Ghtks,ue.Ghtjs,ue.Gsyks,ue.Gsyjs,ue.Gzglb,ue.Ghtlb,ue.Gbmgw,ue.Ggwjb,ue.Gjszc,ue.Gzcrq,
                ue.Gygzt,ue.Glzsj,ue.Glzfs,ue.Glzyy,ue.Gzply,ue.Gzgzlb,ue.Gzksbz,ue.Gzkhyh,ue.Gzgzzh,ue.Gzylh,ue.Gzybh,
                ue.Gsyh,ue.Gzsyh,ue.Gzgjjh,ue.Ejbr,ue.Etime,ue.DqJbgz,ue.Shebaosj,ue.Shebaojs,ue.Zhufangsj,ue.Zhufangjs,ue.Yiliaodw,ue.YiliaoFw1,ue.YiliaoFw2 };
            string sqlDb = "proc_UpdateEpeotable";
            // The update also goes through ExecuteDataInsert; only the procedure name differs from
            // the insert.
            return insertdata.ExecuteDataInsert(sqlDb, arry);
        }
        /// <summary>
        /// 工号查询
        /// </summary>
        public DataSet SelectDataEp(string gh)
        {
            string sqldb = "proc_sepeogh";
            // SelectDataEp, SelectTData and SelectDataRead all use ExistData and differ only in
            // the procedure name.
            return insertdata.ExistData(sqldb,gh);
        }
        /// <summary>
        /// 特殊群人
        /// </summary>
        public DataSet SelectTData(string str)
        {
            string sqldb = "proc_selecttepeo";
            return insertdata.ExistData(sqldb, str);
        }
        public DataSet SelectDataRead(string gh)
        {
            string sqldb = "proc_selectRead";
            return insertdata.ExistData(sqldb, gh);
        }
        /// <summary>
        /// 查未读消息
        /// </summary>
        public DataSet SelectDataToRead()
        {
            string sqldb = "proc_selectToRead";
            // SelectDataToRead and SelectlastData take no arguments and differ only in the
            // procedure they name.
            return insertdata.SelectDataToRead(sqldb);
        }
        /// <summary>
        /// 查已读消息
        /// </summary>
        public DataSet SelectlastData()
        {
            string sqldb = "proc_lastinfo";
            return insertdata.SelectDataToRead(sqldb);
        }
        /// <summary>
        /// 查询编制内考核工资
        /// </summary>
        public DataSet SelectpyData(string str, string tname)
        {
            // SelectpyData, Selectstudydata and MenData all pass sql and the table name unchanged
            // to GetDay, so they return the same result for the same input.
            return insertdata.GetDay(str, tname);
        }
        /// <summary>
        /// 查询在校自考工资
        /// </summary>
        public DataSet Selectstudydata(string sql, string tname)
        {
            return insertdata.GetDay(sql, tname);
        }
        /// <summary>
        /// 查询职工类别，课室，姓名，工号
        /// </summary>
        /// <param name="num">0：全部信息；1：工号，课室</param>
        /// <returns>返回查询到的数据</returns>
        public DataSet SelectDataAll(int num)
        {
            string sqldb = "proc_selectepeo";
            // num is not checked here; the meaning of 0 and 1 is handled in EpeoDataAll or
            // proc_selectepeo.
            return insertdata.EpeoDataAll(sqldb, num);
        }
        /// <summary>
        /// 修改在职状态，离职日期
        /// </summary>
        public int UpdateData(string sql)
        {
            // sql runs as given, and the int from Connection.UpdateData is returned unchanged.
            return insertdata.UpdateData(sql);
        }
        /// <summary>
        /// 修改在职人员年龄
        /// </summary>
        public void Updateage()
        {
            string sqldb = "proc_age";
            // Callers get no result back from this call.
            insertdata.updateage(sqldb);
        }
        /// <summary>
        /// 金额查询
        /// </summary>
        public DataSet MenData(string sql,string tname)
        {
            return insertdata.GetDay(sql, tname);
        }
        #region 学历退休情况以及学校日程工作信息初始化
        /// <summary>
        /// 初始化本职工作ComBox
        /// </summary>
        public SqlDataReader GetComBox()
        {
            // Runs a fixed query for the Part column of Parttable. The caller owns the returned
            // reader and must close it, since an open SqlDataReader keeps its connection busy.
            string sql = "select Part from Parttable";
            return insertdata.GetComBox(sql);
        }

        /// <summary>
        /// 初始化学校日程工作
        /// </summary>
        public SqlDataReader GetGxinfo(string sql)
        {
            // Works like GetComBox but with caller-supplied SQL; the caller must also close this
            // reader.
            return insertdata.GetComBox(sql);
        }
        #endregion
    }
}
