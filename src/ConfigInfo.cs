/*
 * Holds the downloader's settings as public string fields and moves them to and from a file of
 * name=value lines by reflection. LoadConfigFile sets each field whose name appears before a
 * line's first '='. SaveConfigFile writes every public field to ConfigNameTemp, then moves that
 * file over ConfigName. Both need ConfigName and ConfigNameTemp set first, and both return false
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace DownLoader
{
    // DownLoader.config: one "name=value" line for each public string field below.
    public class ConfigInfo
    {
        /// <summary>
        /// Each field's name is also its key in the file, so renaming a field changes which line
        /// fills it.
        /// </summary>
        public string m_SettingDownlaodPath;
        public string m_SettingDownloadFileName;
        public string m_SettingDownloadUrl;
        public string m_SettingMD5Key;
        public string m_SettingHelpUrl;
        public string m_SettingMovieUrl;
        public string m_SettingPBTRLogoUrl;
        public string m_SettingDORNELORLogUrl;
        public string m_SettingDALLEMEXLogUrl;
        public string m_SettingDisclaimer1Url;
        public string m_SettingDisclaimer3Url;
        public string m_SettingDisclaimer4Url;

        /// <summary>
        /// These are properties, so GetFields skips them and they never reach the file.
        /// </summary>
        public string ConfigName { get; set; }
        public string ConfigNameTemp { get; set; }

        public bool LoadConfigFile()
        {
            try
            {
                foreach (string line in File.ReadAllLines(ConfigName))
                {
                    // Only the first '=' splits: "a=b=c" sets field a to "b=c". Lines without '='
                    // and unknown names are skipped.
                    int nPos = line.IndexOf('=');
                    if (nPos < 0) continue;

                    FieldInfo field = GetType().GetField(line.Substring(0, nPos));
                    if (field != null) field.SetValue(this, line.Substring(nPos + 1));
                }
            }
            catch (Exception)
            {
                // Fields set before the failure keep their new values.
                return false;
            }
            return true;
        }

        public bool SaveConfigFile()
        {
            try
            {
                List<string> lines = new List<string>();
                foreach (FieldInfo field in GetType().GetFields())
                {
                    // A null field concatenates as empty and is saved as "name=".
                    lines.Add(field.Name + "=" + field.GetValue(this));
                }
                File.WriteAllLines(ConfigNameTemp, lines.ToArray());

                // File.Move fails on an existing target, hence the delete.
                if (File.Exists(ConfigName)) File.Delete(ConfigName);
                File.Move(ConfigNameTemp, ConfigName);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
