/*
 * Checks, inserts and updates Yeartable rows keyed by strnum, using parameterized SQL text run
 * through static Connection methods. Exist reports whether a strnum is already stored. Add writes
 * all eleven columns, and update rewrites the descriptive ones for an existing strnum. Each method
 * returns the bool from Connection unchanged, so a caller that wants no duplicate numbers runs
 * Exist before Add.
 */
using System.Data;
using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{ 
    /// <summary>
    /// 实现年度计划操作语句
    /// </summary>
  public  class yeartableSQL
    {
      Connection operate = new Connection();
        #region
      /// <summary>
        /// 判断数据是否存在
        /// </summary>
        /// <param name="strnum"></param>
        /// <returns></returns>
      public bool Exist(string strnum)
      {
           // Only strnum is compared, so two plans with the same number count as one existing
           // record.
           string sa="select * from Yeartable where strnum=@strnum";
            SqlParameter[] parameters ={
                                         new SqlParameter("@strnum",SqlDbType.VarChar,50) 
                                       };
            parameters[0].Value=strnum;
        
            return Connection.Exists(sa,parameters);
       }
      #endregion
        #region
      /// <summary>
        /// 增加数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(yeartable model)
        {
           // Eleven columns are named here, and eleven placeholders follow in the same order. A
           // column added to one list needs its placeholder in the other and a parameter below.
           string  sa="insert into Yeartable (strnum,strtitle,stradd,strtime,strpeople,strinpeo,strmd,strthing,strpath,strczr,strcztime)";
               sa+=" values (@strnum,@strtitle,@stradd,@strtime,@strpeople,@strinpeo,@strmd,@strthing,@strpath,@strczr,@strcztime)";
            // strthing is sent as Text with no size, so nothing caps its length here. The other
            // values are cut to their declared sizes when sent; for example, a 150-character
            // strtitle goes out as 100.
            SqlParameter[] parameters ={
                                           new SqlParameter("@strnum",SqlDbType.VarChar,50),
                                           new SqlParameter("@strtitle",SqlDbType.VarChar,100),
                                           new SqlParameter("@stradd",SqlDbType.VarChar,200),
                                           new SqlParameter("@strtime",SqlDbType.VarChar,100),
                                           new SqlParameter("@strpeople",SqlDbType.VarChar,100),
                                           new SqlParameter("@strinpeo",SqlDbType.VarChar,200),
                                           new SqlParameter("@strmd",SqlDbType.VarChar,200),
                                            new SqlParameter("@strthing",SqlDbType.Text),
                                           new SqlParameter("@strpath",SqlDbType.VarChar,200),
                                           new SqlParameter("@strczr",SqlDbType.VarChar,50),
                                           new SqlParameter("@strcztime",SqlDbType.VarChar,50)
                                       };
                // Each index fills the parameter declared at that position, ending with strczr and
                // strcztime at 9 and 10.
                parameters[0].Value=model.strnum;
                parameters[1].Value=model.strtitle;
                parameters[2].Value=model.stradd;
                parameters[3].Value=model.strtime;
                parameters[4].Value=model.strpeople;
                parameters[5].Value=model.strinpeo;
                parameters[6].Value=model.strmd;
                parameters[7].Value=model.strthing;
                parameters[8].Value=model.strpath;
                parameters[9].Value=model.strczr;
                parameters[10].Value=model.strcztime;
             
            return Connection.Update(sa,parameters);
        }
        #endregion

        #region update
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool update(yeartable model)
        {
            // The SET list leaves out strczr and strcztime, so an update keeps the operator and
            // time stored by Add. strnum is only the WHERE key and cannot be changed here.
            string sa = "update Yeartable set strtitle=@strtitle,stradd=@stradd,strtime=@strtime,strpeople=@strpeople,strinpeo=@strinpeo,strmd=@strmd,strthing=@strthing,strpath=@strpath";
               // The leading space keeps the appended WHERE clause apart from the @strpath
               // placeholder; without it the text would read @strpathwhere.
               sa+=" where strnum=@strnum";
            // Nine parameters, with the same sizes as in Add but without strczr and strcztime.
            SqlParameter[] parameters ={
                                           new SqlParameter("@strnum",SqlDbType.VarChar,50),
                                           new SqlParameter("@strtitle",SqlDbType.VarChar,100),
                                           new SqlParameter("@stradd",SqlDbType.VarChar,200),
                                           new SqlParameter("@strtime",SqlDbType.VarChar,100),
                                           new SqlParameter("@strpeople",SqlDbType.VarChar,100),
                                           new SqlParameter("@strinpeo",SqlDbType.VarChar,200),
                                           new SqlParameter("@strmd",SqlDbType.VarChar,200),
                                            new SqlParameter("@strthing",SqlDbType.Text),
                                           new SqlParameter("@strpath",SqlDbType.VarChar,200)
                                       };
                parameters[0].Value=model.strnum;
                parameters[1].Value=model.strtitle;
                parameters[2].Value=model.stradd;
                parameters[3].Value=model.strtime;
                parameters[4].Value=model.strpeople;
                parameters[5].Value=model.strinpeo;
                parameters[6].Value=model.strmd;
                parameters[7].Value=model.strthing;
                parameters[8].Value=model.strpath;
            return Connection.Update(sa,parameters);
        }
        #endregion
      

    }
}
