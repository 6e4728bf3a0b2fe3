using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;

namespace EmpInfo.gzsys
{
    /// <summary>
    /// 工资帐套设置:1新建,2修改,3复制(连同帐套的工资项目)
    /// </summary>
    public partial class GzztSet : Form
    {
        OpSqlAction osa = new OpSqlAction();
        OperateSQL.CntToConvertable dal = new OperateSQL.CntToConvertable();
        OperateSQL.Formulatable DAL = new OperateSQL.Formulatable();
        MenberClass.CntToConvertable model = new MenberClass.CntToConvertable();
        int act;
        /// <summary>
        /// 保存后的帐套列表(帐套编号,帐套名称),新的帐套在最后一行
        /// </summary>
        public DataTable dt;
        public event EventHandler accept;

        public GzztSet(string num, string name, int mode)
        {
            this.Icon = new Icon("image/项目2.ico");
            InitializeComponent();
            act = mode;
            InitForm(num, name);
        }

        private void InitForm(string num, string name)
        {
            this.TopMost = true;
            if (act == 2)
            {
                this.Text = "修改工资帐套";
                txtNum.Text = num;
                txtName.Text = name;
            }
            if (act == 3)
            {
                this.Text = "复制工资帐套";
                label3.Visible = true;
                comZt.Visible = true;
                DataTable zt = osa.GetDtBySql("select Num,Name from CntToConvertable order by Num asc");
                comZt.DataSource = zt;
                comZt.DisplayMember = "Name";
                comZt.ValueMember = "Num";
            }
        }

        //新建、复制:每次显示都取新编号,名称置空
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && act != 2)
            {
                txtNum.Text = GetNumber();
                txtName.Text = "";
            }
            base.OnVisibleChanged(e);
        }

        //生成编号
        public string GetNumber()
        {
            string num = "001";
            DataTable nt = osa.GetDtBySql("select Num from CntToConvertable order by Num asc");
            if (nt.Rows.Count > 0)
            {
                int val = Util.ConvertStringToInt(nt.Rows[nt.Rows.Count - 1][0].ToString().Trim());
                num = (val + 1).ToString();
                if (num.Length == 1)
                {
                    num = "00" + num;
                }
                if (num.Length == 2)
                {
                    num = "0" + num;
                }
            }
            return num;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string ztmc = txtName.Text.ToString().Trim();
            if (string.IsNullOrEmpty(ztmc))
            {
                MessageBox.Show("帐套名称不能为空!", "保存提示");
                return;
            }
            if (act == 3 && comZt.SelectedValue == null)
            {
                MessageBox.Show("请选择要复制的帐套!", "保存提示");
                return;
            }
            int rec = Util.ConvertStringToInt(DataConnection.Connection.SelectForDataTable("select count(*) from CntToConvertable where Name=@Name and Num<>@Num",
                new SqlParameter("@Name", ztmc), new SqlParameter("@Num", txtNum.Text.Trim())).Rows[0][0].ToString());
            if (rec > 0)
            {
                MessageBox.Show("该帐套名称已存在!", "保存提示");
                return;
            }
            model.Num = txtNum.Text.ToString().Trim();
            model.Name = ztmc;
            int result = act == 2 ? dal.Update(model) : dal.Add(model);
            if (result > 0)
            {
                if (act == 3)
                {
                    //复制原帐套的工资项目
                    DataTable xm = DataConnection.Connection.SelectForDataTable("select * from Formulatable where strnum=@strnum order by id asc", new SqlParameter("@strnum", comZt.SelectedValue.ToString()));
                    for (int i = 0; i < xm.Rows.Count; i++)
                    {
                        DataRow dr = xm.Rows[i];
                        MenberClass.Formulatable fm = new MenberClass.Formulatable();
                        //同一时刻生成的编号相同,后缀序号使其不重复
                        fm.num = Util.GetOrderId() + i.ToString("00");
                        fm.strnum = model.Num;
                        fm.strname = dr["strname"].ToString();
                        fm.strflag = dr["strflag"].ToString();
                        fm.strtype = dr["strtype"].ToString();
                        fm.strdcmdgs = Util.ConvertStringToInt(dr["strdcmdgs"].ToString());
                        fm.strSwtype = dr["strSwtype"].ToString();
                        fm.strchi = dr["strchi"].ToString();
                        fm.streng = dr["streng"].ToString();
                        fm.strcsz = Util.ConvertStringToDecimal(dr["strcsz"].ToString());
                        fm.visible = Util.ConvertStringToInt(dr["visible"].ToString());
                        DAL.Add(fm);
                    }
                }
                dt = osa.GetDtBySql("select Num as 帐套编号,Name as 帐套名称 from CntToConvertable order by Num asc");
                if (accept != null)
                {
                    accept(this, EventArgs.Empty);
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("工资帐套保存失败!", "保存提示");
            }
        }

        private void btnQx_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
