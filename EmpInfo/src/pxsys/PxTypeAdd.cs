/*
 * Adds rows to, or updates one row of, the EmpPxTypetable table of training categories, depending
 * on the action string passed to the constructor. The constructor seeds a parent list with a "请选择"
 * row whose Num is "0". SetForm loads every category into that list, first inserting four default
 * top-level categories when the table is empty, and binds it to the parent combo box. Each parent
 * selection derives the next hierarchical ClassId into Bz and the level into Lj, which the save
 * handlers copy into the shared model before calling dal.Add or dal.Update. After a successful
 * edit the form stores a query in strsql and raises accept before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using OperateSQL;
using System.Data;
using Common;

namespace EmpInfo.pxsys
{
    /// <summary>
    /// 培训分类添加
    /// </summary>
    public class PxTypeAdd : Form
    {
          #region 变量定义


        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox rtxtMemo;
        private System.Windows.Forms.ComboBox cobParent;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnGoon;
        /// <summary>
        /// Assigned only after a successful update, just before accept is raised; it selects the
        /// edited row by Num with Chinese column aliases, for accept subscribers to read.
        /// </summary>
        public string strsql;

        
         /// <summary>
     /// 必需的设计器变量。
     /// </summary>
        private System.ComponentModel.IContainer components = null;
      
        /// <summary>
        /// Runs the SQL strings built in this form; GetDtBySql returns a table and GetVal a single
        /// value as a string.
        /// </summary>
        OpSqlAction osa = new OpSqlAction();
        /// <summary>
        /// One model instance is reused for every insert and update, including the default seeding
        /// in SetForm, so each save assigns all six fields before calling dal.
        /// </summary>
        MenberClass.EmpPxTypetable model = new MenberClass.EmpPxTypetable();//定义表EmpPxTypetable的对象model
        OperateSQL.EmpPxTypetable dal = new OperateSQL.EmpPxTypetable();//定义表EmpPxTypetable的对象dal
        /// <summary>
        /// Compared against "add" and "edt"; any other value still gets the add layout from
        /// SetForm, but btnOk then saves nothing after validation.
        /// </summary>
        private string action ="";//确定打开窗体分两种：增加和修改
        private string number = "";//打开窗体时传入的编号
        /// <summary>
        /// Backing list for cobParent: row 0 is the "请选择" placeholder with Num "0", followed by
        /// every category read in SetForm.
        /// </summary>
        DataTable pnt = new DataTable();
        DataColumn col1 = new DataColumn("TypeName", typeof(string));//添加表中的列名Typename
        DataColumn col2 = new DataColumn("Num", typeof(string));//添加表中的列名Num
        /// <summary>
        /// Next ClassId computed by cobParent_SelectedIndexChanged, or the stored ClassId in edit
        /// mode; copied to model.ClassId on save.
        /// </summary>
        private string Bz="";//声明变量Bz，用于后面存储Bz的值进去。
        /// <summary>
        /// ClassLevel kept as text and set alongside Bz by the selection handler; LoadEdit does not
        /// set it.
        /// </summary>
        private string Lj="";//声明变量Lj，用于后面存储Lj的值进去。
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PxTypeAdd));
            this.btnGoon = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rtxtMemo = new System.Windows.Forms.RichTextBox();
            this.cobParent = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGoon
            // 
            this.btnGoon.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoon.Location = new System.Drawing.Point(71, 313);
            this.btnGoon.Name = "btnGoon";
            this.btnGoon.Size = new System.Drawing.Size(75, 23);
            this.btnGoon.TabIndex = 2;
            this.btnGoon.Text = "保存并继续";
            this.btnGoon.UseVisualStyleBackColor = false;
            this.btnGoon.Click += new System.EventHandler(this.btnGoon_Click);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.SystemColors.Control;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.Location = new System.Drawing.Point(291, 313);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(51, 23);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "取  消";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(194, 313);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(51, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnNo);
            this.panel2.Controls.Add(this.btnGoon);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Controls.Add(this.rtxtMemo);
            this.panel2.Controls.Add(this.cobParent);
            this.panel2.Controls.Add(this.txtName);
            this.panel2.Controls.Add(this.txtNum);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 355);
            this.panel2.TabIndex = 1;
            // 
            // rtxtMemo
            // 
            this.rtxtMemo.Location = new System.Drawing.Point(113, 124);
            this.rtxtMemo.Name = "rtxtMemo";
            this.rtxtMemo.Size = new System.Drawing.Size(229, 164);
            this.rtxtMemo.TabIndex = 8;
            this.rtxtMemo.Text = "";
            // 
            // cobParent
            // 
            this.cobParent.FormattingEnabled = true;
            this.cobParent.Location = new System.Drawing.Point(113, 84);
            this.cobParent.Name = "cobParent";
            this.cobParent.Size = new System.Drawing.Size(154, 20);
            this.cobParent.TabIndex = 7;
            this.cobParent.SelectedIndexChanged += new System.EventHandler(this.cobParent_SelectedIndexChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(113, 49);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(154, 21);
            this.txtName.TabIndex = 6;
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(113, 13);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(154, 21);
            this.txtNum.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "分类编号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(54, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "所属分类";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备注";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "分类名称";
            // 
            // PxTypeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(372, 355);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PxTypeAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "培训分类添加";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public PxTypeAdd (string act, string num)
        {
            // The Icon constructor reads this path relative to the current working directory;
            // InitializeComponent then assigns the icon from resources over it.
            this.Icon = new System.Drawing.Icon("image/项目2.ico");
            InitializeComponent();
            // The placeholder row is added before SetForm appends table rows, so it sits at index
            // 0 and its Num "0" becomes ParentNum for top-level categories, matching the
            // ParentNum='0' query in the selection handler.
            pnt.Columns.Add(col1);//把列名Typename加到DataTable（pnt）中去
            pnt.Columns.Add(col2);//把列名Num 加到DataTable（pnt）中去
            DataRow dr1 = pnt.NewRow();//创建DataTable（pnt）的新行
            dr1["TypeName"] = "请选择";//给新行的Typename赋值为“请选择”
            dr1["Num"] = "0";//给新行的Num赋值为“0”
            pnt.Rows.Add(dr1);//把新行添加到DataTable（pnt）的最后一行
            // Stored before SetForm because the seeding branch and its recursive call read the
            // action and number fields rather than only the parameters.
            action=act;//点击增加按钮的时候act的值是add
            number = num;//保存传入的编号
            SetForm(action, num);//调用SetForm（）方法
           
        }
        /// <summary>
        ///SetForm（）方法，用来根据不同的条件给造型字段赋值显示
        /// </summary>
        private void SetForm(string cz, string bh)
        {
            TopMost = true;
            // Categories of every level are loaded, so any existing category can be chosen as a
            // parent.
            DataTable dt = osa.GetDtBySql("select TypeName,Num from EmpPxTypetable");//把EmpPxTypetable表作为DataTable的数据源。
            if (dt.Rows.Count > 0)//当(dt)中数据条数大于0；
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = pnt.NewRow();//创建了DataTable（pnt）的新行
                    dr["TypeName"] = dt.Rows[i]["TypeName"];//把dt中当前行的TypeName的值付给pnt中新行的TypeName；
                    dr["Num"] = dt.Rows[i]["Num"];//把dt中当前行的Num的值付给pnt中新行的Num；
                    pnt.Rows.Add(dr);//当前DataTable（pnt）添加新行dr；
                }
            }
            else//没有数据  为空时；
            {
                //默认写入四个培训分类                 
                     //按默认的顺序依次添加进四个分类
                DataTable dt1 = GetTypeData();//声明了一datatable；并给该数据行赋值。
                // With an empty table, the four rows from GetTypeData become top-level categories
                // at level 1 with parent "0"; they are inserted only when action is "add".
                int added = 0;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    model.Num = Util.GetOrderId();//生成分类编号。
                    model.TypeName = dt1.Rows[i]["Name"].ToString();//给培训分类的名称赋值；
                    model.Description = dt1.Rows[i]["Des"].ToString(); ;//给描述项赋值；
                    // Example: i = 0 gives "002" and i = 3 gives "005", the same three-digit
                    // top-level format the selection handler produces.
                    model.ClassId = "00" + (i + 2).ToString();//给ClassId赋值；
                    model.ClassLevel = 1;//给ClassLevel赋值为“1”.
                    model.ParentNum = "0";//给ParentNum赋值为“0”；
                    if (action.Equals("add"))//当点击添加按钮时
                    {
                        added += dal.Add(model);//把培训分类信息添加到数据源数据EmpPxTypetable；
                    }
                }

                // The recursive call finds rows this time, so it appends the new categories to pnt
                // without seeding again; the outer call then still runs the binding below. With
                // nothing inserted, pnt holds only the placeholder.
                if (added > 0)
                {
                    SetForm(action, number);//再次调用SetForm（）方法；
                }
            }
            // Binding the view and setting ValueMember can raise SelectedIndexChanged, which
            // computes Bz and Lj for the placeholder before the user picks anything.
            cobParent.DataSource = pnt.DefaultView;//把datatable做为界面上下拉列表的数据源
            cobParent.DisplayMember = "TypeName";//给控件设置显示的值
            cobParent.ValueMember = "Num";//把控件设置为以num方式显示。
            // Edit mode needs both "edt" and a non-empty number; "edt" with an empty number falls
            // through to the add layout.
            if (!string.IsNullOrEmpty(bh) && cz.Equals("edt"))//点击修改时
            {
                LoadEdit(bh);//装载数据填充文本框的值
            }
            else//点击添加时
            {
                btnGoon.Visible=true;//保存并继续按钮可见
                // Util.GetOrderId also supplies Num for the seeded rows and after each
                // save-and-continue.
                string n = Util.GetOrderId();//生成一个16位的编号
                txtNum.Text=n.ToString();//把n的值显示在Num的文本框上。
            }
        }
        /// <summary>
        /// 点击修改时，验证表里面是否与Num对应的数据，如果有把信息显示在文本框中
        /// </summary>
        private void LoadEdit(string bh)
        {
             // Finds the parent's name through a subquery on ParentNum; single quotes in bh are
             // doubled before concatenation.
             string parentname=osa.GetVal("select TypeName from EmpPxTypetable where Num in(select ParentNum from EmpPxTypetable where Num='"+bh.Replace("'", "''")+"')");
            DataTable dt = osa.GetDtBySql("select ParentNum,TypeName,ClassId,Description from EmpPxTypetable where Num='" + bh.Replace("'", "''") + "'");
            // Rows[0] requires that a row with Num bh exists.
            txtName.Text = dt.Rows[0]["TypeName"].ToString();
            // Assigning the text selects the combo item with that name; if that changes the
            // selection, the handler recomputes Bz and Lj, and the assignment of Bz below restores
            // the stored ClassId.
            cobParent.Text  = parentname;
            Bz = dt.Rows[0]["ClassId"].ToString();
            rtxtMemo.Text = dt.Rows[0]["Description"].ToString();
            txtNum.Text = bh;
            txtNum.Enabled = false;
            // Hidden because btnGoon always inserts.
            btnGoon.Visible = false;
        }
        /// <summary>
        /// 处理取消事件
        /// </summary>
        private void btnNo_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 定义委托
        /// </summary>
        public event EventHandler accept;
        /// <summary>
        /// 点击保存
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Only empty text is rejected; a name of spaces passes here and is trimmed to empty
            // below.
            if (string.IsNullOrEmpty(txtName.Text.ToString()))//txtname.text为空时
            {
                MessageBox.Show("分类名称不能为空!", "验证提示");//名称不能为空弹出的提示框。
            }
            else
            {
                model.Num = txtNum.Text.ToString().Trim();//给num赋值
                model.TypeName = txtName.Text.ToString().Trim();//给培训分类的名称赋值
                model.Description = rtxtMemo.Text.ToString().Trim();//给描述赋值
                model.ClassId = Bz ;//把存放Bz的值，付给了ClassId.
                model.ClassLevel = Util.ConvertStringToInt(Lj);//把存放Lj的值传给了ClassLevel.
                // With the placeholder selected this is "0", saving the category at top level.
                model.ParentNum = cobParent.SelectedValue.ToString();//获取下拉列表中的值。

                // The add and edt checks are separate ifs; a successful add closes the form
                // without raising accept.
                if (action.Equals("add"))//点击添加按钮时
                {
                    int result = dal.Add(model);//添加数据，返回受影响的行数。
                    if (result > 0)//受影响的行数。
                    {
                      
                        MessageBox.Show("添加成功!", "添加提示");//添加成功后给出的提示框。
                        Close();//关闭当前窗体
                    }
                    else
                    {
                        MessageBox.Show("添加失败!", "添加提示");//添加失败后给出的提示框。
                    }
                }
                if (action.Equals("edt"))//点击修改按钮时
                {
                    int result = dal.Update(model);//修改数据，返回受影响的行数。
                    if (result > 0)//受影响的行数。
                    {
                        MessageBox.Show("修改成功!", "修改提示");//修改成功后给出的提示框。

                        //将结果传递到上一个窗体
                        strsql = "select Num as 分类编号,ParentNum as 父类编号,TypeName as 分类名称,ClassLevel as 分类等级,Description as 描述 from EmpPxTypetable where Num='" + txtNum.Text.ToString().Replace("'", "''") + "'";
                        if (accept != null)
                        {
                            // Raised before Close, while strsql and the form are still available
                            // to handlers.
                            accept(this, System.EventArgs.Empty);
                        }
                        Close();//关闭当前窗口
                    }
                    else
                    {
                        MessageBox.Show("修改失败!", "修改提示");//修改失败后给出的提示框。
                    }
                    
                }
            }
        }
         /// <summary>
        /// 点击保存并继续，可以添加小类
        /// </summary>
        private void btnGoon_Click(object sender, System.EventArgs e)
        {
            // Unlike btnOk this always inserts, whatever the action; the button is only visible in
            // the add layout.
            if (string.IsNullOrEmpty(txtName.Text.ToString()))//txtname.text为空时
            {
                MessageBox.Show("分类名称项不能为空!", "验证提示");//提示框
            }
            else
            {
                model.Num = txtNum.Text.ToString().Trim();//给num赋值
                model.TypeName = txtName.Text.ToString().Trim();//给培训分类的名称赋值
                model.Description = rtxtMemo.Text.ToString().Trim();//给描述项赋值
                model.ClassId = Bz;//把存放Bz的值，付给了ClassId.
                model.ClassLevel = Util.ConvertStringToInt(Lj);//把存放Lj的值传给了ClassLevel.
                model.ParentNum = cobParent.SelectedValue.ToString();//获取下拉列表中的值。
                int result = dal.Add(model);//添加数据，返回受影响的行数。
                if (result > 0)//受影响的行数。
                {
                    MessageBox.Show("添加成功!", "添加提示");//添加附属分类成功后给出的提示框。
                    // A new Num is generated for the next entry. The parent selection is kept, and
                    // Bz and Lj are recomputed for it.
                    txtNum.Text =Util.GetOrderId();//生成16位的编号
                    cobParent_SelectedIndexChanged(cobParent, System.EventArgs.Empty);
                    txtName.Text = "";//把TXname 置为空
                    rtxtMemo.Text = "";//把rtxtMemo 置为空
                }
                else
                {
                    MessageBox.Show("添加失败!", "添加提示");//添加附属分类失败后给出的提示框。
                }
            }
        }
        /// <summary>
        /// 组合下拉列表选中项改变事件：重新获得编号
        /// </summary>
        private void cobParent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // This local hides the public strsql field, so building the child query here never
            // changes the value published to accept handlers.
            string strsql = "";//声明strsql变量。
            string parentname = cobParent.Text.ToString();//获取下拉列表中的值。

            // The placeholder is recognised by its display text, not by its Num.
            if (parentname.Equals("请选择"))//当组合下拉列表选中项是请选择时
            {
                string parentNum = "0";//定义parentNum 的值为“0”
                // Highest top-level ClassId; an empty string is treated as no top-level rows yet.
                string clsid=osa.GetVal("select Max(ClassId) from EmpPxTypetable where ParentNum ='" + parentNum + "'");//根据父类编号获取小类中的最大编号
                if (clsid!="")//当父类编号不为空时
                {
                    int maxid = Convert.ToInt32(clsid);//获取数据库中父类编号的值
                    //计算一个新的小类id
                    Lj = "1";
                    // Pads to three digits: max 5 gives "006", 9 gives "010", 42 gives "043", 99
                    // gives "100". The three ranges do not overlap, so exactly one assignment
                    // applies.
                    if (maxid < 9)//当父类编号的值小于“9”
                    {
                        string nextclsid = "00" + (maxid + 1).ToString();//重新获得编号
                        Bz = nextclsid;//把获得的编号赋给了Bz
                    }
                    if(maxid>=9 && maxid <99)//父类编号不小于“9”小于“99”
                    {

                        Bz  = "0"+Convert.ToString(Convert.ToInt32(maxid + 1));
                    }
                    if (maxid >= 99)//父类编号不小于“99”
                    {
                        
                        Bz = Convert.ToString(Convert.ToInt32(maxid + 1));
                    }
                }
                else//当父类编号为空时。
                {
                    // The first top-level ClassId is "001" at level 1.
                    Bz  = "001";//把001值赋给Bz
                    Lj = "1";
                }

            }
            else//组合下拉列表选中项不是请选择时
            {
                string parentnum = cobParent.SelectedValue.ToString();//获取组合下拉列表选中项的父类编号
                // Highest last three characters among the siblings' ClassIds; as text this orders
                // correctly while every suffix has three digits.
                string clsid = osa.GetVal("select Max(right(ClassId,3)) as clsid from EmpPxTypetable where ParentNum='" + parentnum.Replace("'", "''") + "'");//想法获得分类编号中后三位最大值
                //根据父类编号获取小类中的最大编号
                strsql = "select left(ClassId,len(ClassId)-3) as pcsid,ClassLevel from EmpPxTypetable where ParentNum='" + parentnum.Replace("'", "''") + "'";//左侧截取类编号去掉后三位的部分
                DataTable dt=osa.GetDtBySql(strsql);//先让父类编号变成小类id的格式
                if (dt.Rows.Count > 0)
                {
                   
                    // The prefix and level come from the first existing child. The code relies on
                    // all children of one parent sharing the same prefix before the last three
                    // characters and the same ClassLevel.
                    string nextpcsid = dt.Rows[0]["pcsid"].ToString();//获取编号去掉后三位的前缀
                    // Example: children "002001" and "002004" give prefix "002" and max 4, so Bz
                    // becomes "002005" and Lj the children's level.
                    int maxid = Convert.ToInt32(clsid);//获取父类编号后三位的最大值
                    Lj = dt.Rows[0]["ClassLevel"].ToString();//获取类ClassLevel的值

                    if (maxid < 9)//当父类编号的值小于“09”
                    {
                        Bz = nextpcsid +"00" +Convert.ToInt32(maxid + 1);//重新获得编号
                    }
                    if(maxid>=9 && maxid <99)
                    {

                         Bz = nextpcsid + "0" + Convert.ToInt32(maxid + 1);
                    }
                    if (maxid >= 99)
                    {

                        Bz = nextpcsid + Convert.ToInt32(maxid + 1);
                    }

                }
                else
                {

                    // With no children yet, the first child's ClassId is the parent's ClassId plus
                    // "001" and its level is one more than the parent's: parent "003" at level 1
                    // gives "003001" at level 2.
                    DataTable dt1 = osa.GetDtBySql("select ClassId,ClassLevel from EmpPxTypetable where Num='" + parentnum.Replace("'", "''") + "'");
                    // If the parent row is not found, Bz and Lj keep their previous values.
                    if (dt1.Rows.Count > 0)//当查询所得的数据有数据时
                    {
                        Bz = dt1.Rows[0]["ClassId"].ToString() + "001";//取数据源中的编号
                        Lj = Convert.ToString(Convert.ToInt32(Util.ConvertStringToInt(dt1.Rows[0]["ClassLevel"].ToString()) + 1));
                    }
                }
            }
         }
        /// <summary>
        /// 创建四种固定类型的数据表dt1
        /// </summary>
        private DataTable GetTypeData()
        {
            // Returns four rows with Name and Des columns; their order fixes which one gets
            // ClassId "002" through "005" in SetForm.
            DataTable dt1=new DataTable();//声明了一张数据表dt1
            DataColumn col3 = new DataColumn("Name", typeof(string));//声明一列 名 是 Name
            DataColumn col4 = new DataColumn("Des", typeof(string));//声明一列 名 是 Des
            dt1.Columns.Add(col3);//把初始化的列Name 添加到dt1中
            dt1.Columns.Add(col4);//把初始化的列Des 添加到dt1中
            DataRow dr1 = dt1.NewRow();//这是针对dt1的新行
            dr1["Name"] = "公开课";//给培训分类的名称赋值
            dr1["Des"] = "是让员工到企业外面参与一些相关的讲师开办的公开培训课程";//给描述赋值
            dt1.Rows.Add(dr1);//把新行添加到了dt1 的最后一行

            DataRow dr2 = dt1.NewRow();//这是针对dt1的新行
            dr2["Name"] = "企业内训";//给培训分类的名称赋值
            dr2["Des"] = "是企业邀请相关讲师到企业进行调研，针对性的对企业员工进行培训，这是全面的内部培训，一般不对外公开";//给描述赋值
            dt1.Rows.Add(dr2);//把新行添加到了dt1 的最后一行

            DataRow dr3= dt1.NewRow();//这是针对dt1的新行
            dr3["Name"] = "员工技能培训";//给培训分类的名称赋值
            dr3["Des"] = "是企业针对岗位的需求，对员工进行的岗位能力培训。";//给描述赋值
            dt1.Rows.Add(dr3);//把新行添加到了dt1 的最后一行

            DataRow dr4 = dt1.NewRow();//这是针对dt1的新行
            dr4["Name"] = "员工素质培训";//给培训分类的名称赋值
            dr4["Des"] = "是企业对员工素质方面的要求，主要有心理素质、个人工作态度、工作习惯等的素质培训。";//给描述赋值
            dt1.Rows.Add(dr4);//把新行添加到了dt1 的最后一行
            return dt1;//返回dt1中的数据。

        }
    }
}
