/*
 * Maps Key=Value files onto IniFileData by reflection, so each public property is a key. Adding a
 * property adds a line on write and a key that is read back. Both methods catch any exception,
 * show it over the owner and return instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RWLauncher.Models;

namespace RWLauncher.Helpers
{
    /// <summary>
    /// The rwapp.ini file of the app folder: a Key=Value line for each value of IniFileData.
    /// </summary>
    public static class IniFileHelper
    {
        public static IniFileData ReadIniFile(Form owner, string path)
        {
            var data = new IniFileData();

            try
            {
                if (!File.Exists(path))
                    return data;

                foreach (string line in File.ReadAllLines(path))
                {
                    // The line is split at the first '=' only, so a value may itself hold '='. A
                    // line with no '=', or one starting with it, is skipped. A key that matches no
                    // property is ignored through the null-conditional.
                    int index = line.IndexOf('=');

                    if (index > 0)
                        typeof(IniFileData).GetProperty(line.Substring(0, index).Trim())?.SetValue(data, line.Substring(index + 1).Trim());
                }
            }
            catch (Exception ex)
            {
                // After a failure, the data read so far is still returned, and the properties not
                // yet read stay null.
                MessageBox.Show(owner, ex.Message, @"Read Ini File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return data;
        }

        /// <summary>
        /// Writes the data to the rwapp.ini file of its app folder.
        /// </summary>
        public static bool UpdateIniFile(Form owner, IniFileData data)
        {
            try
            {
                File.WriteAllLines(Path.Combine(data.AppFolder, "rwapp.ini"),
                    typeof(IniFileData).GetProperties().Select(property => $"{property.Name}={property.GetValue(data)}"));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, @"Save Ini File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
