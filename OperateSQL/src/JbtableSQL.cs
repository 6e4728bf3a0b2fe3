/*
 * Declares an empty internal class with no members or behaviour.
 */
using MenberClass;
using DataConnection;
using System.Data.SqlClient;
namespace OperateSQL
{
    class JbtableSQL
    {
    }
}
