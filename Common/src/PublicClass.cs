/*
 * Fills WinForms controls from the database and turns a selected tree node into an employee query.
 * BindTreeView builds a company-to-department tree and TreeViewcp an evaluation-table-to-question
 * tree, each with one query for the parent list plus one query per parent. ReturnStr reads a
 * clicked node from the company tree, checks ManageRole.strinfo, and returns a SELECT statement;
 * for departments it uses get_num to find the department's number. Every GetDay query goes through
 * the shared connection with tname as its second argument, and text values pass through
 * Util.SqlEscape before being placed between quotes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MenberClass;
namespace Common
{
    /// <summary>
    /// 我的公共类
    /// </summary>
    public class PublicClass
    {
        /// <summary>
        /// This one connection object serves every GetDay query in the class.
        /// </summary>
        DataConnection.Connection con = new DataConnection.Connection();
        OperateSQL.epeooperate get = new OperateSQL.epeooperate();
        /// <summary>
        /// Passed as the second argument of every GetDay call, whichever table the query actually
        /// reads.
        /// </summary>
        String tname = "Parttable";
        /// <summary>
        /// Overwritten by ChangePic with the control it receives. BindTreeView and TreeViewcp use
        /// their own parameters, which hide this field and myImgList.
        /// </summary>
        TreeView tv = new TreeView();
        ImageList myImgList = new ImageList();
        #region   绑定树形菜单
        /// <summary>    
        /// 绑定树形菜单    
        /// </summary>    
        public void BindTreeView(TreeView tv, ImageList imagelist)
        {
            // Grouping by Ecompany yields each company once. Its departments are then read with a
            // second query per company, so n companies cost n + 1 queries.
            string sql = "select Ecompany from Epeotable group by Ecompany";
            DataSet ds = con.GetDay(sql, tname);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    TreeNode tn1 = new TreeNode();
                    // Name and Text both hold the trimmed company text, which is the value
                    // ReturnStr later reads back as the company.
                    tn1.Name = ds.Tables[0].Rows[i]["Ecompany"].ToString().Trim();
                    tn1.Text = ds.Tables[0].Rows[i]["Ecompany"].ToString().Trim();
                    // Nodes are added to whatever tv already holds, and the tree is not cleared in
                    // this method.
                    tv.Nodes.Add(tn1);
                    string str = "select Epartm from Epeotable where Ecompany='" + Util.SqlEscape(tn1.Text) + "' group by Epartm";
                    DataSet da = con.GetDay(str,tname);
                    if (da.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in da.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Name = dr[0].ToString().Trim();
                            tn.Text = dr[0].ToString().Trim();
                            // Department nodes get state image 0, while the loop below gives only
                            // the top-level company nodes ImageIndex 0.
                            tn.StateImageIndex = 0;
                            tn1.Nodes.Add(tn);
                        }
                    }

                }
                tv.ImageList = imagelist;
                // Only top-level nodes are changed here, and child nodes keep their default image
                // index.
                for (int i = 0; i <tv.Nodes.Count; i++)
                {
                    tv.Nodes[i].ImageIndex = 0;
                }
            }
        }
        #endregion

        #region 绑定树形菜单到测评处
        /// <summary>
        /// 绑定树形菜单到测评处
        /// </summary>
        public void TreeViewcp(TreeView tv, ImageList myImgList)
        {
            // num links each evaluation table to its questions in CptiTable. It is used only for
            // that lookup and is not shown in the tree.
            string sql = "select num, cepingtable from CpbhTable";
            DataSet ds = con.GetDay(sql, tname);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string name = ds.Tables[0].Rows[i]["num"].ToString().Trim();
                    TreeNode tn1 = new TreeNode();
                    tn1.Name = ds.Tables[0].Rows[i]["cepingtable"].ToString().Trim();
                    tn1.Text = ds.Tables[0].Rows[i]["cepingtable"].ToString().Trim();
                    tv.Nodes.Add(tn1);
                    // The filter uses this row's num, not the node text, so questions are matched
                    // by number.
                    string str = "select cpti from CptiTable where num='" + Util.SqlEscape(name) + "'";
                    DataSet da = con.GetDay(str, tname);
                    if (da.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in da.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            // Question text is used untrimmed, unlike the department names in
                            // BindTreeView.
                            tn.Name = dr[0].ToString();
                            tn.Text = dr[0].ToString();
                            tn1.Nodes.Add(tn);
                        }
                    }

                }
                tv.ImageList = myImgList;
                for (int i = 0; i < tv.Nodes.Count; i++)
                {
                    tv.Nodes[i].ImageIndex = 0;
                }

            }
        }
        #endregion

        #region  树形菜单中单机节点时更换图像
        /// <summary>
        /// 树形菜单中单机节点时更换图像
        /// </summary>
        public void ChangePic(object obj1, object obj2)
        {
            // Both casts throw InvalidCastException for any other object type. The cast results
            // remain in the tv and myImgList fields after the call.
            tv = (TreeView)obj1;
            myImgList = (ImageList)obj2;
            tv.ImageList = myImgList;
            // Only top-level nodes are visited: a checked node gets image 1 and any other node
            // gets image 0.
            for (int i = 0; i < tv.Nodes.Count; i++)
            {
                if (tv.Nodes[i].Checked)
                {
                    tv.Nodes[i].ImageIndex = 1;
                }
                else
                {
                    tv.Nodes[i].ImageIndex = 0;
                }
            }

        }
        #endregion

        #region  获取点击的树节点名字
        /// <summary>
        /// 获取点击的树节点名字
        /// </summary>
        public string ReturnStr(TreeNode Node)
        {
            // The SQL to return. It stays empty when the access check fails, after the message has
            // been shown.
            string str = "";
            string firstname = "";
            string secondname = "";
            string secondnum = "";
            // n records which query to build: 1 filters by company, 2 by company and department.
            int n = 1;
            if (Node == null)
            {
                // A null node returns null, which callers can tell apart from the empty string
                // returned on refused access.
                return null;
            }
            if (Node.Parent != null) //判断当node不是顶层节点
            {
                TreeNode objparent = Node.Parent;
                firstname = objparent.Text.Trim();
                // A child counts as a department only when it has no children of its own. A child
                // that has children keeps n = 1 and queries by its parent's text as the company.
                // In BindTreeView's two-level tree, every second-level node has no children, so
                // clicking one gives n = 2.
                if (Node.Nodes.Count == 0)
                {
                    secondname = Node.Text.Trim();
                    secondnum = get_num(secondname);
                    n = 2;
                }
            }
            else
            {
                firstname = Node.Text.Trim();
            }
            if (n == 1)
            {
                // Company-level access requires firstname in strinfo. The query then lists every
                // employee of that company.
                if (MenberClass.ManageRole.strinfo.Contains(firstname))
                {
                    str = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间," +
                        "Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Ecompany='" + Util.SqlEscape(firstname) + "'";

                }
                else
                {
                    MessageBox.Show("你所在权限不够，无法访问信息", "提示");
                }
            }
            else
            {
                // Both the department's num and the company name must appear in strinfo. If
                // get_num finds no row, it returns "", and access is refused.
                if (secondnum != "" && MenberClass.ManageRole.strinfo.Contains(secondnum) && MenberClass.ManageRole.strinfo.Contains(firstname))
                {
                    str = "select Gonghao as 工号,Ename as 姓名,Epartm as 部门,Esex as 性别,Exjd as 现居地,Ehtele as 电话,Etelep as 手机,Ghtks 入职时间," +
                        "Gbmgw as 部门岗位,Ggwjb as 岗位级别,Gjszc as 技术职称,Gygzt as 员工状态 from Epeotable where Epartm='" + Util.SqlEscape(secondname) + "' and Ecompany='" + Util.SqlEscape(firstname) + "'";
                }
                else
                {
                    MessageBox.Show("你所在权限不够，无法访问信息", "提示");
                }
            }
            return str;
        }
        #endregion

        #region  从第二级树节点中获取Num
        /// <summary>
        /// 从第二级树节点中获取Num
        /// </summary>
        public string get_num(string Nodename)
        {
            string str = "";
            // Looks up by department name alone, so when the same name appears in several rows,
            // the first returned row decides.
            string sql = "select num from Parttable where Part='" + Util.SqlEscape(Nodename) + "'";
            DataSet ds = con.GetDay(sql, tname);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row's num is used, trimmed.
                str = ds.Tables[0].Rows[0]["num"].ToString().Trim();
            }
            return str;

        }
        #endregion

        /// <summary>
        /// 获取公司名称
        /// </summary>
        public void GetComName(ComboBox com)
        {
            string sql = "select strname from Agetable";
            // The items are cleared first, so repeated calls do not duplicate entries. Each reader
            // row then adds its first column as text.
            com.Items.Clear();
            SqlDataReader result = get.GetGxinfo( sql);
            while (result.Read())
            {
                com.Items.Add(result[0].ToString());
            }
            // Close releases the reader after every row has been read.
            result.Close();
        }

        /// <summary>
        /// 获取计薪方式
        /// </summary>
        public void GetComBox(ComboBox com)
        {
            com.Items.Clear();
            // Follows the same pattern as GetComName, using the reader supplied by get.GetComBox.
            SqlDataReader result = get.GetComBox();
            while (result.Read())
            {
                com.Items.Add(result[0].ToString());
            }
            result.Close();
        }
    }
}
