/*
 * Runs the account manager UI. Unless exactly four arguments are passed, it holds a named system
 * mutex so a second launch opens nothing, then registers skins and opens the main form with those
 * four arguments or with none; other argument counts open no form. Errors are shown in a message
 * box. The finally block, which runs even when no form opened, closes tracked Acc_Manager
 * processes, clears that list and saves config and grid column widths.
 */
using DevExpress.UserSkins;
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Utils;
using System.Diagnostics;

namespace AccountManager
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                bool createdNew = true;
                bool freeze = false;
                Mutex mutex = null;
                string[] parameters = Environment.GetCommandLineArgs();
                // The argument array includes the program path, so length 5 means four passed
                // arguments, and such launches skip the single-instance check.
                bool useMutex = !freeze && parameters.Length != 5;
                if (useMutex)
                {
                    mutex = new Mutex(true, "MyMutex", out createdNew);
                }

                // createdNew stays true when no mutex is used, and is false when another instance
                // already holds "MyMutex".
                if (createdNew)
                {
                    #region load skin   
                    DevExpress.UserSkins.BonusSkins.Register();
                    DevExpress.Skins.SkinManager.EnableFormSkins();
                    DevExpress.Skins.SkinManager.EnableMdiFormSkins();
                    #endregion
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    if (parameters.Length == 5)
                    {
                        Application.Run(new frmMain(parameters[1], parameters[2], parameters[3], parameters[4]));
                    }
                    else if( parameters.Length == 1)
                    {
                        Application.Run(new frmMain());
                    }
                    if (useMutex)
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "Error", MessageBoxExButton.OK);
            }
            finally
            {
                foreach (DictionaryEntry item in GlobalData.Instance.amProcessList)
                {
                    Process process = (Process)item.Value;
                    if (null == process)
                    {
                        continue;
                    }
                    // A tracked process is matched by Id among processes named Acc_Manager, so one
                    // that has exited or runs under another name is skipped.
                    foreach (Process _p in Process.GetProcessesByName("Acc_Manager"))
                    {
                        if (_p.Id == process.Id)
                            _p.CloseMainWindow();
                    }
                }
                GlobalData.Instance.amProcessList.Clear();

                Config.Instance.setConfig("");
                UserGridColumnWidthInfo.Instance.saveInfoFile();
            }
        }
    }
}
