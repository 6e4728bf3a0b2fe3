using System.Data.SqlClient;
using DataConnection;
using MenberClass;

namespace OperateSQL
{
    /// <summary>
    /// 绘图的操作
    /// </summary>
    class GDIinsight
    {
    }
}
