/*
 * Edits a project staffing table in a Cell grid control and exports it to PDF, XML and a text
 * file. The main sheet has two header rows, the manager on row 3 and members from row 4 on, with
 * file paths stored per row in hidden columns 10–15. The manager can also get a CV sheet labeled
 * with the manager's name. Cell tips hold "link>guid" strings set through the popup menu and split
 * again on export. Export saves the .cll file, opens xmltw and sets up pBar; WriteToPDFFile then
 * drives WriteFirst, WriteSecond and MakePmCv, which share xmltw, pBar, fIncrmt and bxmjl.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using AxCELL50Lib;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PCV
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Label of the main sheet. Every lookup of the staffing table goes through GetSheetIndex
        /// on this label. The toolbar handler hides it with a local of the same name that holds the
        /// current sheet's label.
        /// </summary>
        string strShName = "项目管理机构组成表";
        /// <summary>
        /// Section headings in the PDF, also used as outline titles. Index 0 goes above the
        /// staffing table in WriteFirst and index 1 above the manager's CV in WriteSecond.
        /// </summary>
        string[] strTitle = {"（一）项目管理机构组成表", "（二）项目经理资料表" };
        /// <summary>
        /// Caption of the header cell that spans columns 4–8. The grid merges those cells and the
        /// PDF table gives the cell Colspan 5.
        /// </summary>
        string strAll = "执业或职业资格证明";
        /// <summary>
        /// Indexes 0–8 are the headers of grid columns 1–9, so index = column − 1. Index 9 is the
        /// caption that marks row 3 as the manager row and titles the outline in MakePmCv.
        /// </summary>
        string[] colName = { "职务", "姓名", "职称", "证书名称", "级别", "证号", "专业", "养老保险", "备注", "项目经理" };
        /// <summary>
        /// XML attribute names for columns 1–9 of each member row, indexed by column − 1 in
        /// WriteFirst. Its nine entries also bound how many column attributes a ZCCY element gets.
        /// </summary>
        string[] strxmlcolen = { "ZW", "XM", "ZC", "ZSMC", "JB", "ZJHM", "ZY", "YLBX", "BZ" };
        /// <summary>
        /// Attribute names of the single XMJL element. WriteSecond uses them in order for columns
        /// 2, 4 and 6 of CV rows 1 and 2, so six values fill the six names.
        /// </summary>
        string[] strxmlxmjl = { "XM", "AGE", "IDNO", "ZC", "ZW", "YLBX" };
        /// <summary>
        /// Widths of grid columns 1–9. WriteFirst also takes the array length as the PDF table's
        /// column count (nine) and the values as relative widths.
        /// </summary>
        int[] iColWidthFi = { 80, 70, 100, 100, 70, 120, 150, 100, 65 };
        /// <summary>
        /// Labels of the CV sheet built by InitCV, each placed at a fixed cell in rows 1–5.
        /// </summary>
        string[] strColName = {"姓名","年龄","身份证号码","职称","职务","养老保险","建造师专业等级","学历","所学专业","参加工作年限","从事项目经理年限"};
        /// <summary>
        /// Widths of CV sheet columns 1–6. WriteSecond reuses them as the relative widths of its
        /// six-column PDF table.
        /// </summary>
        int[] iColWidthSe = { 150, 100, 120, 150, 150, 180 };
        /// <summary>
        /// Captions for the attached files. Entry n belongs to hidden column 10 + n, so ImageFile's
        /// columns 10–15 and InsertImage's i − 10 refer to the same six items.
        /// </summary>
        string[] strImgCn = { "项目经理证", "身份证", "职称证", "学历证", "养老保险", "合同协议书" };
        /// <summary>
        /// Workspace directory with a trailing backslash, to which every output file name is
        /// appended. It stays empty when the constructor got an empty path, and Form1_Load then
        /// builds a new grid instead of opening a file.
        /// </summary>
        string strPath = "";
        /// <summary>
        /// The manager's ID card number, taken from the link dialog in OnCellMenuComm. InitCV
        /// writes it into cell (6,1) of a new CV sheet, so it appears there only if the link was
        /// set before the CV sheet was created.
        /// </summary>
        string strPmID = "";      
        /// <summary>
        /// Workspace path without the trailing backslash; only the link dialog receives it.
        /// </summary>
        string strworkspace = "";
        /// <summary>
        /// Set by InitProgressBar and advanced by WriteFirst and WriteSecond, so InitProgressBar
        /// must run before either of them.
        /// </summary>
        private ProgressBar pBar;
        /// <summary>
        /// Progress step per exported section: 100 divided by the number of sheets, in integer
        /// arithmetic. For example, 3 sheets give 33.
        /// </summary>
        private int fIncrmt;
        /// <summary>
        /// Opened by the two export entry points. WriteFirst writes ZCCY elements and WriteSecond
        /// one XMJL element into it, between the XMGLJG start and end tags.
        /// </summary>
        private XmlTextWriter xmltw;
        /// <summary>
        /// While this is false, the next WriteSecond call writes the XMJL element and then sets it
        /// to true. WriteToPDFFile clears it just before its own WriteSecond call, so the later
        /// call from MakePmCv adds no second XMJL.
        /// </summary>
        private bool bxmjl;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strPathFile"></param>
        public Form1(string strPathFile)
        {
            InitializeComponent();
            // An empty path only hides the save button and leaves strPath empty; the form still
            // loads and builds an empty grid.
            if ("" == strPathFile)
            {
                MessageBox.Show("文件路径不能为空，请确认！！");
                WriteToPDF.Visible = false;
                return;
            }
            strworkspace = strPathFile;
            // The separator is added here so later code can append file names directly to strPath.
            strPath = strPathFile + "\\";
            WriteToPDF.Visible = true;
        }
        /// <summary>
        /// 加载页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            axCell1.ShowPageBreak(0);
            try
            {
                if(strPath != "")
                {                
                    // A saved grid in the workspace is reused. Any OpenFile result other than 1
                    // rebuilds the layout through InitCellAll; a result of 1 selects the main
                    // sheet by its label.
                    if (File.Exists(strPath + "项目管理机构.cll"))
                    {
                        if (axCell1.OpenFile(strPath + "项目管理机构.cll", null) != 1)
                        {
                            InitCellAll();                            
                        }
                        else
                        {
                            axCell1.SetCurSheet(axCell1.GetSheetIndex(strShName));
                        }
                    }
                    else
                    {
                        InitCellAll();
                    }
                }
                else
                {
                    InitCellAll();
                }
            }
            catch (Exception ee)
            {
                // On an exception this return skips the toolbar setup below, so the buttons keep
                // their Designer state.
                MessageBox.Show(ee.Message);
                return;
            }
            //初始化ToolBar
            pBar1.Visible = false;
            // At start only add-row, delete-row, add-CV and save are offered. Buttons 4–9 stay
            // hidden and disabled, although toolStrip1_ItemClicked still maps their captions to
            // actions.
            toolStripButton1.Visible = true;
            toolStripButton1.Enabled = true;
            toolStripButton2.Visible = true;
            toolStripButton2.Enabled = true;
            toolStripButton3.Visible = true;
            toolStripButton3.Enabled = true;
            toolStripButton10.Visible = true;
            toolStripButton10.Enabled = true;
            toolStripButton4.Enabled = false;
            toolStripButton5.Enabled = false;
            toolStripButton6.Enabled = false;
            toolStripButton7.Enabled = false;
            toolStripButton8.Enabled = false;
            toolStripButton9.Enabled = false;
            toolStripButton4.Visible = false;
            toolStripButton5.Visible = false;
            toolStripButton6.Visible = false;
            toolStripButton7.Visible = false;
            toolStripButton8.Visible = false;
            toolStripButton9.Visible = false;
            axCell1.CurCellMoveDir = 2;
        }        
        /// <summary>
        /// 初始化表格
        /// 0项目管理机构组成表
        /// </summary>
        private void InitCellAll()
        {
            // The current sheet is first cut to one column and one row, so the layout does not
            // depend on what the sheet held before. After the inserts it has 16 columns: 1–9 for
            // data and 10–15 hidden for file paths, which is why WriteFirst subtracts 6 from the
            // column count.
            axCell1.SetCols(1, axCell1.GetCurSheet());
            axCell1.SetRows(1, axCell1.GetCurSheet());
            axCell1.SetDefaultFont(axCell1.FindFontIndex("宋体",0), 12);
            axCell1.SetSheetLabel(axCell1.GetCurSheet(), strShName);            
            axCell1.SetDefaultRowHeight(axCell1.GetCurSheet(), 1, 30);
            axCell1.InsertCol(1, 15, axCell1.GetCurSheet());
            // Adds the two header rows; the manager row is appended after the header loop.
            axCell1.InsertRow(1, 2, axCell1.GetCurSheet());
            axCell1.SetColHidden(10, 15);
            axCell1.ShowSideLabel(0, 0);
            axCell1.ShowTopLabel(0, 0);
            //表头设置
            try
            {
                // Columns 1–3 and 9 each get one header merged down over rows 1–2. Columns 4–8
                // share the strAll caption merged across row 1 and have their own headers in row
                // 2.
                for (int i = 1; i <= 9; i++)
                {
                    if (i > 3 && i < 9)
                    {
                        // The merge and the strAll caption are done once, when the loop reaches
                        // column 4. The inner loop then draws top and bottom borders on all five
                        // merged cells.
                        if (4 == i)
                        {
                            axCell1.MergeCells(i, 1, i + 4, 1);//合并单元格
                            axCell1.SetCellString(i, 1, axCell1.GetCurSheet(), strAll);
                            axCell1.SetCellInput(i, 1, axCell1.GetCurSheet(), 5);//设置只读
                            axCell1.SetCellAlign(i, 1, axCell1.GetCurSheet(), 0x24);//水平居中垂直剧中
                            axCell1.SetCellBorder(i, 1, axCell1.GetCurSheet(), 0, 2);//左边框
                            axCell1.SetCellBorder(i + 4, 1, axCell1.GetCurSheet(), 2, 2);//右边框
                            for (int j = 0; j < 5; j++)
                            {
                                axCell1.SetCellBorder(i + j, 1, axCell1.GetCurSheet(), 1, 2);//下边框
                                axCell1.SetCellBorder(i + j, 1, axCell1.GetCurSheet(), 3, 2);//上边框
                            }
                        }

                        axCell1.SetCellString(i, 2, axCell1.GetCurSheet(), colName[i - 1]);
                        axCell1.SetCellInput(i, 2, axCell1.GetCurSheet(), 5);//设置只读
                        axCell1.SetCellAlign(i, 2, axCell1.GetCurSheet(), 0x24);//水平居中垂直剧中
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 0, 2);//左边框
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 1, 2);//下边框
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 2, 2);//右边框
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 3, 2);//上边框
                        // The width index is column − 1; for example, column 6 gets iColWidthFi[5]
                        // = 120.
                        axCell1.SetColWidth(1, iColWidthFi[i - 1], i, axCell1.GetCurSheet());
                    }
                    else
                    {
                        // For these columns the header text is written into both row 1 and row 2,
                        // inside the vertically merged area.
                        axCell1.MergeCells(i, 1, i, 2); //纵向合并
                        axCell1.SetCellString(i, 1, axCell1.GetCurSheet(), colName[i - 1]);
                        axCell1.SetCellInput(i, 1, axCell1.GetCurSheet(), 5);//设置只读
                        axCell1.SetCellBorder(i, 1, axCell1.GetCurSheet(), 0, 2);//左边框
                        axCell1.SetCellBorder(i, 1, axCell1.GetCurSheet(), 1, 2);//下边框
                        axCell1.SetCellBorder(i, 1, axCell1.GetCurSheet(), 2, 2);//右边框
                        axCell1.SetCellBorder(i, 1, axCell1.GetCurSheet(), 3, 2);//上边框
                        axCell1.SetCellAlign(i, 1, axCell1.GetCurSheet(), 0x24);//水平居中垂直剧中
                        axCell1.SetColWidth(1, iColWidthFi[i - 1], i, axCell1.GetCurSheet());

                        axCell1.SetCellAlign(i, 2, axCell1.GetCurSheet(), 0x24);//水平居中垂直剧中
                        axCell1.SetCellString(i, 2, axCell1.GetCurSheet(), colName[i - 1]);
                        axCell1.SetCellInput(i, 2, axCell1.GetCurSheet(), 5);//设置只读
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 0, 2);//左边框
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 1, 2);//下边框
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 2, 2);//右边框
                        axCell1.SetCellBorder(i, 2, axCell1.GetCurSheet(), 3, 2);//上边框
                    }
                }
                // Appends row 3, the fixed manager row. Column 1 shows colName[9] read-only,
                // column 2 takes the manager's name, columns 3–8 are merged and read-only, and
                // column 9 takes remarks. AddRcd_Click appends member rows after it.
                axCell1.InsertRow(axCell1.GetRows(axCell1.GetCurSheet()), 1, axCell1.GetCurSheet());
                axCell1.SetRowHeight(1, 30, 3, axCell1.GetCurSheet());
                axCell1.SetCellInput(1, 3, axCell1.GetCurSheet(), 5);//职务
                axCell1.SetCellInput(2, 3, axCell1.GetCurSheet(), 1);//姓名
                axCell1.SetCellString(1, 3, axCell1.GetCurSheet(), colName[9]);
                axCell1.SetCellNumType(2, 3, axCell1.GetSheetIndex(strShName), 0x7);
                axCell1.MergeCells(3, 3, 8, 3);
                axCell1.SetCellInput(3, 3, axCell1.GetCurSheet(), 5);//项目经理证书编号
                axCell1.SetCellInput(9, 3, axCell1.GetCurSheet(), 1);//备注
                axCell1.SetCellNumType(9, 3, axCell1.GetSheetIndex(strShName), 0x7);
            }
            catch(Exception ee)
            {
                // A layout error is only reported; the toolbar check below still runs.
                MessageBox.Show(ee.Message);            
            }
            //简历页面初始化,用添加简历按钮初始化
            if (axCell1.GetSheetLabel(axCell1.GetCurSheet()) == strShName)
            {
                toolStripButton2.Visible = true;
                toolStripButton3.Visible = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
            }
        }
        /// <summary>
        /// 项目管理机构信息增加记录,增加里面的点击事件如下：
        /// 1：职务
        /// 2：姓名
        /// 3：职称
        /// 4：证书名称
        /// 5：等级
        /// 6：编号
        /// 7：专业
        /// 8：养老保险
        /// 9：备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddRcd_Click(object sender, EventArgs e)
        {
            // The record always goes to the main sheet, even if a CV sheet was showing.
            if (axCell1.GetSheetLabel(axCell1.GetCurSheet()) != strShName)
            {
                axCell1.SetCurSheet(axCell1.GetSheetIndex(strShName));
            }
            // Position, name and title are required; the other six boxes may be left empty.
            if ("" == txtPstn.Text || "" == txtName.Text || "" == txtTitle.Text)
            {
                MessageBox.Show("职务、姓名、职称不能为空，请正确输入!!");
                return;
            }
            //判断表格是否相同
            int iRowNo = axCell1.GetRows(axCell1.GetSheetIndex(strShName));
            string strName = txtName.Text;
            string strCellValue = "";
            int j = 0;
            // Scans column 2 from row 3 to the last row for the same name; j < iRowNo after the
            // loop means a match. The message does not stop the insert, so the row is added either
            // way.
            for (j = 3; j < iRowNo; j++ )
            {
                strCellValue = axCell1.GetCellString(2, j, axCell1.GetSheetIndex(strShName));
                if(strName == strCellValue)
                {
                    break;
                }
            }
            if(j < iRowNo)
            {
                MessageBox.Show("该姓名已存在，确认添加!!");
                txtName.Focus();
            }
            // Appends one row after the last. Every reference below recomputes GetRows − 1 to
            // reach it; for example, with only the header and manager rows (4 rows), the new
            // member lands on row 4.
            axCell1.InsertRow(axCell1.GetRows(axCell1.GetSheetIndex(strShName)), 1, axCell1.GetSheetIndex(strShName));
            axCell1.SetRowHeight(1, 30, axCell1.GetRows(axCell1.GetSheetIndex(strShName))-1,axCell1.GetSheetIndex(strShName));
            axCell1.MoveToCell(1, axCell1.GetRows(axCell1.GetCurSheet()));//光标移动
            // Case n copies the n-th text box into column n and clears it. The order is position,
            // name, title, certificate name, level, number, major, pension insurance and remarks,
            // the same as colName.
            for (int i = 1;i <= 9; i++)
            {
                switch (i)
                {
                    case 1:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), txtPstn.Text);
                        txtPstn.Clear();
                        break;
                    case 2:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(),txtName.Text);
                        txtName.Clear();
                        break;
                    case 3:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), txtTitle.Text);
                        txtTitle.Clear();
                        break;
                    case 4:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), txtCerName.Text);
                        txtCerName.Clear();
                        break;
                    case 5:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), txtLevel.Text);
                        txtLevel.Clear();
                        break;
                    case 6:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), txtCerNum.Text);
                        txtCerNum.Clear();
                        break;
                    case 7:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), txtMj.Text);
                        txtMj.Clear();
                        break;
                    case 8:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(),txtIns.Text);
                        txtIns.Clear();
                        break;
                    case 9:
                        axCell1.SetCellNumType(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 0x7);
                        axCell1.SetCellString(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(),txtCmt.Text);
                        txtCmt.Clear();
                        break;
                }
                // Every new cell gets the same text style and input mode, whatever its column.
                axCell1.SetCellTextStyle(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetCurSheet(), 2);
                axCell1.SetCellInput(i, axCell1.GetRows(axCell1.GetCurSheet()) - 1, axCell1.GetSheetIndex(strShName), 1);
            }            
            txtPstn.Focus();
            // More than 4 rows means at least one member row below the manager, so the delete
            // button is enabled.
            if (axCell1.GetRows(axCell1.GetCurSheet()) > 4)
            {
                toolStripButton2.Enabled = true;
            }
            else
            {
                toolStripButton2.Enabled = false;
            }
        }
        /// <summary>
        /// 信息表增加删除
        /// </summary>
        private void DelRcd(AxCell axcell,string shName)
        {
            try
            {
                // Only rows below the manager row on the main sheet can be removed. The same
                // message covers a header row and any other sheet; shName is the label of the
                // sheet that was current when the toolbar was clicked.
                if (axcell.GetCurrentRow() > 3 && shName == strShName)
                {
                    DialogResult msResult = MessageBox.Show("确认删除该成员？？", "警告", MessageBoxButtons.YesNo);
                    if (msResult == DialogResult.Yes)
                    {
                        // Deletes the single row under the cursor, and only after the user answers
                        // Yes.
                        axcell.DeleteRow(axcell.GetCurrentRow(), 0x1, axcell.GetCurSheet());
                    }
                }
                else
                {
                    MessageBox.Show("不能删除表头，请重新选择");
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// 职称简历增加记录
        /// -- 添加名字行，
        /// </summary>
        /// <param name="axcell"></param>
        private void AddRcdSe(AxCell axcell)
        {
            // Adds an empty, editable member row at the end of the main sheet, using drop-down
            // lists instead of the text boxes. On a CV sheet it does nothing.
            if (axcell.GetSheetLabel(axcell.GetCurSheet()) == strShName)
            {
                axcell.InsertRow(axcell.GetRows(axcell.GetCurSheet()), 1, axcell.GetCurSheet());
                // Resets input mode and number type from column 0 up to, but not including, the
                // last column, since j stops at column count − 2.
                for (int j = 0; j < (axcell.GetCols(axcell.GetCurSheet()) - 1); j++)
                {
                    axcell.SetCellInput(j, axcell.GetRows(axcell.GetCurSheet()) - 1, axcell.GetCurSheet(), 0);
                    axcell.SetCellNumType(j, axcell.GetRows(axcell.GetCurSheet()) - 1, axcell.GetCurSheet(), 0x7);
                }
                
                // Column 1 gets the list of positions and column 3 the list of titles. These are
                // the same columns AddRcd_Click fills from txtPstn and txtTitle.
                axcell.SetDroplistCell(1, axcell.GetRows(axcell.GetCurSheet()) - 1, axcell.GetCurSheet(), "技术负责人\r\n核算(造价)员\r\n质量管理员\r\n专职安全员\r\n施工员\r\n材料(或资料)员", 6); //for职务列
                axcell.SetDroplistCell(3, axcell.GetRows(axcell.GetCurSheet()) - 1, axcell.GetCurSheet(), "高级工程师\r\n工程师\r\n助理工程师\r\n技术员\r\n高级经济师\r\n经济师\r\n助理经济师\r\n总工程师\r\n副总工程师\r\n教授\r\n副教授\r\n高级建筑师\r\n建筑师\r\n高级讲师\r\n讲师\r\n高级会计师\r\n会计师\r\n助理会计师\r\n高级工艺美术师\r\n高级审计师\r\n", 6);//职称 
                toolStripButton2.Visible = true;
                toolStripButton2.Enabled = true;
            }
        }
        /// <summary>
        /// 职称简历增加SHEET表
        /// </summary>
        /// <param name="axcell"></param>
        /// <param name="irowno"></param>
        private void AddSheet(AxCell axcell, int irowno)
        {
            // The person's name, read from column 2 of the given row, becomes the CV sheet's
            // label. toolStrip1_ItemClicked always passes row 3, so this is the manager.
            string strLocalShName = axcell.GetCellString(2, irowno, axcell.GetSheetIndex(strShName));
            int iTotalSheet = axCell1.GetTotalSheets();
            // With only the main sheet there can be no CV yet, so the label search is skipped.
            if (1 == iTotalSheet)//也需要增加表格
            {
                InitCV(axcell, strLocalShName, irowno);
                return;
            }
            int i = 0;            
            string strShTmp = "";
            // Compares every sheet label with the name. A match means this person already has a
            // CV, and no second sheet is created; for example, after one CV for the manager
            // exists, a second request for the same name is refused.
            for(i = 0; i < iTotalSheet; i++)//检查总共的sheet表格
            {
                strShTmp = axCell1.GetSheetLabel(i);//找到对应的表号
                if (strShTmp == strLocalShName)
                {
                    break;
                }
            }
            if(i < iTotalSheet)
            {
                MessageBox.Show("该成员简历已存在，请不要重复添加！！");
                return;
            }
            InitCV(axcell,strLocalShName,irowno);
        }
        /// <summary>
        /// 添加项目经理证,执行证为图像文件选择
        /// </summary>
        /// <param name="axcell"></param>
        private void AddPjtMng(AxCell axcell, int irowno)
        {
            // Each of these six wrappers only chooses the hidden column, 10 through 15 in strImgCn
            // order, and passes the row to ImageFile.
            ImageFile(axcell, 10,irowno);
        }
        /// <summary>
        /// 添加身份证
        /// </summary>
        /// <param name="axcell"></param>
        private void AddID(AxCell axcell, int irowno)
        {
            ImageFile(axcell, 11, irowno);
        }
        /// <summary>
        /// 添加职称证
        /// </summary>
        /// <param name="axcell"></param>
        private void AddPostTitle(AxCell axcell, int irowno)
        {
            ImageFile(axcell, 12, irowno);
        }
        /// <summary>
        /// 添加学历证
        /// </summary>
        /// <param name="axcell"></param>
        private void AddEduBkg(AxCell axcell, int irowno)
        {
            ImageFile(axcell, 13, irowno);
        }
        /// <summary>
        /// 添加养老保险
        /// </summary>
        /// <param name="axcell"></param>
        /// <param name="irowno"></param>
        private void AddEndmtInsrs(AxCell axcell, int irowno)
        {
            ImageFile(axcell, 14, irowno);
        }
        /// <summary>
        /// 添加证明文件
        /// </summary>
        /// <param name="axcell"></param>
        private void AddContract(AxCell axcell, int irowno)
        {
            ImageFile(axcell, 15, irowno);
        }

        /// <summary>
        /// Lets the user pick a file and stores its full path as text in hidden column icol of row
        /// irowno on the main sheet. Cancelling leaves the cell as it was. The dialog is disposed
        /// on both the normal and the exception path.
        /// </summary>
        private void ImageFile(AxCell axcell, int icol, int irowno)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            try
            {
                dlg.InitialDirectory = "C:\\Documents and Settings\\Administrator\\My Documents";
                // The first filter, selected by FilterIndex 1, lists only .JPEG files; the second
                // lists all files.
                dlg.Filter = "图像文件(*.JPEG)|*.JPEG|所有文件(*.*)|*.*";
                dlg.RestoreDirectory = true;
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    axcell.SetCellString(icol, irowno, axcell.GetSheetIndex(strShName), dlg.FileName);
                }
                dlg.Dispose();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                dlg.Dispose();
            }
        }
        /// <summary>
        /// 职称简历初始化
        /// </summary>
        /// <param name="axcell"></param>
        /// <param name="strLocalShName"></param>
        /// <param name="irowIndex"></param>
        private void InitCV(AxCell axcell, string strLocalShName, int irowIndex)
        {
            //关联表格
            axcell.InsertSheet(axcell.GetTotalSheets(), 0x1);
            // Later code finds the CV sheet only through this label. That is why OnEditFinish and
            // OnCellMenuComm relabel it when the manager's name changes.
            axcell.SetSheetLabel(axcell.GetCurSheet(), strLocalShName);
            axcell.SetCurSheet(axCell1.GetSheetIndex(strLocalShName));
            axcell.SetDefaultRowHeight(axCell1.GetCurSheet(), 1, 30);
            axcell.ShowHScroll(0, axcell.GetSheetIndex(strLocalShName));
            axcell.ShowSideLabel(0x0, axcell.GetCurSheet());//不显示侧栏
            axcell.ShowTopLabel(0x0, axcell.GetCurSheet());//不显示列栏    
            //重建表格骨架            
            axcell.SetCols(1, axcell.GetCurSheet());
            // As in InitCellAll, the sheet is first cut to one row and one column. Inserting 6
            // columns and 5 rows then gives data columns 1–6 and rows 1–5.
            axcell.SetRows(1, axcell.GetCurSheet());
            
            axcell.InsertCol(axCell1.GetCols(axCell1.GetCurSheet()), 6, axcell.GetCurSheet());
            axcell.InsertRow(axCell1.GetRows(axCell1.GetCurSheet()), 5, axcell.GetCurSheet());
            axcell.SetDefaultRowHeight(axcell.GetCurSheet(), 1, 30);
            // Column j gets width iColWidthSe[j − 1]; the loop stops before the column count, so
            // it covers columns 1–6.
            for(int j = 1; j < axcell.GetCols(axcell.GetCurSheet());j++)
            {
                axcell.SetColWidth(1, iColWidthSe[j - 1], j, axcell.GetCurSheet());
            }
            //建立表头
            try
            {
                // Before any labels are placed, this pass gives each cell of the grid all four
                // borders, centred alignment and the number type.
                for (int i = 1; i <= axcell.GetRows(axcell.GetCurSheet()); i++)
                {
                    for (int j = 1; j <= axCell1.GetCols(axCell1.GetCurSheet()); j++)
                    {
                        axCell1.SetCellNumType(j, i, axcell.GetCurSheet(), 0x7);
                        axcell.SetCellBorder(j, i, axcell.GetCurSheet(), 0, 2);//左边框
                        axcell.SetCellBorder(j, i, axcell.GetCurSheet(), 1, 2);//下边框
                        axcell.SetCellBorder(j, i, axcell.GetCurSheet(), 2, 2);//右边框
                        axcell.SetCellBorder(j, i, axcell.GetCurSheet(), 3, 2);//上边框
                        axcell.SetCellAlign(j, i, axcell.GetCurSheet(), 0x24);//水平居中垂直剧中
                    }
                }
                // Row 1 holds the name label, the name copied from column 2 of the source row, the
                // age label, a free age cell (4,1), the ID number label, and strPmID in (6,1).
                axcell.SetCellString(1, 1, axcell.GetCurSheet(), strColName[0]);
                axcell.SetCellInput(1, 1, axcell.GetCurSheet(), 5);//设置只读
                axcell.SetCellString(2, 1, axcell.GetCurSheet(), axcell.GetCellString(2, irowIndex, axcell.GetSheetIndex(strShName)));
                axcell.SetCellInput(2, 1, axcell.GetCurSheet(), 5);
                axcell.SetCellString(3, 1, axcell.GetCurSheet(), strColName[1]);
                axcell.SetCellInput(3, 1, axcell.GetCurSheet(), 5);
                axcell.SetCellString(5, 1, axcell.GetCurSheet(), strColName[2]);
                axcell.SetCellInput(5, 1, axcell.GetCurSheet(), 5);
                axcell.SetCellString(6, 1, axcell.GetCurSheet(), strPmID);               
                // Row 2 holds the title label and the title copied from column 3 of the source
                // row. Next come the position label and (4,2), which is read-only and gets cell
                // (1,3) of the main sheet (the manager row's colName[9] caption). The row ends
                // with the pension insurance label and a free cell (6,2).
                axcell.SetCellString(1, 2, axcell.GetCurSheet(), strColName[3]);
                axcell.SetCellInput(1, 2, axcell.GetCurSheet(), 5);
                axcell.SetCellString(2, 2, axcell.GetCurSheet(), axcell.GetCellString(3, irowIndex, axcell.GetSheetIndex(strShName)));
                axcell.SetCellString(3, 2, axcell.GetCurSheet(), strColName[4]);
                axcell.SetCellInput(3, 2, axcell.GetCurSheet(), 5);
                axcell.SetCellString(4, 2, axcell.GetCurSheet(), axcell.GetCellString(1, 3, axcell.GetSheetIndex(strShName)));
                axcell.SetCellInput(4, 2, axcell.GetCurSheet(), 5);                
                axcell.SetCellString(5, 2, axcell.GetCurSheet(), strColName[5]);
                axcell.SetCellInput(5, 2, axcell.GetCurSheet(), 5);
                // Row 3 holds the qualification label, with columns 2–6 merged into one input
                // cell.
                axcell.SetCellString(1, 3, axcell.GetCurSheet(), strColName[6]);
                axcell.SetCellInput(1, 3, axcell.GetCurSheet(), 5);
                axcell.MergeCells(2, 3, 6, 3);
                axcell.SetCellNumType(0x2, 3, axcell.GetCurSheet(), 0x7);
                // Row 4 holds the education drop-down at (2,4), merged over columns 2–4, the major
                // label at (5,4) and its value at (6,4).
                axcell.SetDroplistCell(2, 4, axcell.GetCurSheet(), "高中\r\n大专\r\n本科\r\n硕士\r\n博士\r\n",0x6);//学历
                axcell.SetCellString(1, 4, axcell.GetCurSheet(), strColName[7]);
                axcell.SetCellInput(1, 4, axcell.GetCurSheet(), 5);
                axCell1.MergeCells(2, 4, 4, 4);
                axCell1.SetCellNumType(2, 4, axcell.GetCurSheet(), 0x7);
                axcell.SetCellString(5, 4, axcell.GetCurSheet(), strColName[8]);
                axcell.SetCellInput(5, 4, axcell.GetCurSheet(), 5);
                axcell.SetCellNumType(0x6, 4, axcell.GetCurSheet(), 0x7);
                // Row 5 holds years of work, merged over columns 2–4, and years as project manager
                // at (6,5). WriteSecond depends on this pattern: from row 4 on, it writes column
                // 1, one three-column cell for 2–4, then columns 5 and 6.
                axcell.SetCellString(1, 5, axcell.GetCurSheet(), strColName[9]);
                axcell.SetCellInput(1, 5, axcell.GetCurSheet(), 5);
                axcell.MergeCells(2, 5, 4, 5);
                axcell.SetCellNumType(0x2, 5, axcell.GetCurSheet(), 0x7);
                axcell.SetCellString(5, 5, axcell.GetCurSheet(), strColName[10]);
                axcell.SetCellInput(5, 5, axcell.GetCurSheet(), 5);
                axcell.SetCellNumType(0x6, 5, axcell.GetCurSheet(), 0x7);
            }
            catch(Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            // On a CV sheet the add-row, delete-row and add-CV buttons are hidden, the same as
            // SheetOnClick does.
            if(axcell.GetSheetLabel(axcell.GetCurSheet()) != strShName)
            {
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                toolStripButton3.Visible = false;
            }
        }
        /// <summary>
        /// 所有内容写入PDF
        /// </summary>
        private void WriteCellToPdf()
        {            
            // Export for the toolbar save button. It follows the same steps as WriteToPDF_Click,
            // but shows the directory before deleting the XML, shows no success message, and sets
            // bxmjl to false when it fails.
            int irowno = axCell1.GetRows(axCell1.GetSheetIndex(strShName));
            // A row count of 3 is treated as an empty table, and the export stops before any file
            // is touched.
            if (3 == irowno)
            {
                MessageBox.Show("项目管理机构组成表为空，请正确填写！");
                return;
            }
            if (File.Exists(strPath + "项目管理机构.xml"))
            {
                MessageBox.Show(strPath);
                File.Delete(strPath + "项目管理机构.xml");
            }
            // The writer is opened before the grid is saved. If the save fails, the writer is
            // closed before returning, so the XML file is not left open.
            xmltw = new XmlTextWriter(strPath + "项目管理机构.xml", Encoding.UTF8);
            xmltw.Formatting = Formatting.Indented;
            xmltw.Indentation = 2;          
            try
            {   
                // The grid is saved to the .cll file first, so edits are kept even if PDF
                // generation fails later. The old PDF is deleted before a new one is written.
                axCell1.SaveFile(strPath + "项目管理机构.cll", 1);                
                if (File.Exists(strPath + "项目管理机构.pdf"))
                {
                    File.Delete(strPath + "项目管理机构.pdf");
                }
            }
            catch (Exception ee)
            {
                xmltw.Close();
                MessageBox.Show(ee.Message);
                return;
            }
            // Must come before WriteToPDFFile, because it sets pBar and fIncrmt, which WriteFirst
            // and WriteSecond use.
            InitProgressBar(pBar1);
            try
            {
                // Every ZCCY and XMJL element written during WriteToPDFFile lands inside the
                // XMGLJG root opened here.
                xmltw.WriteStartDocument();
                xmltw.WriteStartElement("XMGLJG");
                WriteToPDFFile(strPath + "项目管理机构.pdf");
                xmltw.WriteEndElement();
                xmltw.WriteEndDocument();
                xmltw.Close();
                this.bxmjl = true;
            }
            catch (Exception ee)
            {
                xmltw.Close();
                this.bxmjl = false;
                MessageBox.Show(ee.Message);
            }
            // Whether or not the export succeeded, the bar is hidden and reset and the main sheet
            // is selected again.
            pBar.Visible = false;
            pBar.Value = 0;
            pBar.Update();
            axCell1.SetCurSheet(axCell1.GetSheetIndex(strShName));
        }
        /// <summary>
        /// 生成资质审查文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WriteToPDF_Click(object sender, EventArgs e)
        {            
            // Handler of the form's save button. It repeats the export steps of WriteCellToPdf and
            // adds a success message that names strPath.
            int irowno = axCell1.GetRows(axCell1.GetSheetIndex(strShName));
            if (3 == irowno)
            {
                MessageBox.Show("项目管理机构组成表为空，请正确填写！");
                return;
            }
            if (File.Exists(strPath + "项目管理机构.xml"))
            {
                File.Delete(strPath + "项目管理机构.xml");
            }
            xmltw = new XmlTextWriter(strPath + "项目管理机构.xml", Encoding.UTF8);
            xmltw.Formatting = Formatting.Indented;
            xmltw.Indentation = 2;
            try
            {   
                axCell1.SaveFile(strPath + "项目管理机构.cll", 1);
                if (File.Exists(strPath + "项目管理机构.pdf"))
                {
                    File.Delete(strPath + "项目管理机构.pdf");
                }
            }
            catch (Exception ee)
            {
                xmltw.Close();
                MessageBox.Show(ee.Message);
                return;
            }
            
            this.InitProgressBar(this.pBar1);
            try
            {
                this.xmltw.WriteStartDocument();
                this.xmltw.WriteStartElement("XMGLJG");                                
                WriteToPDFFile(strPath + "项目管理机构.pdf");               
                this.xmltw.WriteEndElement();
                this.xmltw.WriteEndDocument();
                this.xmltw.Close();               
                this.bxmjl = true;
                MessageBox.Show("生成 项目管理机构.pdf 成功,保存在 " + strPath +" 目录下。");
            }
            catch (Exception ee)
            {
                this.xmltw.Close();
                this.bxmjl = true;
                MessageBox.Show(ee.Message);
            }
            pBar.Visible = false;
            pBar.Value = 0;
            pBar.Update();
            axCell1.SetCurSheet(axCell1.GetSheetIndex(strShName));
        }
        /// <summary>
        /// 初始化进度条
        /// </summary>
        /// <param name="pBar"></param>
        private void InitProgressBar(ProgressBar pBar1)
        {
            // The parameter shares the old name pBar1; the field pBar is what later code advances.
            pBar = pBar1;
            pBar.Visible = true;
            pBar.Value = 0;
            pBar.Update();
            // The range is 0–100; each section adds fIncrmt and is clamped at 100.
            pBar.Minimum = 0;
            pBar.Maximum = 100;

            int iSheetNo = axCell1.GetTotalSheets();
            // Integer division, so the steps rarely sum to exactly 100; 3 sheets give 33 each.
            // WriteFirst and every WriteSecond call add one step. With 2 sheets, WriteFirst and
            // the first WriteSecond reach 100, and the call from MakePmCv stays at 100.
            fIncrmt = 100 / iSheetNo;
        }
        /// <summary>
        /// 写入项目管理机构表和项目经理简历到PDF文件
        /// </summary>
        /// <param name="strPDFFile"></param>
        private void WriteToPDFFile(string strPDFFile)
        {
            // Builds the main PDF: the chapter heading, the staffing table, then the manager's CV
            // on a new page. A separate CV file follows through MakePmCv.
            iTextSharp.text.Document doc = new iTextSharp.text.Document();
            doc.SetPageSize(iTextSharp.text.PageSize.A4);
            iTextSharp.text.pdf.PdfWriter writer;           
            try
            {
                // FileMode.Create overwrites an existing file. If the file is locked, the writer
                // cannot be created, and the method shows a message and returns.
                writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(strPDFFile, FileMode.Create));
                // PageModeUseOutlines makes the viewer open with its bookmark panel, which shows
                // the outline built below.
                writer.ViewerPreferences = PdfWriter.PageModeUseOutlines;
                doc.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("PDF文件创建失败，请确认关闭了PDF文件！！！");
                doc.Close();
                return;
            }
            // The Fonts folder is under the Windows folder that windir names. SimHei and the first
            // face (",0") of the SimSun collection are loaded with Identity-H for Chinese text and
            // are not embedded.
            string sysName = System.Environment.GetEnvironmentVariable("windir");
            BaseFont bfChina = BaseFont.CreateFont(sysName + "\\Fonts\\SimHei.TTF", "Identity-H", false);
            iTextSharp.text.Font fontChinaT = new iTextSharp.text.Font(bfChina, 16);
            BaseFont bfSun = BaseFont.CreateFont(sysName + "\\fonts\\SIMSUN.TTC,0", "Identity-H", false);
            iTextSharp.text.Font subFont = new iTextSharp.text.Font(bfSun, 12);
            BaseFont bfSunSmall = BaseFont.CreateFont(sysName + "\\fonts\\SIMSUN.TTC,0", "Identity-H", false);
            iTextSharp.text.Font fontCell = new iTextSharp.text.Font(bfSunSmall, 10);
            iTextSharp.text.Paragraph chapterTitle = new iTextSharp.text.Paragraph("七、" + strShName, fontChinaT);
            chapterTitle.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
            doc.Add(chapterTitle);
            doc.Add(new iTextSharp.text.Paragraph("   ", subFont));
            // Both outline entries use the same XYZ destination near the top of the current page.
            // chapter1 sits under the root, and the table's entry sits under chapter1.
            PdfDestination jump = new PdfDestination(PdfDestination.XYZ, 300, 850, 0);
            PdfContentByte cb = writer.DirectContent;
            PdfOutline root = cb.RootOutline;
            cb.SetFontAndSize(bfSun, 10);
            PdfOutline chapter1 = new PdfOutline(root, jump, "七、" + strShName);
            PdfContentByte cb1 = writer.DirectContent;
            PdfTemplate t = cb.CreateTemplate(50, 50);
            cb1.AddTemplate(t, 300, 800);
            cb1.SetFontAndSize(bfSun, 10);
            PdfOutline chapters11outline = new PdfOutline(chapter1, jump, strTitle[0]);
            WriteFirst(doc, writer, subFont, fontCell);
            // With only the main sheet there is no CV. The PDF then ends after the table, and
            // MakePmCv is not called, so no separate CV file is written.
            if (1 == this.axCell1.GetTotalSheets())
            {
                MessageBox.Show("项目管理机构组成人员简历不完整，请正确填写！！");
                doc.Close();
                return;
            }
            // Cleared so that the WriteSecond call below writes the XMJL element into the open XML
            // writer.
            bxmjl = false;
            doc.NewPage();
            PdfDestination jump1 = new PdfDestination(PdfDestination.XYZ, 300, 850, 0);
            cb1 = writer.DirectContent;
            t = cb1.CreateTemplate(50, 50);
            cb1.AddTemplate(t, 300, 800);
            cb1.SetFontAndSize(bfSun, 10);
            // The CV's outline entry is a sibling of the table's entry under chapter1.
            PdfOutline chapters21outline = new PdfOutline(chapter1, jump1, strTitle[1]);
            WriteSecond(doc, writer, fontCell, subFont, bfSun, chapters21outline);
            doc.Close();             
            // Runs after doc.Close, with bxmjl already true, so it writes a second PDF without
            // adding to the XML.
            MakePmCv(strPath);          
        }
        /// <summary>
        /// 写入其它材料类
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="writer"></param>
        /// <param name="subFont"></param>
        /// <param name="fontCell"></param>
        private void WriteFirst(iTextSharp.text.Document doc, iTextSharp.text.pdf.PdfWriter writer,
            iTextSharp.text.Font subFont,iTextSharp.text.Font fontCell)
        {            
            // smallSubFont is turned red and underlined below, for the link anchors on names that
            // have a cell tip.
            string sysName = System.Environment.GetEnvironmentVariable("windir");
            BaseFont bfSunSmall = BaseFont.CreateFont(sysName + "\\fonts\\SIMSUN.TTC,0", "Identity-H", false);
            iTextSharp.text.Font smallSubFont = new iTextSharp.text.Font(bfSunSmall, 10);
            int iColNo = 0;//列数
            int iRowNo = 0;//行数
            bool bFirstNotAdd = true;
            int iPageNo = 1;            
            //判断是否为空
            iRowNo = axCell1.GetRows(axCell1.GetSheetIndex(strShName));
            // 16 columns minus 6 gives 10, so the column loop covers data columns 1–9 and skips
            // the hidden file-path columns.
            iColNo = axCell1.GetCols(axCell1.GetSheetIndex(strShName)) - 6;
            if (3 == iRowNo)
            {
                MessageBox.Show("项目管理机构组成表为空，请正确填写！");
                doc.Close();
                return;
            }
            //开始写入表格内容
            iTextSharp.text.Table dataTab = new iTextSharp.text.Table(iColWidthFi.GetLength(0));
            dataTab.SetWidths(iColWidthFi);
            dataTab.Width = 100;
            dataTab.BorderWidth = 0.5F;
            dataTab.Cellspacing = 2;
            dataTab.Cellpadding = 2;           
            iTextSharp.text.Cell cell;
            string strCellName = "";
            // 项目管理.txt is recreated on each run. It gets one line per name that has a tip: the
            // link part, or an empty line when the tip has no '>' after its first character.
            if (File.Exists(strPath + "项目管理.txt"))
            {
                File.Delete(strPath + "项目管理.txt");
            }
            StreamWriter sw = new StreamWriter(strPath + "项目管理.txt");
            try
            {                
                iTextSharp.text.Paragraph ptheader0 = new iTextSharp.text.Paragraph(strTitle[0], subFont);
                ptheader0.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
                string strHref = "";
                // i walks the grid rows. The first pass writes the headers and the manager row,
                // then jumps i to 4 and goes on with the first member row in the same pass.
                for (int i = 0; i < iRowNo; i++)
                {                    
                    bool bRedoRow = bFirstNotAdd && 1 < iPageNo;//换页后重做的行，已写入xml和txt
                    if (bFirstNotAdd)//第一次增加表格
                    {
                        doc.Add(ptheader0);
                        // Header row 1: position, name and title each span two rows, then strAll
                        // spans five columns, then remarks spans two rows (3 + 5 + 1 = 9 columns).
                        // Row 2 fills the five columns under strAll with colName[3]–colName[7].
                        for (int j = 0; j < 3; j++)
                        {
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(colName[j], fontCell));
                            cell.UseAscender = true;
                            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                            cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                            cell.Rowspan = 2;
                            cell.BorderWidth = 0.5F;
                            dataTab.AddCell(cell);
                        }
                        cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strAll, fontCell));
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        cell.Colspan = 5;
                        cell.BorderWidth = 0.5F;
                        dataTab.AddCell(cell);
                        
                        cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(colName[8], fontCell));
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        cell.BorderWidth = 0.5F;
                        cell.Rowspan = 2;
                        dataTab.AddCell(cell);
                        for (int j = 3; j < 8; j++)
                        {
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(colName[j], fontCell));
                            cell.UseAscender = true;
                            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                            cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                            cell.BorderWidth = 0.5F;
                            dataTab.AddCell(cell);
                        }
                        cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(colName[9], fontCell));
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        cell.BorderWidth = 0.5F;
                        dataTab.AddCell(cell);
                        // Manager row: the caption, the name (a link when cell (2,3) has a tip),
                        // an empty cell spanning six columns, and the remarks from (9,3), giving 1
                        // + 1 + 6 + 1 = 9 columns.
                        strCellName = axCell1.GetCellString(2, 3, axCell1.GetSheetIndex(strShName));
                        if (axCell1.GetCellTip(2, 3, axCell1.GetSheetIndex(strShName)) != "")
                        {
                            // The tip format is "link>guid", as built by OnCellMenuComm, and the
                            // part before the first '>' is the link. IndexOf > 0 also rejects a
                            // '>' in the first position, so ">g" gives an empty reference.
                            strHref = axCell1.GetCellTip(2, 3, axCell1.GetSheetIndex(strShName));
                            // The manager's line is written once, on the first page.
                            if (1 == iPageNo && strHref.IndexOf('>') > 0)
                            {
                                sw.WriteLine(strHref.Substring(0, strHref.IndexOf('>')));
                            }
                            else if (1 == iPageNo)
                            {
                                sw.WriteLine("");
                            }
                            iTextSharp.text.Paragraph strText = new iTextSharp.text.Paragraph("", fontCell);
                            //加上超连接                      
                            smallSubFont.SetColor(255, 0, 0);
                            smallSubFont.SetStyle(iTextSharp.text.Font.UNDERLINE);
                            iTextSharp.text.Anchor anchor1 = new iTextSharp.text.Anchor(strCellName, smallSubFont);
                            if (strHref.IndexOf('>') > 0)
                            {
                                anchor1.Reference = strHref.Substring(0, strHref.IndexOf('>'));
                            }
                            else
                            {
                                anchor1.Reference = "";
                            }
                            cell.BorderWidth = 0.5F;
                            anchor1.Name = "top";
                            strText.Add(anchor1);
                            cell = new iTextSharp.text.Cell(strText);
                        }
                        else
                        {
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                        }
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        cell.BorderWidth = 0.5F;
                        dataTab.AddCell(cell);
                        cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph("", fontCell));
                        cell.Colspan = 6;
                        cell.BorderWidth = 0.5F;
                        dataTab.AddCell(cell);
                        strCellName = axCell1.GetCellString(9, 3, axCell1.GetSheetIndex(strShName));
                        cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        cell.BorderWidth = 0.5F;
                        dataTab.AddCell(cell);
                        bFirstNotAdd = false;
                        // Only on the first page does i jump to 4. After a page break, i already
                        // points at the row to redo.
                        if (1 == iPageNo)
                        {
                            i = 4;
                        }
                        // With no member rows the table holds only the headers and the manager
                        // row. It is added, and the method returns before the progress step.
                        if (axCell1.GetRows(axCell1.GetSheetIndex(strShName)) <= 4)
                        {
                            doc.Add(dataTab);
                            sw.Close();
                            return;
                        }
                    }//写入xml文件
                    // Each member row becomes one ZCCY element. Its attributes are HTTP and
                    // PeopleGuid from the tip, then one per column named from strxmlcolen. For
                    // example, tip "u>g" gives HTTP="u" and PeopleGuid="g", and no tip gives both
                    // empty.
                    if (!bRedoRow)
                    {
                        xmltw.WriteStartElement("ZCCY");
                    }
                    if (!bRedoRow && axCell1.GetCellTip(2, i, axCell1.GetSheetIndex(strShName)) != "")
                    {
                        strHref = axCell1.GetCellTip(2, i, axCell1.GetSheetIndex(strShName));
                        if (strHref.IndexOf('>') > 0)
                        {
                            sw.WriteLine(strHref.Substring(0, strHref.IndexOf('>')));
                        }
                        else
                        {
                            sw.WriteLine("");
                        }
                        if (strHref.IndexOf('>') > 0)
                        {
                            xmltw.WriteAttributeString("PeopleGuid", strHref.Substring(strHref.IndexOf('>') + 1));
                            xmltw.WriteAttributeString("HTTP", strHref.Substring(0, strHref.IndexOf('>')));
                        }
                        else
                        {
                            xmltw.WriteAttributeString("PeopleGuid", "");
                            xmltw.WriteAttributeString("HTTP", "");
                        }
                    }
                    else if (!bRedoRow)
                    {
                        xmltw.WriteAttributeString("HTTP", "");
                        xmltw.WriteAttributeString("PeopleGuid", "");
                    }
                    // j runs from 1 to iColNo − 1. Column 2 becomes a red, underlined anchor when
                    // its cell has a tip; other columns are plain text.
                    for (int j = 1; j < iColNo; j++)
                    {
                        strCellName = axCell1.GetCellString(j, i, axCell1.GetSheetIndex(strShName));
                        if (j == 2)//姓名为2，
                        {
                            if (axCell1.GetCellTip(2, i, axCell1.GetSheetIndex(strShName)) != "")
                            {
                                iTextSharp.text.Paragraph strText = new iTextSharp.text.Paragraph("", fontCell);
                                //加入超连接
                                smallSubFont.SetColor(255, 0, 0);
                                smallSubFont.SetStyle(iTextSharp.text.Font.UNDERLINE);
                                iTextSharp.text.Anchor anchor1 = new iTextSharp.text.Anchor(strCellName, smallSubFont);
                                strHref = axCell1.GetCellTip(2, i, axCell1.GetSheetIndex(strShName));                                
                                anchor1.Reference = strHref.Substring(0, strHref.IndexOf('>'));
                                anchor1.Name = "top";
                                strText.Add(anchor1);
                                cell = new iTextSharp.text.Cell(strText);
                            }
                            else
                            {
                                cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                            }
                        }
                        else
                        {
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                        }
                        // strxmlcolen has nine names, so this check limits the XML attributes to
                        // columns 1–9 even if the column count changes.
                        if (!bRedoRow && j - 1 < strxmlcolen.GetLength(0))
                        {
                            xmltw.WriteAttributeString(strxmlcolen[j - 1], strCellName);
                        }
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        cell.BorderWidth = 0.5F;
                        dataTab.AddCell(cell);
                    }
                    if (!bRedoRow)
                    {
                        xmltw.WriteEndElement();
                    }
                    // FitsPage with a 45-point margin decides page breaks. The overflowing row is
                    // removed, the rows so far are emitted, and the table is cleared. i-- makes
                    // the next pass redo the same row on the new page, where bFirstNotAdd repeats
                    // the heading, the column headers and the manager row, and bRedoRow keeps the
                    // row from being written to the XML and 项目管理.txt again.
                    if (!writer.FitsPage(dataTab, 45))
                    {
                        dataTab.DeleteLastRow();
                        doc.Add(dataTab);
                        doc.NewPage();
                        dataTab.DeleteAllRows();
                        iPageNo++;
                        i--;
                        bFirstNotAdd = true;
                    }
                    // Rows are counted from 0, so row iRowNo − 1 is the last, and the table is
                    // added once it has been processed. A row pushed to the next page comes back
                    // here on its redo pass.
                    if ((i + 1) == iRowNo)
                    {
                        doc.Add(dataTab);                        
                    }
                }
                // One progress step for the table, clamped at 100.
                int iPrBar = pBar.Value + this.fIncrmt;
                if (iPrBar < 100)
                {
                    pBar.Value = pBar.Value + this.fIncrmt;
                    pBar.Update();
                }
                else
                {
                    pBar.Value = 100;
                    pBar.Update();
                }
                sw.Close();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                doc.Close();
                sw.Close();
            }
        }
        /// <summary>
        /// 生成项目经理简历
        /// </summary>
        /// <param name="strPDFFile"></param>
        public void MakePmCv(string strPDFFile)
        {
            // Writes the manager's CV alone to 项目经理.pdf in the given directory. Nothing is written
            // when the grid has only the main sheet.
            if (1 == axCell1.GetTotalSheets())
            {
                return;
            }
            strPDFFile = strPDFFile + "\\项目经理.pdf";

            // Uses 50-point margins on every side, unlike the main PDF, which keeps the Document
            // defaults.
            iTextSharp.text.Document doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 50, 50, 50, 50);
            iTextSharp.text.pdf.PdfWriter writer;
            try
            {
                writer = iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(strPDFFile, FileMode.Create));
                writer.ViewerPreferences = PdfWriter.PageModeUseOutlines;
                doc.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("PDF文件打开失败，请确认已经关闭了PDF文件！！");
                doc.Close();
                return;
            }
            string sysName = System.Environment.GetEnvironmentVariable("windir");
            BaseFont bfChina = BaseFont.CreateFont(sysName + "\\Fonts\\SimHei.TTF", "Identity-H", false);
            iTextSharp.text.Font fontChinaT = new iTextSharp.text.Font(bfChina, 16);
            BaseFont bfSun = BaseFont.CreateFont(sysName + "\\fonts\\SIMSUN.TTC,0", "Identity-H", false);
            iTextSharp.text.Font subFont = new iTextSharp.text.Font(bfSun, 12);
            BaseFont bfSunSmall = BaseFont.CreateFont(sysName + "\\fonts\\SIMSUN.TTC,0", "Identity-H", false);
            iTextSharp.text.Font fontCell = new iTextSharp.text.Font(bfSunSmall, 10);
            PdfDestination jump1 = new PdfDestination(PdfDestination.XYZ, 300, 840, 0);
            PdfContentByte cb1 = writer.DirectContent;
            PdfOutline root = cb1.RootOutline;
            cb1.SetFontAndSize(bfSun, 10);
            // The only outline entry, placed under the root and titled with colName[9].
            PdfOutline chapters21outline = new PdfOutline(root, jump1, colName[9]);
            WriteSecond(doc, writer, fontCell, subFont, bfSun, chapters21outline);
            doc.Close();
        }
        /// <summary>
        /// 生成项目经理简历
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="writer"></param>
        /// <param name="fontCell"></param>
        /// <param name="subFont"></param>
        /// <param name="bfSun"></param>
        /// <param name="po"></param>
        private void WriteSecond(iTextSharp.text.Document doc, iTextSharp.text.pdf.PdfWriter writer,
            iTextSharp.text.Font fontCell, iTextSharp.text.Font subFont, BaseFont bfSun, PdfOutline po)
        {
            string sysName = System.Environment.GetEnvironmentVariable("windir");
            BaseFont bfSunSmall = BaseFont.CreateFont(sysName + "\\fonts\\SIMSUN.TTC,0", "Identity-H", false);
            iTextSharp.text.Font smallSubFont = new iTextSharp.text.Font(bfSunSmall, 10);
            iTextSharp.text.Paragraph ptheader;
            iTextSharp.text.Table dataTab;
            string strSheetName = "";
            string strCellName = "";
            string strCol = "";
            try
            {
                dataTab = new iTextSharp.text.Table(iColWidthSe.GetLength(0));
                dataTab.SetWidths(iColWidthSe);
                dataTab.BorderWidth = 0.5F;
                dataTab.Width = 100;
                dataTab.Cellpadding = 2;
                dataTab.Cellspacing = 2;                                
                // Only the manager's CV is exported. Its sheet is found by the name in cell (2,3)
                // of the main sheet, the same name InitCV used as the sheet label.
                strSheetName = axCell1.GetCellString(2, 3, axCell1.GetSheetIndex(strShName));
                ptheader = new iTextSharp.text.Paragraph(strTitle[1], subFont);
                ptheader.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
                doc.Add(ptheader);
                iTextSharp.text.Cell cell;
                int iNoStr = 0;
                // With bxmjl false, exactly one XMJL element is opened here and closed after rows
                // 1 and 2.
                if (!bxmjl)
                {
                    xmltw.WriteStartElement("XMJL");
                }                
                // Rows 1 and 2, columns 1–6, go to the table cell by cell. The values in columns
                // 2, 4 and 6 also become XMJL attributes in strxmlxmjl order: row 1 gives XM, AGE
                // and IDNO, and row 2 gives ZC, ZW and YLBX.
                for (int j = 1; j < 3; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        strCellName = axCell1.GetCellString(k, j, axCell1.GetSheetIndex(strSheetName));
                        // The name cell of row 1 becomes a link built from the manager's tip on
                        // the main sheet. HTTP and PMGuid are written before XM, from the parts
                        // before and after the first '>'.
                        if (j == 1 && k == 2)
                        {                            
                            if (axCell1.GetCellTip(2, 3, axCell1.GetSheetIndex(strShName)) != "")
                            {
                                iTextSharp.text.Paragraph strText = new iTextSharp.text.Paragraph("", fontCell);
                                smallSubFont.SetColor(255, 0, 0);
                                smallSubFont.SetStyle(iTextSharp.text.Font.UNDERLINE);
                                iTextSharp.text.Anchor anchor1 = new iTextSharp.text.Anchor(strCellName, smallSubFont);
                                strCol = axCell1.GetCellTip(2, 3, axCell1.GetSheetIndex(strShName));
                                anchor1.Reference = strCol.Substring(0, strCol.IndexOf('>'));
                                anchor1.Name = "top";
                                strText.Add(anchor1);//添加到Paragraph对象里
                                cell = new iTextSharp.text.Cell(strText);
                                if (!bxmjl)
                                {
                                    if (strCol.IndexOf('>') > 0)
                                    {
                                        xmltw.WriteAttributeString("HTTP", strCol.Substring(0, strCol.IndexOf('>')));
                                        xmltw.WriteAttributeString("PMGuid", strCol.Substring(strCol.IndexOf('>') + 1));
                                    }
                                    else
                                    {
                                        xmltw.WriteAttributeString("HTTP", "");
                                        xmltw.WriteAttributeString("PMGuid", "");
                                    }
                                }
                            }
                            else
                            {
                                cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                                if (!bxmjl)
                                {
                                    xmltw.WriteAttributeString("HTTP", "");
                                    xmltw.WriteAttributeString("PMGuid", "");
                                }
                            }
                        }
                        else
                        {
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                        }
                        if (!bxmjl)
                        {

                            switch (k)
                            {
                                case 2:
                                case 4:
                                case 6:
                                    {
                                        xmltw.WriteAttributeString(strxmlxmjl[iNoStr], strCellName);
                                        iNoStr++;
                                    }
                                    break;
                            }
                        }
                        cell.UseAscender = true;
                        cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                        dataTab.AddCell(cell);
                    }
                }
                // Set so that a later call, such as the one from MakePmCv, writes no second XMJL.
                if (!bxmjl)
                {
                    xmltw.WriteEndElement();
                    bxmjl = true;
                }
                // Row 3: the label, then its merged value with Colspan 5, filling the other five
                // columns.
                strCellName = axCell1.GetCellString(1, 3, axCell1.GetSheetIndex(strSheetName));
                cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                cell.UseAscender = true;
                cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                dataTab.AddCell(cell);
                strCellName = axCell1.GetCellString(2, 3, axCell1.GetSheetIndex(strSheetName));
                cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                cell.Colspan = 5;
                cell.UseAscender = true;
                cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                dataTab.AddCell(cell);
                // Rows 4 and on follow InitCV's merges. Column 1 stands alone; columns 2–4 become
                // one Colspan 3 cell, and k jumps by 2 so the loop's increment lands on 5; then
                // columns 5 and 6 follow. That gives 1 + 3 + 1 + 1 = 6 columns per row.
                for (int j = 4; j < axCell1.GetRows(axCell1.GetSheetIndex(strSheetName)); j++)
                {
                    for (int k = 1; k < axCell1.GetCols(axCell1.GetSheetIndex(strSheetName)); k++)
                    {
                        if (k > 1 && k < 5)
                        {
                            strCellName = axCell1.GetCellString(k, j, axCell1.GetSheetIndex(strSheetName));
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                            cell.UseAscender = true;
                            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                            cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                            cell.Colspan = 3;
                            dataTab.AddCell(cell);
                            k = k + 2;
                        }
                        else
                        {
                            strCellName = axCell1.GetCellString(k, j, axCell1.GetSheetIndex(strSheetName));
                            cell = new iTextSharp.text.Cell(new iTextSharp.text.Paragraph(strCellName, fontCell));
                            cell.UseAscender = true;
                            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                            cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                            dataTab.AddCell(cell);
                        }
                    }
                }
                doc.Add(dataTab);
                int iPrBar = pBar.Value + this.fIncrmt;
                if (iPrBar < 100)
                {
                    pBar.Value = pBar.Value + this.fIncrmt;
                    pBar.Update();
                }
                else
                {
                    pBar.Value = 100;
                    pBar.Update();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                doc.Close();
            }
        }
        /// <summary>
        /// 插入item
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="iRowNo"></param>
        /// <param name="writer"></param>
        /// <param name="fontCell"></param>
        /// <param name="subFont"></param>
        /// <param name="bfSun"></param>
        private void InsertImage(iTextSharp.text.Document doc, int iRowNo,
            iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Font fontCell, iTextSharp.text.Font subFont,
            BaseFont bfSun, PdfOutline po)
        {
            string strTmp = "";
            try
            {
                // Reads hidden columns 10 to 15 of the given main-sheet row. Each non-empty path
                // becomes its own page captioned strImgCn[i − 10]; for example, column 11 uses the
                // ID card caption.
                for (int i = 10; i < (strImgCn.GetLength(0) + 10); i++)
                {
                    strTmp = axCell1.GetCellString2(i, iRowNo, axCell1.GetSheetIndex(strShName));
                    if (strTmp != "")
                    {
                        InsertImgToPDF(doc, i - 10, strTmp, writer, fontCell, subFont, bfSun, po);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                doc.Close();
            }
        }
        /// <summary>
        /// 插入资料文件
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="iNO"></param>
        /// <param name="strPicPath"></param>
        /// <param name="writer"></param>
        /// <param name="fontCell"></param>
        /// <param name="subFont"></param>
        /// <param name="bfSun"></param>
        /// <param name="po"></param>
        private void InsertImgToPDF(iTextSharp.text.Document doc, int iNO, string strPicPath,
            iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Font fontCell,
            iTextSharp.text.Font subFont, BaseFont bfSun, PdfOutline po)
        {
            // Each file starts a new page with its caption, a blank line, and an outline entry
            // under po.
            doc.NewPage();
            iTextSharp.text.Paragraph para = new iTextSharp.text.Paragraph(strImgCn[iNO], subFont);
            para.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
            doc.Add(para);
            para = new iTextSharp.text.Paragraph(" ", fontCell);
            doc.Add(para);
            PdfDestination dest = new PdfDestination(PdfDestination.XYZ, 300, 800, 0);
            PdfContentByte cb = writer.DirectContent;
            PdfTemplate t = cb.CreateTemplate(50, 50);
            cb.AddTemplate(t, 300, 800);
            cb.SetFontAndSize(bfSun, 10);
            iTextSharp.text.pdf.PdfOutline chaptersOutline = new iTextSharp.text.pdf.PdfOutline(po, dest, strImgCn[iNO]);
            try
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(strPicPath);
                img.Alignment = iTextSharp.text.Element.ALIGN_CENTER;
                // An image taller than the page height minus 50 points, or else wider than the
                // page width minus 50, is scaled to fit both limits. Smaller images keep their
                // size.
                if (img.Height > iTextSharp.text.PageSize.A4.Height - 50)
                {
                    img.ScaleToFit(iTextSharp.text.PageSize.A4.Width - 50, iTextSharp.text.PageSize.A4.Height - 50);
                }
                else if ((img.Width) > (iTextSharp.text.PageSize.A4.Width - 50))
                {
                    img.ScaleToFit(iTextSharp.text.PageSize.A4.Width - 50, iTextSharp.text.PageSize.A4.Height - 50);
                }
                doc.Add(img);
            }
            catch (Exception e)
            {
                // If the image cannot be loaded, the error is shown and doc is closed.
                MessageBox.Show(e.Message);
                doc.Close();
            }
        }
        /// <summary>
        /// 清空员工资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clears the nine entry boxes without touching the grid.
            this.txtPstn.Clear();
            this.txtName.Clear();
            this.txtTitle.Clear();
            this.txtCerName.Clear();
            this.txtLevel.Clear();
            this.txtCerNum.Clear();
            this.txtMj.Clear();
            this.txtIns.Clear();
            this.txtCmt.Clear();
            return;
        }
        /// <summary>
        /// 得到生成的PDF文件路径
        /// </summary>
        /// <returns></returns>
        public string GetFilePath()
        {
            // Returns the full path of the main PDF when it exists in the workspace, otherwise an
            // empty string.
            if (File.Exists(strPath + "项目管理机构.pdf"))
            {
                return (strPath + "项目管理机构.pdf");
            }
            return "";
        }

        private void splitContainer1_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            // Cancelling every move keeps the split between the grid and the entry panel fixed.
            e.Cancel = true;
        }
        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // This local hides the field of the same name: it holds the current sheet's label,
            // while this.strShName below means the main sheet.
            string strShName = axCell1.GetSheetLabel(axCell1.GetCurSheet());
            int i = 0;            
            string[] strMenu = { "添加一行", "删除当前行", "添加项目经理简历", "项目经理证", "身份证", "职称证", "学历证", "养老保险", "合同协议书", "保  存" };
            // The clicked button is identified by comparing its ToString() with these captions,
            // which match the Designer texts. i becomes the matching index, or 10 when nothing
            // matches, and 10 falls through the switch and CompleteCV without any action.
            for (i = 0; i < strMenu.GetLength(0); i++)
            {
                if (e.ClickedItem.ToString() == strMenu[i])
                break;
            }
            // Everything except add-row and delete-row needs the manager row, meaning at least 4
            // rows on the main sheet.
            if (i != 0 && i != 1 && axCell1.GetRows(axCell1.GetSheetIndex(this.strShName)) < 4)
            {
                MessageBox.Show("请先添加项目管理机构组成成员!");
                return;
            }
            switch (i)
            {
                case 0:
                    AddRcdSe(axCell1);
                    break;
                case 1:
                    DelRcd(axCell1, strShName);
                    break;
                case 2:
                    // Cases 2–8 only set locals; their work is done after the switch, by
                    // CompleteCV.
                    string strTmp = strMenu[2];
                    string strName = "添加" + strMenu[2];
                    break;
                case 3:
                    strTmp = strMenu[3];
                    strName = "添加" + strMenu[3];
                    break;
                case 4:
                    strTmp = strMenu[4];
                    strName = "添加" + strMenu[4];
                    break;
                case 5:
                    strTmp = strMenu[5];
                    strName = "添加" + strMenu[5];
                    break;
                case 6:
                    strTmp = strMenu[6];
                    strName = "添加" + strMenu[6];
                    break;
                case 7:
                    strTmp = strMenu[7];
                    strName = "添加" + strMenu[7];
                    break;
                case 8:
                    strTmp = strMenu[8];
                    strName = "添加" + strMenu[8];
                    break;
                case 9:
                    this.WriteCellToPdf();
                    break;
            }
            // CV and file actions act on row 3 and need the manager's name, since that name
            // becomes the CV sheet's label.
            if (i != 0 && i != 1 && i != 9)
            {
                if (axCell1.GetCellString(2,3, axCell1.GetSheetIndex(this.strShName)) == "")
                {
                    MessageBox.Show("请添加经理姓名!!");
                    return;
                }
                CompleteCV(0x3, i);
            }
        }
        /// <summary>
        /// 职称简历字段编辑
        /// </summary>
        /// <param name="lnNum"></param>
        /// <param name="order"></param>
        private void CompleteCV(int lnNum, int order)
        {
            // order is the toolbar index: 2 creates the CV sheet, and 3–8 choose files for hidden
            // columns 10–15 of row lnNum. Other values do nothing.
            switch (order)
            {
                case 2:
                    AddSheet(axCell1,lnNum);
                    break;
                case 3:
                    AddPjtMng(axCell1,lnNum);
                    break;
                case 4:
                    AddID(axCell1,lnNum);
                    break;
                case 5:
                    AddPostTitle(axCell1,lnNum);
                    break;
                case 6:
                    AddEduBkg(axCell1,lnNum);
                    break;
                case 7:
                    AddEndmtInsrs(axCell1,lnNum);//养老保险
                    break;
                case 8:
                    AddContract(axCell1,lnNum);
                    break;
            }
        }
        /// <summary>
        /// 工具栏状态根据页面变化设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SheetOnClick(object sender, _DCell2000Events_SheetChangedEvent e)
        {
            // The row and CV buttons are shown only on the main sheet. Delete is enabled only when
            // a member row exists, meaning more than 4 rows.
            if (axCell1.GetSheetLabel(axCell1.GetCurSheet()) == strShName)
            {
                toolStripButton1.Visible = true;
                toolStripButton2.Visible = true;
                toolStripButton3.Visible = true;
                toolStripButton1.Enabled = true;
                if (axCell1.GetRows(axCell1.GetCurSheet()) > 4)
                {
                    toolStripButton2.Enabled = true;
                }
                else
                {
                    toolStripButton2.Enabled = false;
                }
                toolStripButton3.Enabled = true;
            }
            else
            {
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                toolStripButton3.Visible = false;
            }
        }

        private void OnCellMenuStart(object sender, _DCell2000Events_MenuStartEvent e)
        {
            AxCell axcell = sender as AxCell;
            // Offers the link item (id 2000) only on the main sheet, from row 3 down: the manager
            // and member rows, not the headers.
            if (axcell.GetSheetLabel(axcell.GetCurSheet()) == strShName && axcell.GetCurrentRow() > 2)
            {
                axcell.AddPopMenu(2000, "添加超链接", 0);
            }
        }

        private void OnCellMenuComm(object sender, _DCell2000Events_MenuCommandEvent e)
        {
            string strLinkUrl = "";
            string strCellValue = "";            
            AxCell axcell = sender as AxCell;
            int i = e.itemid;
            // Only the link item added in OnCellMenuStart is handled; other popup commands are
            // ignored.
            if (i != 2000)
            {
                return;
            }
            // The selection dialog gets the workspace path. If the user cancels, nothing changes.
            BiaoShu.XinXiKu xxk = new BiaoShu.XinXiKu(strworkspace);
            if (DialogResult.OK != xxk.ShowDialog())
            {
                return;
            }
            // The stored tip is the dialog's PictureUrl, then '>', then a GUID; the export code
            // splits it again at the first '>'.
            strLinkUrl = xxk.PictureUrl;
            // Row 3 takes the manager from PmList; every other row takes a member from RyList.
            if (axcell.GetCurrentRow() == 3)//项目经理
            {                
                strLinkUrl = strLinkUrl + ">" + xxk.PmList.PMGuid;
                strCellValue = xxk.PmList.PMName;
                if (axcell.GetCellString(2, 3, axcell.GetSheetIndex(strShName)) != strCellValue)
                {
                    // The name cell is overwritten when it is empty or the user confirms. The tip
                    // is set either way, so a declined rename keeps the old name with the new
                    // link.
                    if (axcell.GetCellString(2, 3, axcell.GetSheetIndex(strShName)) == "" ||
                        DialogResult.Yes == MessageBox.Show("确定更新项目经理姓名？","项目经理姓名不一致！！", MessageBoxButtons.YesNo))
                    {
                        axcell.SetCellString(2, axcell.GetCurrentRow(), axcell.GetSheetIndex(strShName), strCellValue);
                        // The first sheet other than the main one gets the new label and name cell
                        // (2,1), so WriteSecond still finds the CV under the manager's name. Only
                        // that one sheet is changed.
                        for (i = 0; i < axcell.GetTotalSheets(); i++)
                        {
                            if (axcell.GetSheetLabel(i) != strShName)
                            {
                                axcell.SetSheetLabel(i, strCellValue);
                                axcell.SetCellInput(2, 1, i, 1);
                                axcell.SetCellString(2, 1, i, strCellValue);
                                axcell.SetCellInput(2, 1, i, 1);
                                axcell.Refresh();
                                break;
                            }
                        }
                    }
                }
                axcell.SetCellTip(2, axcell.GetCurrentRow(), axcell.GetSheetIndex(strShName), strLinkUrl);                
                // Kept for InitCV, which writes it into the ID number cell of any CV created
                // afterwards.
                strPmID = xxk.PmList.PMIDCardNo;
            }
            else//项目成员
            {
                strLinkUrl = strLinkUrl + ">" + xxk.RyList.PeopleGuid;
                strCellValue = xxk.RyList.PeopleName;
                if (axcell.GetCellString(2, axcell.GetCurrentRow(), axcell.GetSheetIndex(strShName)) != strCellValue)
                {
                    if (axcell.GetCellString(2, axcell.GetCurrentRow(), axcell.GetSheetIndex(strShName)) == "" ||
                        DialogResult.Yes == MessageBox.Show("确定更新项目成员姓名？", "项目成员姓名不一致！！", MessageBoxButtons.YesNo))
                    {
                        axcell.SetCellString(2, axcell.GetCurrentRow(), axcell.GetSheetIndex(strShName), strCellValue);
                    }
                }
                axcell.SetCellTip(2, axcell.GetCurrentRow(), axcell.GetSheetIndex(strShName), strLinkUrl);
            }
        }

        private void OnEditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
            AxCell axcell = sender as AxCell;
            axcell.Refresh();
            string strTmp = "";
            // When the manager's name cell (2,3) on the main sheet is edited, the first other
            // sheet takes the edited text as its label and as its name cell (2,1). This keeps the
            // label in step with WriteSecond's lookup by that cell; as in OnCellMenuComm, only one
            // sheet is renamed.
            if (axcell.GetSheetLabel(axcell.GetCurSheet()) == strShName && axcell.GetCurrentRow() == 3 && axcell.GetCurrentCol() == 2)
            {//更新表名为项目经理
                strTmp = axcell.GetCellString(2, 3, axcell.GetSheetIndex(strShName));
                for (int i = 0; i < axcell.GetTotalSheets(); i++)
                {
                    if (axcell.GetSheetLabel(i) != strShName)
                    {
                        strTmp = e.text;
                        axcell.SetSheetLabel(i, strTmp);
                        axcell.SetCellInput(2, 1, i, 1);
                        axcell.SetCellString(2, 1, i, strTmp);
                        axcell.SetCellInput(2, 1, i, 1);
                        axcell.Refresh();
                        break;
                    }
                }
            }
        }        
    }
}
