using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication
{
    /// <summary>
    /// 界面辅助
    /// </summary>
    public static class GU
    {
        /// <summary>
        /// Sets Visible, through Invoke when called off the control's UI thread.
        /// </summary>
        public static void SetControlVisible(Control c, bool bVisible)
        {
            if (c.InvokeRequired)
                c.Invoke(new MethodInvoker(() => c.Visible = bVisible));
            else
                c.Visible = bVisible;
        }
    }
}
