// Stand-in for the Windows programs that the launcher starts: the .NET Hosting Bundle installer
// (dotnet-hosting-9.0.8-win.exe), the SQL Server Express installer (SQL2022-SSEI-Expr.exe), the IIS feature
// installer (dism.exe), IIS Manager (inetmgr), SSMS (ssms.exe), the SSMS installer (SSMS-Setup-ENU.exe, run by
// hand) and the app's tools (RWTools.exe). It installs nothing: it records the name it runs under and its arguments
// in a log file ($RW_STUB_LOG, else rw-stubs.log in the temp folder) and, standing for an installer, writes the
// registry values that the real install writes where the launcher reads them (Mono's registry, MONO_REGISTRY_PATH).
using System;
using System.IO;
using Microsoft.Win32;

internal static class StandIn
{
    private const string Software = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\";

    private static void Main(string[] args)
    {
        string name = Path.GetFileName(typeof(StandIn).Assembly.Location);
        string log = Environment.GetEnvironmentVariable("RW_STUB_LOG") ?? Path.Combine(Path.GetTempPath(), "rw-stubs.log");

        switch (name)
        {
            case "dotnet-hosting-9.0.8-win.exe":
                Registry.SetValue(Software + @"IIS Extensions\IIS AspNetCore Module V2", "Version", "9.0.8");
                break;
            case "SQL2022-SSEI-Expr.exe":
                Registry.SetValue(Software + @"Microsoft SQL Server\Instance Names\SQL", "SQLEXPRESS", "MSSQL16.SQLEXPRESS");
                Registry.SetValue(Software + @"Microsoft SQL Server\MSSQL16.SQLEXPRESS\Setup", "Version", "16.0.1000.6");
                break;
            case "dism.exe":
                Registry.SetValue(Software + "InetStp", "MajorVersion", 10);
                Registry.SetValue(Software + "InetStp", "MinorVersion", 0);
                break;
            case "SSMS-Setup-ENU.exe":
                Registry.SetValue(Software + @"Windows\CurrentVersion\Uninstall\SSMS", "DisplayName", "SQL Server Management Studio 20.2");
                Registry.SetValue(Software + @"Windows\CurrentVersion\Uninstall\SSMS", "DisplayVersion", "20.2.30.0");
                break;
        }

        // Recorded last, once the registry holds what the install writes.
        File.AppendAllText(log, $"{name} {string.Join(" ", args)}".TrimEnd() + Environment.NewLine);
    }
}
