/*
 * Keeps HR documents as DocInfotable rows, with the files copied into an HRfile folder under the
 * startup directory. Upload and update copy the chosen file there through CopyFile and store the
 * relative path it returns. Download joins the stored path back onto the startup directory and
 * copies the file to the location picked in the save dialog. The department combo is filled with
 * plain strings, and the duty combo is bound to a table with an extra leading row. BindDoc reloads
 * the grid after a successful upload or update.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OperateSQL;
using MenberClass;

namespace EmpInfo.yearsys
{
    /// <summary>
    /// 人力资源文档下载中心：上传、下载、更新人事文档（DocInfotable，文件存放在程序目录的 HRfile 下）
    /// </summary>
    public partial class HRDownFrm : Form
    {
        private OpSqlAction osa = new OpSqlAction();
        private OperateSQL.DocInfotable dal = new OperateSQL.DocInfotable();
        private string loginName = "";
        /// <summary>
        /// Base folder for the relative DocPath values stored in the table.
        /// </summary>
        private string server = Application.StartupPath;

        public HRDownFrm()
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(ManageRole.name))
            {
                loginName = ManageRole.name;
            }
            this.WindowState = FormWindowState.Maximized;
            // Removes the empty placeholder row, whose cells have no values, so a selection cannot
            // land on it.
            dgvDoc.AllowUserToAddRows = false;
            InitForm();
            BindDoc();
        }

        private void InitForm()
        {
            DataTable part = osa.GetDtBySql("select Part from Parttable");
            foreach (DataRow dr in part.Rows)
            {
                // Only text items are added, so PartName saves whatever the combo shows, including
                // typed text, since this combo is not a drop-down list.
                comPart.Items.Add(dr["Part"].ToString().Trim());
            }
            DataTable duty = osa.GetDtBySql("select Num,DutyName from EmpDutytable where DutySate=1");
            // The "全部职位" row has no Num and sits at index 0; UpFile treats that index as no duty.
            DataRow d = duty.NewRow();
            d["DutyName"] = "全部职位";
            duty.Rows.InsertAt(d, 0);
            comDuty.DataSource = duty;
            comDuty.DisplayMember = "DutyName";
            comDuty.ValueMember = "Num";
        }

        /// <summary>
        /// 绑定文档列表
        /// </summary>
        private void BindDoc()
        {
            // The download and update handlers read cells by these aliases.
            dgvDoc.DataSource = osa.GetDtBySql("select Num as 编号,DocName as 文档名称,PartName as 所属部门,DutyNum as 适用职位,DocPath as 文档路径,Eidter as 上传人 from DocInfotable order by Num");
        }

        /// <summary>
        /// 复制文件到 HRfile 目录，返回保存的相对路径
        /// </summary>
        private string CopyFile(string path)
        {
            // Only the file name is kept. C:\a\plan.doc becomes HRfile/plan.doc, and a later
            // upload of D:\b\plan.doc overwrites that same copy.
            string name = Path.GetFileName(path);
            Directory.CreateDirectory(server + "/HRfile");
            File.Copy(path, server + "/HRfile/" + name, true);
            return "HRfile/" + name;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                UpFile(openFileDialog1.FileName);
            }
        }

        private void UpFile(string path)
        {
            MenberClass.DocInfotable model = new MenberClass.DocInfotable();
            model.DocPath = CopyFile(path);
            // When the name box is empty, the document name defaults to the file name.
            model.DocName = string.IsNullOrEmpty(txtDocName.Text.Trim()) ? Path.GetFileName(path) : txtDocName.Text.Trim();
            model.PartName = comPart.Text.Trim();
            // Index 0 (the all-duties row) and -1 (no selection) both store an empty duty.
            model.DutyNum = comDuty.SelectedIndex > 0 ? comDuty.SelectedValue.ToString() : "";
            model.Eidter = loginName;
            if (dal.Add(model) > 0)
            {
                MessageBox.Show("文档上传成功!", "上传提示");
                BindDoc();
            }
            else
            {
                MessageBox.Show("文档上传失败!", "上传提示");
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (dgvDoc.CurrentRow == null)
            {
                MessageBox.Show("请选择要下载的文档!", "下载提示");
                return;
            }
            // A stored path of "HRfile/plan.doc" resolves to StartupPath + "/HRfile/plan.doc", and
            // the save dialog is pre-filled with "plan.doc".
            string file = server + "/" + dgvDoc.CurrentRow.Cells["文档路径"].Value.ToString().Trim();
            saveFileDialog1.FileName = Path.GetFileName(file);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DownFile(file, saveFileDialog1.FileName);
            }
        }

        private void DownFile(string file, string target)
        {
            if (!File.Exists(file))
            {
                MessageBox.Show("文档不存在!", "下载提示");
                return;
            }
            // Overwrites the target if it already exists.
            File.Copy(file, target, true);
            MessageBox.Show("文档下载成功!", "下载提示");
        }

        //用新文件替换所选文档
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvDoc.CurrentRow == null)
            {
                MessageBox.Show("请选择要更新的文档!", "更新提示");
                return;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The row id is read only after the user picks a file. A successful update shows
                // no message and only reloads the grid.
                string num = dgvDoc.CurrentRow.Cells["编号"].Value.ToString().Trim();
                string name = string.IsNullOrEmpty(txtDocName.Text.Trim()) ? Path.GetFileName(openFileDialog1.FileName) : txtDocName.Text.Trim();
                // CopyFile runs as an argument before the update call, so the new file lands in
                // HRfile whatever the update returns.
                if (dal.UpdateByDocNum(num, name, CopyFile(openFileDialog1.FileName), loginName) > 0)
                {
                    BindDoc();
                }
                else
                {
                    MessageBox.Show("文档更新失败!", "更新提示");
                }
            }
        }
    }
}
