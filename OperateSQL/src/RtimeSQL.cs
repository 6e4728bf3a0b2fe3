/*
 * Inserts and updates RTimetable records by filling eleven named SqlParameters from the model and
 * running proc_insertjsdata or proc_updatejsdata through the instance's opeate Connection. The two
 * methods build identical parameter lists and differ only in the procedure they call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
using DataConnection;

namespace OperateSQL
{
	public class RtimeSQL
	{
		private Connection opeate=new Connection();

		public RtimeSQL()
		{
		}

		//添加数据
		public int addData(RTimetable model)
		{
			// @timesw and @timexw are DateTime with no size, @total is Int, and @price and @totalp
			// are Decimal. The other six, including kdatetime and jtime, go as Char(20) text.
			SqlParameter[] p=
				{
					new SqlParameter("@num",SqlDbType.Char,20),
					new SqlParameter("@kname",SqlDbType.Char,20),
					new SqlParameter("@partment",SqlDbType.Char,20),
					new SqlParameter("@kdatetime",SqlDbType.Char,20),
					new SqlParameter("@timesw",SqlDbType.DateTime),
					new SqlParameter("@timexw",SqlDbType.DateTime),
					new SqlParameter("@total",SqlDbType.Int),
					new SqlParameter("@price",SqlDbType.Decimal,9),
					new SqlParameter("@totalp",SqlDbType.Decimal,9),
					new SqlParameter("@jbr",SqlDbType.Char,20),
					new SqlParameter("@jtime",SqlDbType.Char,20)
				};
			p[0].Value=model.num;
			p[1].Value=model.kname;
			p[2].Value=model.partment;
			p[3].Value=model.kdatetime;
			p[4].Value=model.timesw;
			p[5].Value=model.timexw;
			p[6].Value=model.total;
			p[7].Value=model.price;
			// totalp is sent as the model holds it; nothing here derives it from total and price.
			p[8].Value=model.totalp;
			p[9].Value=model.jbr;
			p[10].Value=model.jtime;
			return this.opeate.ExcuteNonQuery(CommandType.StoredProcedure,"proc_insertjsdata",p);
		
		}

		//修改数据
		public int updateData(RTimetable model)
		{
			SqlParameter[] p=
				{
					new SqlParameter("@num",SqlDbType.Char,20),
					new SqlParameter("@kname",SqlDbType.Char,20),
					new SqlParameter("@partment",SqlDbType.Char,20),
					new SqlParameter("@kdatetime",SqlDbType.Char,20),
					new SqlParameter("@timesw",SqlDbType.DateTime),
					new SqlParameter("@timexw",SqlDbType.DateTime),
					new SqlParameter("@total",SqlDbType.Int),
					new SqlParameter("@price",SqlDbType.Decimal,9),
					new SqlParameter("@totalp",SqlDbType.Decimal,9),
					new SqlParameter("@jbr",SqlDbType.Char,20),
					new SqlParameter("@jtime",SqlDbType.Char,20)
				};
			// Indices match the list above one for one, so p[4] is @timesw. A change to the
			// parameter list made here and not in addData would leave the two procedures fed
			// differently.
			p[0].Value=model.num;
			p[1].Value=model.kname;
			p[2].Value=model.partment;
			p[3].Value=model.kdatetime;
			p[4].Value=model.timesw;
			p[5].Value=model.timexw;
			p[6].Value=model.total;
			p[7].Value=model.price;
			p[8].Value=model.totalp;
			p[9].Value=model.jbr;
			p[10].Value=model.jtime;
			return this.opeate.ExcuteNonQuery(CommandType.StoredProcedure,"proc_updatejsdata",p);
		}

	}
}
