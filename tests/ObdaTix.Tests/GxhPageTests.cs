/*
 * Drives the personalised SMS page, its blacklist dialog and the Test form through Ui. Each test
 * seeds a fresh user with two groups and three contacts, then opens the page on Ui's STA thread.
 * Tree clicks, typed text and picture-box clicks act as the user. Dialogs the page opens are
 * answered by actions queued with ui.OnFrame and ui.OnFile before the click that opens them, and
 * message-box texts collect in order in ui.Messages. Results are read back from the contact grid,
 * the preview grid and the rows Seed.Sent finds for the user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientApplication;
using ObdaTix.ManageSystem.ClientApplication.D.Pages;
using ObdaTix.ManageSystem.ClientApplication.Pages.GXH;
using ObdaTix.ManageSystem.ClientApplication.Pages.P1.D;
using Xunit;

/// <summary>The personalised SMS page (Pages/GXH/GXHAdd), its blacklist dialog, and the Test form.</summary>
public class GxhPageTests
{

    /// <summary>
    /// Mobiles in the contact grid in display order. An empty sequence comes back when the
    /// DataSource is null or is not a list of address-book entities, so an emptied grid compares
    /// equal to an empty array.
    /// </summary>
    static IEnumerable<string> Grid(Control page)
    {
        var list = Ui.Find<DataGridView>(page, "dataGridView1").DataSource as IList<SRSMS3_AddressbookEntity>;
        return list == null ? new string[0] : list.Select(m => m.Mobile);
    }

    [Fact]
    public void ContactGridByGroupAndByQueryText()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            // 客户A holds 张三 (13800000001, Adddate day 1) and 李四 (13800000002, day 2); the grid
            // lists 李四 first, so the later-dated contact leads.
            Ui.ClickNode(page, n => n.Text == "客户A");
            Assert.Equal(new[] { "13800000002", "13800000001" }, Grid(page));
            // Subset only requires the three seeded numbers from both groups to appear under the
            // root node, so extra rows in the grid do not fail the test.
            Ui.ClickNode(page, n => n.Parent == null);
            Assert.Subset(new HashSet<string>(Grid(page)), new HashSet<string> { "13900000003", "13800000002", "13800000001" });
            Ui.ClickNode(page, n => n.Text == "客户A");
            // The query runs within the selected group and matches names: 张 picks only 张三.
            Ui.Find<TextBox>(page, "txtQueryKey").Text = "张";
            Ui.Click(Ui.Find<PictureBox>(page, "btnQuery"));
            Assert.Equal(new[] { "13800000001" }, Grid(page));
            // A mobile fragment matches too: 0000002 occurs only in 13800000002.
            Ui.Find<TextBox>(page, "txtQueryKey").Text = "0000002";
            Ui.Click(Ui.Find<PictureBox>(page, "btnQuery"));
            Assert.Equal(new[] { "13800000002" }, Grid(page));
        });
    }

    [Fact]
    public void InsertTagAppendsItToTheContent()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            Ui.Find<RichTextBox>(page, "txtContent").Text = "您好";
            // Choosing the combo box's second entry appends its tag to the end of the existing
            // content rather than replacing it.
            Ui.Find<ComboBox>(page, "comboBox1").SelectedIndex = 1;
            Assert.Equal("您好[$客户名称$]", Ui.Find<RichTextBox>(page, "txtContent").Text);
        });
    }

    [Fact]
    public void PreviewGivesEachRecipientsTextLengthAndParts()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            Ui.ClickNode(page, n => n.Text == "客户A");
            // Both tags are filled per contact, 客户名称 with the name and 称呼 with 女士 for these rows,
            // and the signature is added inside 【】.
            Ui.Find<RichTextBox>(page, "txtContent").Text = "[$客户名称$][$称呼$]" + new string('a', 66);
            Ui.Find<TextBox>(page, "txtQM").Text = "签";
            Ui.Click(Ui.Find<PictureBox>(page, "btnContentBrower"));
            var rows = (IList<SRSMS3_AddressbookEntity>)Ui.Find<DataGridView>(page, "dataGridView2").DataSource;
            // Row 0 is 李四, in the same order as the contact grid.
            Assert.Equal("李四女士" + new string('a', 66) + "【签】", rows[0].Remark);
            // Groupid carries the text length: 4 characters of 李四女士, 66 a's and 3 of 【签】 make 73.
            Assert.Equal(73, rows[0].Groupid);
            // Userid carries the part count, 2 for these 73 characters.
            Assert.Equal(2, rows[0].Userid);
            Assert.Equal("张三女士" + new string('a', 66) + "【签】", rows[1].Remark);
        });
    }

    [Fact]
    public void BlacklistCheckShowsTheListedNumbersAndFiltersThem()
    {
        var s = new Seed();
        // Puts 13800000001 into this user's 黑名单 wordbook, so 客户A has exactly one listed number.
        s.Wordbook("黑名单", "13800000001", 0);
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            Ui.ClickNode(page, n => n.Text == "客户A");
            // Queued before the check click: it reads the HMDAdd dialog, then presses btnGL, which
            // removes the listed number from the contact grid.
            ui.OnFrame(f =>
            {
                Assert.IsType<HMDAdd>(f.Controls[0]);
                Assert.Equal("您的发送列表中含有以下黑名单号码：(1个)", Ui.Find<Label>(f, "label1").Text);
                Assert.Equal("13800000001", Ui.Find<RichTextBox>(f, "richTextBox1").Text);
                // Each button's bounds are mapped to screen coordinates and back into the frame's
                // client coordinates, and both must fall inside the client area.
                foreach (var b in new[] { Ui.Find<Button>(f, "btnGL"), Ui.Find<Button>(f, "btnClose") })
                    Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(b.Parent.RectangleToScreen(b.Bounds))), b.Text + " lies outside the window");
                Ui.Click(Ui.Find<Button>(f, "btnGL"));
            });
            Ui.Click(Ui.Find<PictureBox>(page, "btnAddBiaoQi"));
            Assert.Equal(new[] { "13800000002" }, Grid(page));

            // 客户B holds only 13900000003, which is not listed, so the check ends in a message box
            // and no dialog action is queued for it.
            Ui.ClickNode(page, n => n.Text == "客户B");
            Ui.Click(Ui.Find<PictureBox>(page, "btnAddBiaoQi"));
            Assert.Equal(new[] { "未检测到黑名单！" }, ui.Messages);
        });
    }

    [Fact]
    public void SendStoresOneMessageForTheListedContacts()
    {
        var s = new Seed();
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            var content = Ui.Find<RichTextBox>(page, "txtContent");
            Ui.ClickNode(page, n => n.Text == "客户A");
            // 134 a's plus 【签名】 make 138 characters. Parts of 67 need 3 for that (two hold only
            // 134), and 3 parts to 2 numbers give the 6 in the success message.
            content.Text = new string('a', 134);
            Ui.Find<TextBox>(page, "txtQM").Text = "签名";
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            // Ui answers the confirmation box with OK, then records the success box with its
            // total.
            Assert.Equal(new[] { "确定要发送短信吗？", "发送成功！总共发送6条短信。" }, ui.Messages);
            var sent = Assert.Single(s.Sent());
            // Numbers are joined with commas in the contact grid's order.
            Assert.Equal("13800000002,13800000001", sent.Numbers);
            Assert.Equal(new string('a', 134) + "【签名】", sent.Content);
            Assert.Equal(3, sent.Contentcount);
            Assert.Equal("立即发", sent.Sendtype);
            // Answers the P1_Time dialog that btnDingSiSend opens by pressing its button, which
            // stores a timed message; the next btnSend sends immediately again.
            ui.OnFrame(f => Ui.Click(Ui.Find<Button>(f)));
            Ui.Click(Ui.Find<PictureBox>(page, "btnDingSiSend"));
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            Assert.Equal(new[] { "立即发", "定时", "立即发" }, s.Sent().Select(m => m.Sendtype));

            // Each failing send still shows the confirmation first, then one error, and stores
            // nothing, so the count stays at three.
            ui.Messages.Clear();
            // Channel id 0 makes the send stop at the channel check. The seeded channel is
            // restored before the next case so that later sends reach the content and number
            // checks.
            Param.Passageways = "0,";
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            Param.Passageways = s.PassagewayId + ",";
            content.Text = "";
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            content.Text = "你好";
            // A query with no match empties the contact grid, leaving no numbers to send to.
            Ui.Find<TextBox>(page, "txtQueryKey").Text = "没有这个人";
            Ui.Click(Ui.Find<PictureBox>(page, "btnQuery"));
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            Assert.Equal(new[] { "确定要发送短信吗？", "未指定短信发送通道！", "确定要发送短信吗？", "内容不能为空！", "确定要发送短信吗？", "号码不能为空！" }, ui.Messages);
            Assert.Equal(3, s.Sent().Count);
        });
    }

    [Fact]
    public void PhraseTimeImportAndSheetDialogsOpenFromThisPage()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            var opened = new List<Type>();
            // Three frame actions are queued in click order; each records the type of the dialog's
            // hosted control and closes the dialog without choosing anything.
            for (int i = 0; i < 3; i++) ui.OnFrame(f => { opened.Add(f.Controls[0].GetType()); f.Close(); });
            Ui.Click(Ui.Find<PictureBox>(page, "btnTemplate"));
            Ui.Click(Ui.Find<PictureBox>(page, "btnDingSiSend"));
            Ui.Click(Ui.Find<PictureBox>(page, "btnImport"));
            Assert.Equal(new[] { typeof(DYKList), typeof(P1_Time), typeof(P1_Import) }, opened);
        });
    }

    [Fact]
    public void ExcelSheetIsReadPreviewedAndSent()
    {
        var s = new Seed();
        Ui.Run(ui =>
        {
            var page = new GXHAdd();
            Ui.Host(page);
            // This title button switches the page to its Excel panel.
            Ui.Click(Ui.Find<PictureBox>(page, "btn_title_Excel"));
            Assert.True(Ui.Find<Panel>(page, "pnl_Excel").Visible);
            string[] sheets = null;
            // The file dialog gets the workbook path, then the sheet-chooser frame picks the
            // second sheet, 其他, and confirms.
            ui.OnFile(Ui.Xlsx);
            ui.OnFrame(f =>
            {
                var box = Ui.Find<ComboBox>(f);
                sheets = box.Items.Cast<string>().ToArray();
                box.SelectedIndex = 1;
                Ui.Click(Ui.Find<Button>(f));
            });
            Ui.Click(Ui.Find<PictureBox>(page, "btnExcel_SelectedFile"));
            Assert.Equal(new[] { "联系人", "其他" }, sheets);
            Assert.Equal(Ui.Xlsx, Ui.Find<TextBox>(page, "txtExcel_File").Text);
            Assert.Equal(3, Ui.Find<DataGridView>(page, "dataGridViewExcel_1").RowCount);
            var mobile = Ui.Find<ComboBox>(page, "cbxExcel_Mobile");
            var name = Ui.Find<ComboBox>(page, "cbxExcel_Name");
            // The column combo boxes list the sheet's header names after a placeholder entry.
            Assert.Equal(new[] { "--请选择姓名所对应的列--", "姓名", "号码", "公司名称" }, name.Items.Cast<string>());
            Assert.Equal(new[] { "姓名", "号码", "公司名称" }, mobile.Items.Cast<string>().Skip(1));

            var preview = Ui.Find<PictureBox>(page, "btnContentBrower");
            // A preview with no column chosen reports the missing mobile column; once 号码 is
            // chosen, it reports the missing name column.
            Ui.Click(preview);
            mobile.SelectedItem = "号码";
            Ui.Click(preview);
            Assert.Equal(new[] { "请选择号码列！", "请选择姓名列！" }, ui.Messages);
            name.SelectedItem = "姓名";
            // 客户名称 is filled from the chosen name column and 公司名称 from the sheet column with that
            // header.
            Ui.Find<RichTextBox>(page, "txtContent").Text = "[$客户名称$]您好，[$公司名称$]" + new string('a', 60);
            Ui.Find<TextBox>(page, "txtQM").Text = "签";
            Ui.Click(preview);
            var rows = (IList<SRSMS3_AddressbookEntity>)Ui.Find<DataGridView>(page, "dataGridView2").DataSource;
            // The sheet's 12345 goes through to the preview in this flow.
            Assert.Equal(new[] { "13500000001", "12345" }, rows.Select(m => m.Mobile));
            Assert.Equal("吴十您好，乙公司" + new string('a', 60) + "【签】", rows[1].Remark);
            // Length: 吴十您好，乙公司 is 8 characters, plus 60 a's and 3 for 【签】, giving 71; Userid holds
            // the 2 parts.
            Assert.Equal(71, rows[1].Groupid);
            Assert.Equal(2, rows[1].Userid);

            ui.Messages.Clear();
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            // 4 messages: 2 numbers at 2 parts each.
            Assert.Equal(new[] { "确定要发送短信吗？", "发送成功！总共发送4条短信。" }, ui.Messages);
            var sent = Assert.Single(s.Sent());
            Assert.Equal("13500000001,12345", sent.Numbers);
            // The stored Remark holds the per-recipient entities as JSON, each carrying its
            // personalised text.
            var remark = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_AddressbookEntity>>(sent.Remark);
            Assert.Equal(new[] { "孙八您好，甲公司" + new string('a', 60) + "【签】", rows[1].Remark }, remark.Select(m => m.Remark));
        });
    }

    [Fact]
    public void TestFormAppendsTheValidMobilesOfAnExcelFile()
    {
        Ui.Run(ui =>
        {
            // The Test form needs no seeded user and is shown directly rather than through
            // Ui.Host.
            var form = new Test();
            form.Show();
            Application.DoEvents();
            var box = Ui.Find<RichTextBox>(form, "richTextBox_Mobile");
            // The existing number is kept, and the workbook's accepted mobiles are appended after
            // it with commas.
            box.Text = "13700000000";
            ui.OnFile(Ui.Xlsx);
            Ui.Click(Ui.Find<Control>(form, "btnMobileExcelInput"));
            Assert.Equal("13700000000,13600000001,13600000002,13500000001", box.Text);
        });
    }
}
