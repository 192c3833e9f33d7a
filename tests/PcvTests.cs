/*
 * UI tests of the PCV project-team table, each built on its own PcvSession in a fresh temp
 * workspace except the reopen test. The assembly attribute turns off parallel runs because
 * sessions share Application.OpenForms and the UI message loop. Tests that link names first write
 * the XinXiKu fixture into the workspace as 信息库.xml. AddMember fills the nine record boxes and
 * adds a row, and MakeCv names the manager and adds the résumé sheet. The tests then check cell
 * text, sheet counts and labels, tool visibility, and after a save, the table, PDF, text and XML
 * files.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using PCV;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class PcvTests
    {
        /// <summary>
        /// One manager under PmList and two people under RyList. The second guid holds an escaped
        /// '&gt;' that reads back as "ry-2&gt;b", which checks that a tip is split at its first
        /// '&gt;'. Link chooses tab 0 for managers and tab 1 for people.
        /// </summary>
        private const string XinXiKu = "<XXK><PmList PMGuid=\"pm-1\" PMName=\"王五\" PMIDCardNo=\"110101199001011234\" PictureUrl=\"http://pm/1.jpg\"/>"
            + "<RyList PeopleGuid=\"ry-1\" PeopleName=\"李四\" PictureUrl=\"http://ry/1.jpg\"/>"
            + "<RyList PeopleGuid=\"ry-2&gt;b\" PeopleName=\"赵六\" PictureUrl=\"http://ry/2.jpg\"/></XXK>";

        /// <summary>
        /// The nine fields of 增加记录 in sheet order.
        /// </summary>
        private static readonly string[] strBoxes = { "txtPstn", "txtName", "txtTitle", "txtCerName", "txtLevel", "txtCerNum", "txtMj", "txtIns", "txtCmt" };

        /// <summary>
        /// Box 1, txtName, gets the bare name; every other box gets its name without the "txt"
        /// prefix, a dash and the name, so txtPstn becomes "Pstn-" plus the name.
        /// </summary>
        private static void AddMember(PcvSession s, string strName)
        {
            for (int i = 0; i < strBoxes.Length; i++)
            {
                s.Type(strBoxes[i], i == 1 ? strName : strBoxes[i].Substring(3) + "-" + strName);
            }
            s.Press("AddRcd");
        }

        /// <summary>
        /// Writes the name into the manager's name cell (column 2, row 3), then adds the résumé
        /// sheet, which is labelled with that name and becomes current.
        /// </summary>
        private static void MakeCv(PcvSession s, string strName)
        {
            s.Edit(2, 3, strName);
            s.Click("添加项目经理简历");
        }

        /// <summary>
        /// Three sessions share one workspace: the first builds and saves, the second reopens the
        /// saved table, and the third finds the table file overwritten with text that is not a
        /// table.
        /// </summary>
        [Fact]
        public void StartShowsTheTeamSheetAndReopensASavedTable()
        {
            string strWorkspace;
            using (PcvSession s = new PcvSession())
            {
                strWorkspace = s.Workspace;
                Assert.Equal(PcvSession.Team, s.Cell.GetSheetLabel(s.Cell.GetCurSheet()));
                Assert.Equal(new[] { "职务", "姓名", "职称", "执业或职业资格证明", "", "", "", "", "备注" }, Enumerable.Range(1, 9).Select(c => s.Text(c, 1)));
                Assert.Equal(new[] { "职务", "姓名", "职称", "证书名称", "级别", "证号", "专业", "养老保险", "备注" }, Enumerable.Range(1, 9).Select(c => s.Text(c, 2)));
                Assert.Equal("项目经理", s.Text(1, 3));
                // A fresh sheet reports 4 rows, and each added member raises the count by one,
                // with the first member landing in row 4.
                Assert.Equal(4, s.Cell.GetRows(0));
                MakeCv(s, "张三");
                AddMember(s, "李四");
                s.Click("保  存");
            }
            using (PcvSession s = new PcvSession(strWorkspace))
            {
                // The saved table holds the team sheet and the résumé sheet, and on reopening the
                // team sheet is current again.
                Assert.Equal(2, s.Cell.GetTotalSheets());
                Assert.Equal(s.TeamIndex, s.Cell.GetCurSheet());
                Assert.Equal("张三", s.Text(2, 3, s.TeamIndex));
                Assert.Equal("李四", s.Text(2, 4, s.TeamIndex));
                Assert.Equal("张三", s.Text(2, 1, s.Cell.GetSheetIndex("张三")));
            }
            File.WriteAllText(Path.Combine(strWorkspace, "项目管理机构.cll"), "not a table");
            using (PcvSession s = new PcvSession(strWorkspace))
            {
                // An unreadable table file is not an error: the form starts from a new single team
                // sheet with the manager row in place.
                Assert.Equal(1, s.Cell.GetTotalSheets());
                Assert.Equal("项目经理", s.Text(1, 3, s.TeamIndex));
            }
        }

        [Fact]
        public void AddRecordPutsTheNineFieldsInANewRowOnlyWithPositionNameAndTitle()
        {
            using (PcvSession s = new PcvSession())
            {
                AddMember(s, "李四");
                Assert.Equal(5, s.Cell.GetRows(0));
                // The nine fields land in sheet order in row 4, each with the prefix that
                // AddMember gave it.
                Assert.Equal(new[] { "Pstn-李四", "李四", "Title-李四", "CerName-李四", "Level-李四", "CerNum-李四", "Mj-李四", "Ins-李四", "Cmt-李四" }, Enumerable.Range(1, 9).Select(c => s.Text(c, 4)));
                // The boxes are cleared after a successful add.
                Assert.Equal("", s.Form.Controls.Find("txtCmt", true)[0].Text);
                // Each of position, name and title is blanked in turn while the other two are
                // filled; every attempt leaves the row count at 5.
                foreach (string strBox in new[] { "txtPstn", "txtName", "txtTitle" })
                {
                    s.Type("txtPstn", "职务");
                    s.Type("txtName", "赵六");
                    s.Type("txtTitle", "职称");
                    s.Type(strBox, "");
                    s.Press("AddRcd");
                    Assert.Equal(5, s.Cell.GetRows(0));
                }
            }
        }

        [Fact]
        public void ClearEmptiesTheNineFields()
        {
            using (PcvSession s = new PcvSession())
            {
                foreach (string strBox in strBoxes)
                {
                    s.Type(strBox, "x");
                }
                // button1 is the form's clear button for the record boxes.
                s.Press("button1");
                Assert.All(strBoxes, b => Assert.Equal("", s.Form.Controls.Find(b, true)[0].Text));
            }
        }

        [Fact]
        public void AddRowAppendsARowWithDropDownsForPositionAndTitle()
        {
            using (PcvSession s = new PcvSession())
            {
                s.Click("添加一行");
                Application.DoEvents();
                Assert.Equal(5, s.Cell.GetRows(0));
                // Row 4 of the sheet is index 3 in the grid. Position (index 0) and title (index
                // 2) become drop-downs, and the name (index 1) stays free text.
                DataGridViewRow row = s.Grid.Rows[3];
                Assert.IsType<DataGridViewComboBoxCell>(row.Cells[0]);
                Assert.Contains("施工员", ((DataGridViewComboBoxCell)row.Cells[0]).Items.Cast<string>());
                Assert.IsNotType<DataGridViewComboBoxCell>(row.Cells[1]);
                Assert.Contains("工程师", ((DataGridViewComboBoxCell)row.Cells[2]).Items.Cast<string>());
            }
        }

        [Fact]
        public void DeleteRowRemovesTheCurrentMemberAfterYesButNeverTheManager()
        {
            using (PcvSession s = new PcvSession())
            {
                AddMember(s, "李四");
                AddMember(s, "赵六");
                // The two members sit in rows 4 and 5, making 6 rows. Row 4 is selected, declining
                // the confirmation keeps it, and accepting removes it so the second member moves
                // up to row 4.
                s.Select(2, 4);
                s.Answer = DialogResult.No;
                s.Click("删除当前行");
                Assert.Equal(6, s.Cell.GetRows(0));
                s.Answer = DialogResult.Yes;
                s.Click("删除当前行");
                Assert.Equal(5, s.Cell.GetRows(0));
                Assert.Equal("赵六", s.Text(2, 4));
                // The manager row (row 3) cannot be deleted even when the answer is Yes.
                s.Select(2, 3);
                s.Click("删除当前行");
                Assert.Equal(5, s.Cell.GetRows(0));
                Assert.Equal("项目经理", s.Text(1, 3));
            }
        }

        [Fact]
        public void ResumeNeedsTheManagerNameAndIsMadeOnce()
        {
            using (PcvSession s = new PcvSession())
            {
                // With the manager name still empty, no résumé sheet is added.
                s.Click("添加项目经理简历");
                Assert.Equal(1, s.Cell.GetTotalSheets());
                MakeCv(s, "张三");
                int iCv = s.Cell.GetSheetIndex("张三");
                // The résumé is sheet 1, labelled with the manager's name. Its rows hold the name,
                // the position in (4, 2) and the years label in (5, 5).
                Assert.Equal(1, iCv);
                Assert.Equal(new[] { "姓名", "张三", "年龄", "", "身份证号码" }, Enumerable.Range(1, 5).Select(c => s.Text(c, 1, iCv)));
                Assert.Equal("项目经理", s.Text(4, 2, iCv));
                Assert.Equal("从事项目经理年限", s.Text(5, 5, iCv));
                s.SwitchTab(0);
                // Clicking again from the team tab for the same name keeps the sheet count at 2.
                s.Click("添加项目经理简历");
                Assert.Equal(2, s.Cell.GetTotalSheets());
            }
        }

        [Fact]
        public void LinkFillsTheNameAndTipOfTheManagerAndOfAMember()
        {
            using (PcvSession s = new PcvSession())
            {
                File.WriteAllText(s.File("信息库.xml"), XinXiKu);
                MakeCv(s, "张三");
                s.SwitchTab(0);
                // Linking the manager from tab 0 writes the chosen name and stores the tip as
                // picture URL, '>', guid. The résumé sheet's label and its name cell take the new
                // name too.
                s.Link(3, 0, "王五");
                Assert.Equal("王五", s.Text(2, 3));
                Assert.Equal("http://pm/1.jpg>pm-1", s.Cell.GetCellTip(2, 3, 0));
                Assert.Equal("王五", s.Cell.GetSheetLabel(1));
                Assert.Equal("王五", s.Text(2, 1, 1));
                s.Click("添加一行");
                s.MessageCount = 0;
                s.Link(4, 1, "李四");
                // Linking a member from tab 1 into an added row shows no message box.
                Assert.Equal(0, s.MessageCount);
                Assert.Equal("李四", s.Text(2, 4));
                Assert.Equal("http://ry/1.jpg>ry-1", s.Cell.GetCellTip(2, 4, 0));
            }
        }

        [Fact]
        public void EditingTheManagerNameRenamesTheResume()
        {
            using (PcvSession s = new PcvSession())
            {
                MakeCv(s, "张三");
                s.SwitchTab(0);
                // Retyping the manager name renames the existing résumé sheet and its name cell,
                // and adds no new sheet.
                s.Edit(2, 3, "王五");
                Assert.Equal("王五", s.Cell.GetSheetLabel(1));
                Assert.Equal("王五", s.Text(2, 1, 1));
            }
        }

        [Fact]
        public void SaveWritesTheTableTheXmlTheLinksAndBothPdfs()
        {
            using (PcvSession s = new PcvSession())
            {
                File.WriteAllText(s.File("信息库.xml"), XinXiKu);
                AddMember(s, "李四");
                s.Link(4, 1, "李四");
                s.Link(3, 0, "王五");
                // Adds the résumé sheet after the manager link, so the save also writes the
                // manager PDF.
                s.Click("添加项目经理简历");
                // GetFilePath stays empty until a save, then names the team PDF in the workspace
                // joined with a backslash.
                Assert.Equal("", s.Form.GetFilePath());
                s.Click("保  存");
                foreach (string strFile in new[] { "项目管理机构.cll", "项目管理机构.pdf", "项目经理.pdf" })
                {
                    // The file name is passed as the assertion message so a failure names the
                    // missing output.
                    Assert.True(new FileInfo(s.File(strFile)).Length > 0, strFile);
                }
                Assert.Equal(s.Workspace + "\\项目管理机构.pdf", s.Form.GetFilePath());
                // The text file lists one picture URL per line, the manager's before the member's,
                // even though the member was linked first.
                Assert.Equal(new[] { "http://pm/1.jpg", "http://ry/1.jpg" }, File.ReadAllLines(s.File("项目管理.txt")));
                XmlDocument xml = new XmlDocument();
                xml.Load(s.File("项目管理机构.xml"));
                // There is exactly one ZCCY for the one member, with the nine fields plus the URL
                // and guid split from its tip, 11 attributes in all.
                XmlElement member = (XmlElement)xml.SelectSingleNode("/XMGLJG/ZCCY");
                Assert.Single(xml.SelectNodes("/XMGLJG/ZCCY"));
                Assert.Equal(11, member.Attributes.Count);
                Assert.Equal(new[] { "Pstn-李四", "李四", "Title-李四", "CerName-李四", "Level-李四", "CerNum-李四", "Mj-李四", "Ins-李四", "Cmt-李四", "http://ry/1.jpg", "ry-1" },
                    new[] { "ZW", "XM", "ZC", "ZSMC", "JB", "ZJHM", "ZY", "YLBX", "BZ", "HTTP", "PeopleGuid" }.Select(member.GetAttribute));
                XmlElement manager = (XmlElement)xml.SelectSingleNode("/XMGLJG/XMJL");
                Assert.Single(xml.SelectNodes("/XMGLJG/XMJL"));
                Assert.Equal("王五", manager.GetAttribute("XM"));
                Assert.Equal("pm-1", manager.GetAttribute("PMGuid"));
                Assert.Equal("http://pm/1.jpg", manager.GetAttribute("HTTP"));
                // A table that can't be written stops either save, with the XML closed.
                File.Delete(s.File("项目管理机构.cll"));
                // A directory under the table's file name makes writing the table fail. Both
                // WriteToPDF and save are then expected to leave the form's private XML writer
                // closed, which is read by reflection.
                Directory.CreateDirectory(s.File("项目管理机构.cll"));
                FieldInfo xmltw = typeof(Form1).GetField("xmltw", BindingFlags.NonPublic | BindingFlags.Instance);
                s.Press("WriteToPDF");
                Assert.Equal(WriteState.Closed, ((XmlWriter)xmltw.GetValue(s.Form)).WriteState);
                s.Click("保  存");
                Assert.Equal(WriteState.Closed, ((XmlWriter)xmltw.GetValue(s.Form)).WriteState);
            }
        }

        [Fact]
        public void SaveOfATableOverAPageWritesEachMemberAndEachLinkOnce()
        {
            using (PcvSession s = new PcvSession())
            {
                File.WriteAllText(s.File("信息库.xml"), XinXiKu);
                // Forty members fill rows 4 to 43, and the member linked is the last row, 43.
                for (int i = 1; i <= 40; i++)
                {
                    AddMember(s, "成员" + i);
                }
                s.Link(3, 0, "王五");
                s.Link(43, 1, "李四");
                s.Click("保  存");
                XmlDocument xml = new XmlDocument();
                xml.Load(s.File("项目管理机构.xml"));
                // Each member element and each link line is written once across pages, giving 40
                // elements and 2 lines.
                Assert.Equal(40, xml.SelectNodes("/XMGLJG/ZCCY").Count);
                Assert.Equal(new[] { "http://pm/1.jpg", "http://ry/1.jpg" }, File.ReadAllLines(s.File("项目管理.txt")));
            }
        }

        [Fact]
        public void SaveWithoutAResumeWritesTheTeamPdfAlone()
        {
            using (PcvSession s = new PcvSession())
            {
                AddMember(s, "李四");
                s.Click("保  存");
                Assert.True(File.Exists(s.File("项目管理机构.pdf")));
                // With no résumé sheet, only the team PDF is written.
                Assert.False(File.Exists(s.File("项目经理.pdf")));
            }
        }

        [Fact]
        public void ChangingSheetsHidesAndShowsTheTeamButtons()
        {
            using (PcvSession s = new PcvSession())
            {
                MakeCv(s, "张三");
                // MakeCv leaves the résumé sheet current, where the team buttons are hidden.
                Assert.False(s.Tool("添加一行").Visible);
                s.SwitchTab(0);
                Assert.True(s.Tool("添加一行").Visible && s.Tool("删除当前行").Visible && s.Tool("添加项目经理简历").Visible);
                s.SwitchTab(1);
                Assert.False(s.Tool("删除当前行").Visible);
                // Save stays visible on the résumé sheet.
                Assert.True(s.Tool("保  存").Visible);
            }
        }

        [Fact]
        public void RulesTheJobsRestOn()
        {
            using (PcvSession s = new PcvSession())
            {
                // The tip splits at its first '>': the rest, '>' and all, is the guid.
                File.WriteAllText(s.File("信息库.xml"), XinXiKu);
                AddMember(s, "赵六");
                // The member linked here has the guid containing '>', so the tip holds two '>'
                // characters.
                s.Link(4, 1, "赵六");
                // A duplicate name warns and still adds the row.
                s.MessageCount = 0;
                AddMember(s, "赵六");
                // Exactly one message box warns about the duplicate name, and the row is still
                // added as row 5.
                Assert.Equal(1, s.MessageCount);
                Assert.Equal("赵六", s.Text(2, 5));
                // The résumé is kept to one per name, under the name the manager has now.
                MakeCv(s, "张三");
                s.SwitchTab(0);
                s.Edit(2, 3, "王五");
                s.Click("添加项目经理简历");
                // After the manager is renamed, asking for a résumé again finds the renamed sheet,
                // so the count stays at 2.
                Assert.Equal(2, s.Cell.GetTotalSheets());
                s.Click("保  存");
                XmlDocument xml = new XmlDocument();
                xml.Load(s.File("项目管理机构.xml"));
                // The first member element is the linked row 4; its guid keeps everything after
                // the tip's first '>'.
                XmlElement member = (XmlElement)xml.SelectSingleNode("/XMGLJG/ZCCY");
                Assert.Equal("http://ry/2.jpg", member.GetAttribute("HTTP"));
                Assert.Equal("ry-2>b", member.GetAttribute("PeopleGuid"));
            }
        }
    }
}
