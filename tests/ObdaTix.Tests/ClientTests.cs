/*
 * Opens the client's forms in the test process and checks what they show: the login form filled
 * from saved settings, the login refusals, the main window switching pages from its tool strip,
 * and the message box frame. Each test shows a form, then calls Application.DoEvents so the form's
 * pending load and layout messages run before the asserts.
 */
using System.Linq;
using System.Windows.Forms;
using Obdatix.Exam.Library.Controls;
using ObdaTix.Common;
using ObdaTix.ManageSystem.ClientApplication;
using ObdaTix.ManageSystem.ClientApplication.Pages.GXH;
using ObdaTix.ManageSystem.ClientApplication.Pages.P1;
using Xunit;

/// <summary>The client from its start: login, the main window, the message frame.</summary>
public class ClientTests
{
    [Fact]
    public void LoginWindowOpensWithTheRememberedLogin()
    {
        // ClientChk set to true, with a Client value made by SRFun.EncodeReversible, is read back
        // by the login form as the remembered login: "张三|pwd" fills the name and password boxes
        // with the parts on each side of the '|'.
        SRConfig.Instance.SetAppString("ClientChk", "true");
        SRConfig.Instance.SetAppString("Client", SRFun.EncodeReversible("张三|pwd"));
        try
        {
            Ui.Run(ui =>
            {
                var login = new FrmLogin();
                login.Show();
                Application.DoEvents();
                Assert.True(login.Visible);
                Assert.Equal("张三", Ui.Find<TextBox>(login, "txtUserName").Text);
                Assert.Equal("pwd", Ui.Find<TextBox>(login, "txtPwd").Text);
                Assert.True(Ui.Find<CheckBox>(login, "chkPwd").Checked);
            });
        }
        finally
        {
            // Runs even when an assert fails, so later tests in the run do not open a login form
            // that is already filled in.
            SRConfig.Instance.SetAppString("ClientChk", "false");
            SRConfig.Instance.SetAppString("Client", "");
        }
    }

    [Fact]
    public void LoginAsksForNameAndPasswordAndIsRefusedByTheLicence()
    {
        Ui.Run(ui =>
        {
            var login = new FrmLogin();
            login.Show();
            Application.DoEvents();
            Control ok = Ui.Find<PictureBox>(login, "pictureBox1");
            // Three clicks in order: empty name, then empty password, then both filled. The first
            // two stop at a prompt, and the third reaches the licence check, which refuses with
            // "授权过期！".
            Ui.Find<TextBox>(login, "txtUserName").Text = "";
            Ui.Click(ok);
            Ui.Find<TextBox>(login, "txtUserName").Text = "Admin";
            Ui.Find<TextBox>(login, "txtPwd").Text = "";
            Ui.Click(ok);
            Ui.Find<TextBox>(login, "txtPwd").Text = "1";
            // The window answers while the login runs, with its progress text shown.
            bool answered = false;
            // Queued with BeginInvoke, so it runs only when messages are processed.
            // Assert.True(answered) right after the click therefore holds only if the window kept
            // pumping during the login, with no MessageBoxForm open and lblLoginLog visible.
            login.BeginInvoke(new MethodInvoker(() => answered = !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm") && Ui.Find<Label>(login, "lblLoginLog").Visible));
            Ui.Click(ok);
            Assert.True(answered);
            Assert.Equal(new[] { "请输入用户名", "请输入密码", "授权过期！" }, ui.Messages);
            Assert.True(login.Visible);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
        });
    }

    [Fact]
    public void MainWindowShowsThePageOfTheChosenEntry()
    {
        new Seed();
        Ui.Run(ui =>
        {
            var main = new FrmMain();
            main.Show();
            Application.DoEvents();
            var tool = Ui.Find<UserControlPageTool>(main);
            Assert.NotNull(Ui.Find<SMSAdd>(main));
            // Clicking picture "1" in the tool strip replaces SMSAdd with GXHAdd, and the search
            // of all children finds no SMSAdd left. The tool's private priIndex follows each
            // choice.
            Ui.Click(Ui.Find<PictureBox>(tool, "1"));
            Assert.NotNull(Ui.Find<GXHAdd>(main));
            Assert.Empty(main.Controls.Find("SMSAdd", true));
            Assert.Equal(1, Ui.Field(tool, "priIndex"));
            Ui.Click(Ui.Find<PictureBox>(tool, "0"));
            Assert.NotNull(Ui.Find<SMSAdd>(main));
            Assert.Equal(0, Ui.Field(tool, "priIndex"));
        });
    }

    [Fact]
    public void MessageBoxFrameShowsItsContent()
    {
        Ui.Run(ui =>
        {
            var box = new FrmMessageBox();
            box.SetContent("保存成功");
            box.Show();
            Application.DoEvents();
            // FrmMessageBox derives from FrmFrame, and SetContent puts its text in label1.
            Assert.IsAssignableFrom<FrmFrame>(box);
            Assert.Equal("保存成功", Ui.Find<Label>(box, "label1").Text);
        });
    }
}
