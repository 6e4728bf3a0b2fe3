using System.Data;
using Common;

namespace Insight_cs.WebCharts
{
    /// <summary>
    /// 权限号：岗位级别和登录角色换算成数字
    /// </summary>
    public class ReturnForm
    {
        /// <summary>
        /// 岗位级别的序号（员工 0 … CEO 5），未选择时为 0
        /// </summary>
        public int GerSelectIndex(int selectedIndex)
        {
            return selectedIndex < 0 ? 0 : selectedIndex;
        }

        /// <summary>
        /// 登录角色的权限号：角色在 Util.RoleList 中的序号（普通职位 0，部门主管 1，高级职位 2，系统管理员 3），
        /// 其他为 0；proc_selectepeo 列出 qxnum 不大于它的员工
        /// </summary>
        public int Returnqxnum(string role)
        {
            DataTable dt = Util.RoleList("系统管理员");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["Role"].ToString() == role)
                {
                    return i;
                }
            }
            return 0;
        }
    }
}
