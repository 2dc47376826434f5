using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ObdaTix.ManageSystem.ClientApplication;
using ObdaTix.ORM;

/// <summary>
/// Runs WinForms code on its own STA thread and answers the modal windows it opens, as a person
/// would: a message box is read and answered OK, a FrmFrame dialog and a file dialog get the next
/// queued action.
/// </summary>
public class Ui
{
    /// <summary>Test data: two sheets of contacts, valid and invalid mobiles.</summary>
    public static readonly string Xlsx = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "contacts.xlsx");

    public readonly List<string> Messages = new List<string>();
    readonly Queue<Action<Form>> frames = new Queue<Action<Form>>();
    readonly Queue<string> files = new Queue<string>();
    readonly HashSet<Form> seen = new HashSet<Form>();
    Exception error;

    /// <summary>The next FrmFrame dialog that opens is handed to act.</summary>
    public void OnFrame(Action<Form> act) { frames.Enqueue(act); }

    /// <summary>The next file dialog gets this path typed in and is accepted.</summary>
    public void OnFile(string path) { files.Enqueue(path); }

    public static void Run(Action<Ui> body)
    {
        var ui = new Ui();
        var t = new Thread(() =>
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => ui.Tick();
            timer.Start();
            try { body(ui); }
            catch (Exception ex) { ui.error = ui.error ?? ex; }
            timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        });
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        if (!t.Join(30000)) throw new TimeoutException("UI thread did not finish");
        if (ui.error != null) ExceptionDispatchInfo.Capture(ui.error).Throw();
    }

    void Tick()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!f.Visible || seen.Contains(f)) continue;
            try
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add((string)Field(f, "msgbox_text"));
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is FrmFrame && frames.Count > 0)
                {
                    // After this tick, so that the timer answers the windows the action opens.
                    seen.Add(f);
                    Action<Form> act = frames.Dequeue();
                    f.BeginInvoke(new MethodInvoker(() =>
                    {
                        try { act(f); }
                        catch (Exception ex) { error = error ?? ex; f.Close(); }
                    }));
                }
                else if (f.GetType().Name == "DialogForm" && files.Count > 0)
                {
                    seen.Add(f);
                    var dialog = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(x => x.GetValue(f)).OfType<FileDialog>().First();
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = files.Dequeue();
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                }
            }
            catch (Exception ex)
            {
                error = error ?? ex;
                f.Close();
            }
        }
    }

    /// <summary>Shows a page in a window, as FrmMain hosts it.</summary>
    public static Form Host(Control page)
    {
        var form = new Form { Width = 1100, Height = 700 };
        page.Dock = DockStyle.Fill;
        form.Controls.Add(page);
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }

    public static T Find<T>(Control root) where T : Control
    {
        return All(root).OfType<T>().First();
    }

    static IEnumerable<Control> All(Control root)
    {
        foreach (Control c in root.Controls)
        {
            yield return c;
            foreach (Control d in All(c)) yield return d;
        }
    }

    /// <summary>A click as the mouse gives it: the control's own Click event.</summary>
    public static void Click(Control c)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        Application.DoEvents();
    }

    public static void DoubleClick(Control c)
    {
        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>A click on a node of a TreeView inside root.</summary>
    public static void ClickNode(Control root, Func<TreeNode, bool> which)
    {
        TreeView tree = Find<TreeView>(root);
        TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(which);
        typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        Application.DoEvents();
    }

    public static object Field(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo fi = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (fi != null) return fi.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    public static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    /// <summary>
    /// What FrmLogin's success branch does once the licence check lets a user in: Param filled
    /// from the user row.
    /// </summary>
    public static void LoginAs(string loginname, string pwd)
    {
        SRUserEntity entity = DataBase.Instance.tSRUser.Get_Entity(" Loginname=[$Loginname$] ", new DataParameter("Loginname", loginname));
        Param.LoginState = true;
        Param.Loginname = loginname;
        Param.Pwd = pwd;
        Param.UserId = entity.Id;
        Param.GroupId = entity.Groupid;
        Param.Passageways = entity.Passageways;
    }
}
