/*
 * Shows a fixed-size dialog with two tabs that list the project managers and project members read
 * from 信息库.xml in the given directory. The constructor fills each record list and its picture-path
 * list in step with the matching list box, so one list-box index addresses both. Clicking OK
 * copies the record selected on the visible tab, with its picture path, into the public fields and
 * closes the dialog with OK. When nothing is selected on that tab, or on Cancel, those fields are
 * left as they were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BiaoShu
{
    /// <summary>
    /// 项目经理信息
    /// </summary>
    public class PmList
    {
        public string PMGuid = "";
        public string PMName = "";
        public string PMIDCardNo = "";
    }
    /// <summary>
    /// 项目成员信息
    /// </summary>
    public class RyList
    {
        public string PeopleGuid = "";
        public string PeopleName = "";
    }
    /// <summary>
    /// 信息库：从工作目录的 信息库.xml 中选择项目经理或项目成员
    /// </summary>
    public class XinXiKu : Form
    {
        public string PictureUrl = "";
        public PmList PmList = new PmList();
        public RyList RyList = new RyList();
        private List<PmList> lstPm = new List<PmList>();
        private List<string> lstPmUrl = new List<string>();
        private List<RyList> lstRy = new List<RyList>();
        private List<string> lstRyUrl = new List<string>();
        private TabControl tabXxk = new TabControl();
        private ListBox lbPm = new ListBox();
        private ListBox lbRy = new ListBox();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strWorkspace">工作目录</param>
        public XinXiKu(string strWorkspace)
        {
            // The name is joined with a backslash. When the file is absent, both lists stay empty
            // and the dialog opens with two blank tabs.
            string strFile = strWorkspace + "\\信息库.xml";
            if (File.Exists(strFile))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(strFile);
                // Only direct children of the root named PmList are read. GetAttribute gives an
                // empty string for a missing attribute, so incomplete entries still produce a
                // line.
                foreach (XmlElement xe in xmlDoc.DocumentElement.SelectNodes("PmList"))
                {
                    PmList pm = new PmList();
                    pm.PMGuid = xe.GetAttribute("PMGuid");
                    pm.PMName = xe.GetAttribute("PMName");
                    pm.PMIDCardNo = xe.GetAttribute("PMIDCardNo");
                    // The record, its picture path and its list-box line are added in the same
                    // pass, so lbPm's SelectedIndex later finds the matching entries in lstPm and
                    // lstPmUrl.
                    lstPm.Add(pm);
                    lstPmUrl.Add(xe.GetAttribute("PictureUrl"));
                    lbPm.Items.Add(pm.PMName + "  " + pm.PMIDCardNo);
                }
                foreach (XmlElement xe in xmlDoc.DocumentElement.SelectNodes("RyList"))
                {
                    RyList ry = new RyList();
                    ry.PeopleGuid = xe.GetAttribute("PeopleGuid");
                    ry.PeopleName = xe.GetAttribute("PeopleName");
                    // The same index pairing as for managers holds for lbRy, lstRy and lstRyUrl.
                    lstRy.Add(ry);
                    lstRyUrl.Add(xe.GetAttribute("PictureUrl"));
                    lbRy.Items.Add(ry.PeopleName);
                }
            }
            Text = "信息库";
            ClientSize = new System.Drawing.Size(360, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            tabXxk.SetBounds(8, 8, 344, 244);
            tabXxk.TabPages.Add("项目经理");
            tabXxk.TabPages.Add("项目成员");
            lbPm.Dock = DockStyle.Fill;
            lbRy.Dock = DockStyle.Fill;
            tabXxk.TabPages[0].Controls.Add(lbPm);
            tabXxk.TabPages[1].Controls.Add(lbRy);
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.SetBounds(180, 262, 80, 28);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.SetBounds(272, 262, 80, 28);
            // Cancel closes the dialog through its DialogResult without calling btnOK_Click, so
            // PmList, RyList and PictureUrl are not touched.
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.Add(tabXxk);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // Enter triggers btnOK_Click, and Escape acts like Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
        /// <summary>
        /// 确定：取当前页选中的项目经理或项目成员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the visible tab counts. For example, on tab 0 with no manager chosen, the
            // message appears even if a member is selected on tab 1.
            if (0 == tabXxk.SelectedIndex && lbPm.SelectedIndex >= 0)
            {
                // Only PmList is replaced here, and RyList keeps whatever it held before.
                // PictureUrl is overwritten in either branch.
                PmList = lstPm[lbPm.SelectedIndex];
                PictureUrl = lstPmUrl[lbPm.SelectedIndex];
            }
            else if (1 == tabXxk.SelectedIndex && lbRy.SelectedIndex >= 0)
            {
                RyList = lstRy[lbRy.SelectedIndex];
                PictureUrl = lstRyUrl[lbRy.SelectedIndex];
            }
            else
            {
                MessageBox.Show("请先选择一条记录！");
                // Returning without setting DialogResult keeps the dialog open, so the user can
                // pick a record.
                return;
            }
            // Setting DialogResult to OK closes the modal dialog and tells the caller a record was
            // taken.
            DialogResult = DialogResult.OK;
        }
    }
}
