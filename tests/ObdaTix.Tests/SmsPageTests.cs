/*
 * Exercises the plain SMS page through the same Ui helpers. Each test seeds a fresh user and hosts
 * the page, then drives the numbers box, the group tree, the content tools, the preview and
 * sending. Dialogs are answered by OnFrame and OnFile actions queued before the click that opens
 * them, and message-box texts are compared in order from ui.Messages. Sent messages are read back
 * through Seed.Sent. The Excel import is also checked directly against the address-book table
 * after the UI thread ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientApplication.Pages.P1;
using Xunit;

/// <summary>The SMS page (Pages/P1/SMSAdd) behind the licence, with a seeded user.</summary>
public class SmsPageTests
{

    /// <summary>
    /// Joins numbers with CRLF, the separator the numbers box puts between lines.
    /// </summary>
    static string Lines(params string[] numbers) { return string.Join("\r\n", numbers); }

    [Fact]
    public void GroupTreeFillsTheNumbersBox()
    {
        var s = new Seed();
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            var numbers = Ui.Find<TextBox>(page, "txtNumbers");
            var tree = Ui.Find<TreeView>(page);
            // The root's children are the two seeded groups in their Ordernumber order.
            Assert.Equal(new[] { "客户A", "客户B" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Ui.ClickNode(page, n => n.Text == "客户A");
            // Unlike the personalised page's grid, the box lists 客户A's numbers with 13800000001
            // first.
            Assert.Equal(Lines("13800000001", "13800000002"), numbers.Text);
            Ui.ClickNode(page, n => n.Parent == null);
            // The root node fills the box with all three contacts across both groups.
            Assert.Equal(Lines("13800000001", "13800000002", "13900000003"), numbers.Text);

            // Pages built with arguments fill the box without being hosted: mode 1 takes the text
            // as numbers, and mode 0 takes it as a group id whose contacts are loaded.
            var byNumbers = new SMSAdd(1, "13700000000");
            Assert.Equal("13700000000", Ui.Find<TextBox>(byNumbers, "txtNumbers").Text);
            var byGroup = new SMSAdd(0, s.Group2.ToString());
            Assert.Equal("13900000003", Ui.Find<TextBox>(byGroup, "txtNumbers").Text);

            // A group whose id ends in another group's id takes only its own contacts.
            int group;
            // Adds groups until the id has at least two digits, so group % 10 is its last digit;
            // 23, for example, gives 3.
            do group = s.Wordbook("联系人分组", "客户C", 3); while (group < 10);
            s.Contact(group, "赵六", "13900000004", 4);
            // The contact under the shorter id must not be picked up for the longer id, so only
            // 13900000004 appears.
            s.Contact(group % 10, "钱七", "13900000005", 5);
            Assert.Equal("13900000004", Ui.Find<TextBox>(new SMSAdd(0, group.ToString()), "txtNumbers").Text);
        });
    }

    [Fact]
    public void NumbersBoxAddsFiltersDeduplicatesClearsSavesAndImports()
    {
        new Seed();
        string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        string import = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(import, "13700000001 13700000002\r\n13700000003,\n\n\n");
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            var numbers = Ui.Find<TextBox>(page, "txtNumbers");
            var add = Ui.Find<TextBox>(page, "txtAddNumber");
            numbers.Text = "";
            // 12345 is not a valid mobile, so the page refuses it with a message and adds nothing.
            add.Text = "12345";
            Ui.Click(Ui.Find<PictureBox>(page, "btnAdd"));
            Assert.Equal(new[] { "填写有效的手机号!" }, ui.Messages);
            add.Text = "13800000009";
            Ui.Click(Ui.Find<PictureBox>(page, "btnAdd"));
            // Added numbers go on new lines after the existing ones, in the order they were added.
            add.Text = "13800000001";
            Ui.Click(Ui.Find<PictureBox>(page, "btnAdd"));
            Assert.Equal(Lines("13800000009", "13800000001"), numbers.Text);

            numbers.Text = Lines("13800000001", "abc", "13800000002", "13800000001", "12");
            // btnGeLu drops the lines that are not valid mobiles (abc, 12) but keeps duplicates.
            Ui.Click(Ui.Find<PictureBox>(page, "btnGeLu"));
            Assert.Equal(Lines("13800000001", "13800000002", "13800000001"), numbers.Text);
            // btnQiChong removes repeats and keeps the first occurrence of each, in order.
            Ui.Click(Ui.Find<PictureBox>(page, "btnQiChong"));
            Assert.Equal(Lines("13800000001", "13800000002"), numbers.Text);

            ui.OnFile(saved);
            Ui.Click(Ui.Find<PictureBox>(page, "btnSave"));
            // TrimEnd ignores any trailing line break the save writes.
            Assert.Equal(Lines("13800000001", "13800000002"), File.ReadAllText(saved).TrimEnd('\r', '\n'));
            Ui.Click(Ui.Find<PictureBox>(page, "btnClear"));
            Assert.Equal("", numbers.Text);
            // Clearing also resets the selected-count label to 0.
            Assert.Equal("已选客户：0", Ui.Find<Control>(page, "txtNumbersCount").Text);

            numbers.Text = "13800000005";
            // The menu item is fetched from the page's field and fired. The import splits the file
            // on spaces, commas and line breaks, drops empty entries and appends the numbers after
            // the existing one.
            ui.OnFile(import);
            ((ToolStripMenuItem)Ui.Field(page, "只导入号码导入到发送列表ToolStripMenuItem")).PerformClick();
            Assert.Equal(Lines("13800000005", "13700000001", "13700000002", "13700000003"), numbers.Text);
        });
        File.Delete(saved);
        File.Delete(import);
    }

    [Fact]
    public void QueryPhraseAndEmoticonComeBackFromTheirDialogs()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            // 3800000 matches both 138 numbers but not 13900000003.
            Ui.Find<TextBox>(page, "txtQueryKey").Text = "3800000";
            ui.OnFrame(f =>
            {
                var list = Ui.Find<CheckedListBox>(f);
                // Each item shows the name, two spaces, then the mobile.
                Assert.Equal(new[] { "张三  13800000001", "李四  13800000002" }, list.Items.Cast<object>().Select(i => i.ToString()));
                // Only the checked second entry reaches the box after confirming.
                list.SetItemChecked(1, true);
                Ui.Click(Ui.Find<Button>(f));
            });
            Ui.Click(Ui.Find<PictureBox>(page, "btnQuery"));
            Assert.Equal("13800000002", Ui.Find<TextBox>(page, "txtNumbers").Text);
            // Closing the query dialog without confirming leaves the box unchanged.
            ui.OnFrame(f => f.Close());
            Ui.Click(Ui.Find<PictureBox>(page, "btnQuery"));
            Assert.Equal("13800000002", Ui.Find<TextBox>(page, "txtNumbers").Text);

            var content = Ui.Find<RichTextBox>(page, "txtContent");
            ui.OnFrame(f =>
            {
                var list = Ui.Find<ListBox>(f);
                // Choosing the first phrase, Seed's 节日快乐, sets the content to it.
                list.SelectedIndex = 0;
                Ui.Click(Ui.Find<Button>(f));
            });
            Ui.Click(Ui.Find<PictureBox>(page, "btnTemplate"));
            Assert.Equal("节日快乐", content.Text);
            ui.OnFrame(f =>
            {
                var list = Ui.Find<ListBox>(f);
                list.SelectedIndex = 0;
                // In the emoticon dialog a double-click picks the entry, which appends ^_^ to the
                // content.
                Ui.DoubleClick(list);
            });
            Ui.Click(Ui.Find<PictureBox>(page, "btnAddBiaoQi"));
            Assert.Equal("节日快乐^_^", content.Text);
            // Param.DPageParameter is empty after both dialogs have returned.
            Assert.Equal("", Param.DPageParameter);
        });
    }

    [Fact]
    public void ContentCheckFindsTheChannelsIllegalCharacters()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            // Seed's channel lists 赌博|发票 as illegal. Text containing 发票 names that word in the
            // message, and clean text reports none.
            Ui.Find<RichTextBox>(page, "txtContent").Text = "本店代开发票";
            Ui.Click(Ui.Find<PictureBox>(page, "btnContentJC"));
            Ui.Find<RichTextBox>(page, "txtContent").Text = "你好";
            Ui.Click(Ui.Find<PictureBox>(page, "btnContentJC"));
            Assert.Equal(new[] { "检测到非法字符“发票”", "未检测到非法字符！" }, ui.Messages);
        });
    }

    [Fact]
    public void PreviewSplitsIn70CharacterPartsAndCountsTheNumbers()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            // 150 characters plus 【签名】 make 154, split into 70-character parts: 70, 70, and a last
            // part of 14 (ten b's and the signature).
            string text = new string('a', 140) + "bbbbbbbbbb";
            Ui.Find<RichTextBox>(page, "txtContent").Text = text;
            Ui.Find<TextBox>(page, "txtQM").Text = "签名";
            // The preview updates from the text changes alone, with no click.
            string preview = Ui.Find<RichTextBox>(page, "richTextBox2").Text;
            Assert.Contains("(输入154字符，共3条)", preview);
            Assert.Contains("第2条预览\n-----------------------\n" + new string('a', 70), preview);
            Assert.EndsWith("第3条预览\n-----------------------\nbbbbbbbbbb【签名】", preview);
            Ui.Find<TextBox>(page, "txtNumbers").Text = Lines("13800000001", "13800000002");
            // The count label follows the number of lines in the box.
            Assert.Equal("已选客户：2", Ui.Find<Control>(page, "txtNumbersCount").Text);
        });
    }

    [Fact]
    public void SendStoresOneMessageImmediateOrTimed()
    {
        var s = new Seed();
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            var numbers = Ui.Find<TextBox>(page, "txtNumbers");
            var content = Ui.Find<RichTextBox>(page, "txtContent");
            numbers.Text = Lines("13800000001", "13800000002");
            // The stored count for these 138 characters is 3 parts, where the 70-character preview
            // split would give 2; 3 parts to 2 numbers give the 6 in the message.
            content.Text = new string('a', 134);
            Ui.Find<TextBox>(page, "txtQM").Text = "签名";
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            Assert.Equal(new[] { "确定要发送短信吗？", "发送成功！总共发送6条短信。" }, ui.Messages);
            var sent = Assert.Single(s.Sent());
            Assert.Equal("13800000001,13800000002", sent.Numbers);
            Assert.Equal(2, sent.Numberscount);
            Assert.Equal(3, sent.Contentcount);
            Assert.Equal(new string('a', 134) + "【签名】", sent.Content);
            // The message is stored against the seeded channel that Param.Passageways names.
            Assert.Equal(s.PassagewayId, sent.Passagewayid);
            Assert.Equal("立即发", sent.Sendtype);

            DateTime chosen = DateTime.MinValue;
            // Reads the time the dialog offers and confirms it; the stored send date must match
            // that time to the second.
            ui.OnFrame(f =>
            {
                chosen = Ui.Find<DateTimePicker>(f).Value;
                Ui.Click(Ui.Find<Button>(f));
            });
            Ui.Click(Ui.Find<PictureBox>(page, "btnDingSiSend"));
            var timed = s.Sent().Last();
            Assert.Equal("定时", timed.Sendtype);
            Assert.Equal(chosen.ToString("yyyy-MM-dd HH:mm:ss"), timed.Senddate.ToString("yyyy-MM-dd HH:mm:ss"));
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            // The following btnSend is immediate again, so the timed choice does not carry over.
            Assert.Equal("立即发", s.Sent().Last().Sendtype);

            ui.Messages.Clear();
            content.Text = "";
            // Empty content and then empty numbers each fail after the confirmation, and neither
            // adds a row.
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            numbers.Text = "";
            content.Text = "你好";
            Ui.Click(Ui.Find<PictureBox>(page, "btnSend"));
            Assert.Equal(new[] { "确定要发送短信吗？", "内容不能为空！", "确定要发送短信吗？", "号码不能为空！" }, ui.Messages);
            Assert.Equal(3, s.Sent().Count);
        });
    }

    [Fact]
    public void ExcelImportAddsTheRowsToTheChosenGroup()
    {
        var s = new Seed();
        Ui.Run(ui =>
        {
            var page = new SMSAdd();
            Ui.Host(page);
            // Inside the import dialog: picks the workbook with the 选择文件 button, sets the first
            // combo box to its second entry, maps the 手机 and 姓名 columns, then presses 导入.
            ui.OnFrame(f =>
            {
                ui.OnFile(Ui.Xlsx);
                Ui.Click(Ui.Find<Button>(f).Parent.Controls.OfType<Button>().First(b => b.Text == "选择文件"));
                var boxes = Ui.Find<FlowLayoutPanel>(f).Controls.OfType<ComboBox>().ToList();
                boxes[0].SelectedIndex = 1;
                boxes[1].SelectedItem = "手机";
                boxes[2].SelectedItem = "姓名";
                Ui.Click(Ui.Find<FlowLayoutPanel>(f).Controls.OfType<Button>().First(b => b.Text == "导入"));
            });
            ((ToolStripMenuItem)Ui.Field(page, "excel文件导入导入到客户分组ToolStripMenuItem")).PerformClick();
            Assert.Equal(new[] { "导入成功！共导入2条。" }, ui.Messages);
            Ui.ClickNode(page, n => n.Text == "客户B");
            // The two imported rows land in 客户B, Seed's Group2, after its existing contact.
            Assert.Equal(Lines("13900000003", "13600000001", "13600000002"), Ui.Find<TextBox>(page, "txtNumbers").Text);
        });
        // Checked after the UI thread has ended: the contact named 赵六 in Group2 carries
        // 13600000001.
        var imported = DataBase.Instance.tSRSMS3_Addressbook.Get_EntityCollection(null, " Userid=[$Userid$] and Groupid=[$Groupid$] and Srname=[$Srname$] ", new ObdaTix.ORM.DataParameter("Userid", s.UserId), new ObdaTix.ORM.DataParameter("Groupid", s.Group2), new ObdaTix.ORM.DataParameter("Srname", "赵六"));
        Assert.Equal("13600000001", Assert.Single(imported).Mobile);
    }
}
