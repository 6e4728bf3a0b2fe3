using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
	/// <summary>
	/// EpeotableSQL 的摘要说明。
	/// </summary>
	class EpeotableSQL
	{
		/// <summary>
		/// Empty class with no members.
		/// </summary>
		public EpeotableSQL()
		{
		}
	}
}
