/*
 * Reads, writes, deletes and checks subkeys under HKEY_LOCAL_MACHINE, tracing errors through the
 * shared trace singleton. A failed read returns null, a failed write or delete is rethrown, and a
 * failed Exists returns false.
 */
using System;

namespace Utils
{
    public class Registry
    {
        public Registry()
        { }

        public String GetRegistryKey(string subKey, string keyName)
        {
            // Stays empty when the subkey is missing, so a missing subkey yields an empty string
            // while an error yields null.
            string keyValue = string.Empty;

            try
            {
                // The key is opened for writing even though only read here, so a process without
                // write rights under it takes the error path.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, true);
                if (key != null)
                {
                    // If the value name is absent, GetValue returns null and ToString throws, so
                    // the method returns null.
                    keyValue = key.GetValue(keyName).ToString();
                }
            }
            catch (System.Exception ee)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
                // Only this value name is exempt from the message box; its errors are traced only.
                if(keyName.Equals("ISCOMPANYADD") == false)
                    BaseSingleton<Ne_MessageBox>.Instance.show("Methods: Registry.GetRegistryKey(string subKey, string keyName)" + "\r\n" + ee.Message, MessageBoxExButton.MessageBoxExButton_OK);
                return null;
            }

            return keyValue;
        }

        public void SetRegistryKey(string subKey, string keyName, string value)
        {
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, true);
                if (key != null)
                {
                    key.SetValue(keyName, value);
                }
                else
                {
                    // CreateSubKey also creates any missing parent keys along the path.
                    key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(subKey);
                    key.SetValue(keyName, value);
                }
            }
            catch (System.Exception ee)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
                throw ee;
            }
        }

        public void DeleteRegistryKey(string subKey)
        {
            try
            {
                // DeleteSubKey throws when the subkey is missing or still has child subkeys.
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKey(subKey);
            }
            catch (System.Exception ee)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
                throw ee;
            }
        }

        public bool Exists(string subKey)
        {
            bool ret = false;
            try
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey, true);

                if (key != null)
                    ret = true;
            }
            catch (System.Exception)
            {
                return false;
            }

            return ret;
        }
    }
}
