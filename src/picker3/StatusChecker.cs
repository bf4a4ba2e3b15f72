/*
 * Base class for driving another application's login and logout. Connect and DisConnect find
 * processes named processName, bring the first one's main window forward, and call the subclass's
 * performLogin or performLogout. They then return focus to this program's window. Each returns the
 * subclass's result, or an error message when no such process is running.
 */
using System.Diagnostics;

namespace picker3
{
    public abstract class StatusChecker
    {

        protected string processName;
        protected string appName;

        protected int MANU_SLEEP_TIME = 5000;
        protected int MANU_SLEEP_TIME_SHORT = 1000;

        public static int NOCHANGE = -1;
        public static int LOGIN = 1;
        public static int LOGOUT = 0;
        public static int NOTFOUND = -2;

        public string DisConnect()
        {
            Process[] ps = Process.GetProcessesByName(processName);

            string errStr = null;

            if (0 < ps.Length)
            {
                // When several processes share the name, only the first one returned is driven.
                WindowAPI.SetWindowForeground(ps[0].MainWindowHandle);
                errStr = performLogout(ps[0]);
                WindowAPI.SetCurrentWindowForeground();
            }
            else
            {
                errStr = "【エラー】" + appName + "　が起動されていません．";
            }

            return errStr;
        }
        protected abstract string performLogout(Process process);

        public string Connect()
        {

            Process[] ps = Process.GetProcessesByName(processName);

            string errStr = null;

            if (0 < ps.Length)
            {
                WindowAPI.SetWindowForeground(ps[0].MainWindowHandle);
                errStr = performLogin(ps[0]);
                WindowAPI.SetCurrentWindowForeground();
            }
            else
            {
                errStr = "【エラー】" + appName + "　が起動されていません．";
            }
            return errStr;

        }
        protected abstract string performLogin(Process process);
    }
}
