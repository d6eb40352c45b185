/*
 * Reads the SQL Server version in two registry steps. Each value under Instance Names\SQL maps an
 * instance name to an instance id, and that id's Setup key holds Version.
 */
using Microsoft.Win32;

namespace RWLauncher.Helpers
{
    public static class SqlServerHelper
    {
        private const string SqlServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";

        /// <returns>The version of the first installed instance, else empty.</returns>
        public static string CheckSqlInstalled()
        {
            using (RegistryKey instances = Registry.LocalMachine.OpenSubKey($@"{SqlServerKey}\Instance Names\SQL"))
            {
                string[] names = instances?.GetValueNames();

                if (names == null || names.Length == 0)
                    return "";

                // Only the first value name is used. For example, SQLEXPRESS=MSSQL16.SQLEXPRESS
                // leads to the key MSSQL16.SQLEXPRESS\Setup.
                using (RegistryKey setup = Registry.LocalMachine.OpenSubKey($@"{SqlServerKey}\{instances.GetValue(names[0])}\Setup"))
                    return setup?.GetValue("Version") as string ?? "";
            }
        }

        public static void InstallSql(string installer)
        {
            InstallHelper.StartProcess(installer, "");
        }
    }
}
