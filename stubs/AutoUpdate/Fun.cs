// Stand-in for the outside auto-updater (AutoUpdate.Fun) that FrmLogin asks at start. The real one
// asks an update server, which is not part of this code: here there is never an update.
namespace AutoUpdate
{
    public static class Fun
    {
        public static bool IsHaveUpdate()
        {
            return false;
        }

        public static void StartAutoUpdate()
        {
        }
    }
}
