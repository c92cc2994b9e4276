using System;
using System.Windows.Forms;
using Utils;

namespace Update
{
    static class Program
    {
        /// <summary>
        /// AMUpdate.exe : frmMain(TSUpdate) 에서 인자 없이 실행된다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            BaseSingleton<Config>.Instance.getConfig();
            Application.EnableVisualStyles();
            Application.Run(new frmUpdate());
        }
    }
}
