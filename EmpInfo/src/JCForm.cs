/*
 * Edits one reward or penalty record for an employee. The constructor fills the company and
 * department lists and, when str is non-null, loads a record through GetValues. Pressing Enter in
 * the number box clears the fields and loads the record by number alone, or, if there is none, the
 * employee's basic details. Save copies the controls into the shared jctable and inserts it,
 * zeroing the fields of the type that is not selected. Update requires a penalty amount and sends
 * the result of GetData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using MenberClass;
using Common;
namespace EmpInfo
{
	/// <summary>
	/// JCForm 的摘要说明。
	/// </summary>
	public partial class JCForm : System.Windows.Forms.Form
	{

		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Save and update both write into this one instance. Fields a call does not set keep their
        /// earlier values, so an update after a save still carries the Jcname and Jcbm written by
        /// the save.
        /// </summary>
        MenberClass.JCtable jctable = new JCtable();
        OperateSQL.jcoperate jc = new OperateSQL.jcoperate();
        OperateSQL.epeooperate operate = new OperateSQL.epeooperate();
        Insight_cs.WebCharts.ReturnForm returnnum = new Insight_cs.WebCharts.ReturnForm();
        PublicClass p_class = new PublicClass();
        /// <summary>
        /// Both values are read once, when the form is built, so later changes to ManageRole are
        /// not seen here.
        /// </summary>
        string admin = ManageRole.name;
        string qxvalues = ManageRole.qianx;

		/// <summary>
		/// 构造函数
		/// </summary>
		public JCForm(string str,string strnum)
		{
            // This path is relative to the current directory, while the menu images below use
            // Application.StartupPath. The Icon constructor throws if the file is absent.
            this.Icon = new Icon("image/项目2.ico"); 
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            this.保存ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/save.bmp");
            this.更新ToolStripMenuItem.Image = Image.FromFile(Application.StartupPath + "/img/y_ico/edit.png");
			this.MaximizeBox = false;
            // The lists are filled before GetValues runs, because setting Text on these
            // DropDownList combo boxes only selects an entry already in their items.
            GetComBox();
            p_class.GetComName(com_com);
			//从查询修改页面返回时
			if(str != null)
			{
				GetValues(str,strnum);
			}
		}

        public void GetComBox()
        {
            p_class.GetComBox(jcbm);
        }

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{  
            // Index 0 is the first item, the reward type, so only the reward amount stays
            // editable. Any other index, including -1 when nothing is selected, enables the
            // penalty amount, revocation date and revocation reason.
            if (jclx.SelectedIndex == 0)
            {
                cfje.ReadOnly = true;
                cxrq.ReadOnly = true;
                cxyy.ReadOnly = true;
                jlje.ReadOnly = false;
            }
            else
            {
                jlje.ReadOnly = true;
                cfje.ReadOnly = false;
                cxrq.ReadOnly = false;
                cxyy.ReadOnly = false;
            }
		}

		public void GetValues(string str,string strnum)
        {
            DataSet ds = jc.SelectJctable(str, strnum);
            DataRow dr=null;
            // Rows[0] throws if the query returns no row. Unlike SelectJctable, most of these
            // values are not trimmed.
            dr = ds.Tables[0].Rows[0];
            jcgh.Text = dr[0].ToString().Trim();
            com_com.Text = dr[2].ToString().Trim();
            jcbm.Text = dr[3].ToString();
            jcname.Text = dr[1].ToString();
			jclx.Text = dr[4].ToString();
            jcjb.Text = dr[5].ToString();
            jczt.Text = dr[6].ToString();
            jlje.Text = dr[7].ToString();
            cfje.Text = dr[8].ToString();
            jcrq.Text = dr[9].ToString(); ;
            cxrq.Text = dr[10].ToString(); ;
            jcnr.Text = dr[11].ToString();
            jcyy.Text = dr[12].ToString();
            cxyy.Text = dr[13].ToString(); 
            pzbm.Text = dr[14].ToString();
            pzr.Text = dr[15].ToString();
		}

        public JCtable GetData(string time)
		{
			jctable.Jclx = jclx.Text.Trim();
			jctable.Jcjb = jcjb.Text.Trim();
			jctable.Jczt = jczt.Text.Trim();
			// Convert.ToDecimal throws a FormatException on empty or non-numeric text. Update
			// checks only cfje, so an empty jlje still throws here.
			jctable.Jcjlje = System.Convert.ToDecimal(jlje.Text.Trim());
			jctable.Jccfje = System.Convert.ToDecimal(cfje.Text.Trim());
			jctable.Jccxrq = cxrq.Text.Trim();
			jctable.Jcnr = jcnr.Text.Trim();
			jctable.Jcyy = jcyy.Text.Trim();
			jctable.Jccxyy = cxyy.Text.Trim();
            jctable.Jcom = com_com.Text;
			jctable.Jcpzbm = pzbm.Text.Trim();
			jctable.Jcpzr = pzr.Text.Trim();
			// Jtime and Jccxrq both take cxrq, while Jccfrq takes the time argument, which update
			// passes from jcrq.
			jctable.Jtime = cxrq.Text.Trim();
			jctable.Jccfrq = time;
			jctable.Jcnum = jcgh.Text.Trim();
			return jctable;
		}

		private void jcgh_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// NullInfo leaves jcgh alone, so the typed number survives to be used as the
				// lookup key.
				this.NullInfo();
				string strnum = this.jcgh.Text.Trim();
				SelectJctable(strnum);
			}
		}
        public void SelectJctable(string strnum)
        {
            DataSet ds = null;
            // Passing "" as the second argument looks up by number alone. The count is checked on
            // Tables[0], but the row is read from the table named "Jctable".
            ds = jc.SelectJctable(strnum, "");
            DataRow dr = null;
            if (ds.Tables[0].Rows.Count > 0)
            {
                dr = ds.Tables["Jctable"].Rows[0];
                jcgh.Text = dr[0].ToString().Trim();
                jcname.Text = dr[1].ToString().Trim();
                com_com.Text = dr[2].ToString().Trim();
                jcbm.Text = dr[3].ToString().Trim();
                jclx.Text = dr[4].ToString().Trim();
                jcjb.Text = dr[5].ToString().Trim();
                jczt.Text = dr[6].ToString().Trim();
                jlje.Text = dr[7].ToString();
                cfje.Text = dr[8].ToString().Trim();
                jcrq.Text = dr[9].ToString().Trim(); ;
                cxrq.Text = dr[10].ToString().Trim(); ;
                jcnr.Text = dr[11].ToString().Trim();
                jcyy.Text = dr[12].ToString().Trim();
                cxyy.Text = dr[13].ToString().Trim();
                pzbm.Text = dr[14].ToString().Trim();
                pzr.Text = dr[15].ToString().Trim();

            }
            else
            {
                DataSet ds_m = new DataSet();
                // The employee table has a different column layout: 0 is the number, 2 the name, 4
                // the department and 5 the company. If this lookup also finds nothing, Rows[0]
                // throws.
                ds_m = operate.SelectDataRead(strnum);
                dr = ds_m.Tables["Epeotable"].Rows[0];
                jcgh.Text = dr[0].ToString().Trim();
                jcname.Text = dr[2].ToString().Trim();
                jcbm.Text = dr[4].ToString().Trim();
                com_com.Text = dr[5].ToString().Trim();
            }
        }

		public void NullInfo()
		{
			jcname.Text = "";
			jcbm.Text = "";
			jclx.Text = "";
			jcjb.Text = "";
			jczt.Text = "";
			jlje.Text ="";
			cfje.Text = "";
			jcrq.Text = "";
			cxrq.Text = "";
			jcnr.Text = "";
			jcyy.Text = "";
			cxyy.Text = "";
			pzbm.Text = "";
			pzr.Text = "";
		}

		private void 保存ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            jctable.Jcnum = jcgh.Text.Trim();
			jctable.Jcname = jcname.Text.Trim();
            jctable.Jcom = com_com.Text;
			jctable.Jcbm = jcbm.Text.Trim();
			jctable.Jclx = jclx.Text.Trim();
			jctable.Jcjb = jcjb.Text.Trim();
			jctable.Jczt = jczt.Text.Trim();
			// For example, a reward with jlje "500" stores Jcjlje 500, Jccfje 0, and "0" for the
			// revocation date and reason. A penalty stores a zero reward instead.
			if(jclx.SelectedIndex == 0)
			{
				jctable.Jcjlje = System.Convert.ToDecimal(jlje.Text.Trim());
				jctable.Jccfje = System.Convert.ToDecimal(0d);
				jctable.Jccxrq = "0";
				jctable.Jccxyy = "0";
			}
			else
			{
				jctable.Jcjlje = System.Convert.ToDecimal(0d);
				jctable.Jccfje = System.Convert.ToDecimal(cfje.Text.Trim());
				jctable.Jccxrq = cxrq.Text.Trim();
				jctable.Jccxyy = cxyy.Text.Trim();
			}
			jctable.Jccfrq = jcrq.Text.Trim();
			jctable.Jcnr = jcnr.Text.Trim();
			jctable.Jcyy = jcyy.Text.Trim();
			//获取批准部门
			jctable.Jcpzbm = pzbm.Text.Trim();
			jctable.Jcpzr = pzr.Text.Trim();
			//获取系统时间
			jctable.Jctime = System.Convert.ToDateTime(System.DateTime.Now).ToString("yyyy'-'MM'-'dd");
			int number = jc.InsertDataJctable(jctable);
			// Only a positive count returned by the insert counts as success.
			if(number>0)
			{
				MessageBox.Show("保存成功","提示信息");
			}
			else
			{
				MessageBox.Show("保存失败","提示信息");
			}
		}

		private void 返回ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void 更新ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Only the penalty amount is tested, and a reward record loaded from the database may
			// still hold a value in it.
			if(cfje.Text == "")
			{
				MessageBox.Show("员工奖惩不可为空!");
			}
			else
			{
				string time = jcrq.Text.Trim();
				int num = jc.UpdateJctable(this.GetData(time));
				if(num > 0)	
				{
					MessageBox.Show("更改成功","提示信息");
				}
				else
				{
					MessageBox.Show("更改失败","提示信息");
				}
			}
		}

		public int Getqxnum()
		{
			DataSet ds = new DataSet();
			DataRow dr=null;
			ds = operate.SelectDataRead(jcgh.Text.ToString().Trim());
			dr = ds.Tables["Epeotable"].Rows[0];
			// Column 56 of the employee row is converted to an int. This throws if the number has
			// no employee row or the value is not numeric.
			int qxv = System.Convert.ToInt32(dr[56]);
			return qxv;

		}
	}
}
