/*
 * Checks ConfigInfo's save-and-load round trip and its false results when the file or the folder
 * is missing. Each test runs in a fresh temporary folder.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace DownLoader.Tests
{
    public class ConfigInfoTests
    {
        private static ConfigInfo NewConfig(string folder)
        {
            ConfigInfo config = new ConfigInfo();
            config.ConfigName = Path.Combine(folder, "DownLoader.config");
            config.ConfigNameTemp = Path.Combine(folder, "DownLoaderTemp.config");
            return config;
        }

        [Fact]
        public void EveryFieldSurvivesSaveAndLoad()
        {
            string folder = Forms.NewFolder();
            ConfigInfo saved = NewConfig(folder);
            FieldInfo[] fields = typeof(ConfigInfo).GetFields();
            // Each value holds spaces and a second '=', so loading must split at the first '='
            // only and keep the rest.
            foreach (FieldInfo field in fields) field.SetValue(saved, field.Name + " = x/y?z=1");
            Assert.True(saved.SaveConfigFile());
            // No temp file is left, because it was moved onto ConfigName.
            Assert.False(File.Exists(saved.ConfigNameTemp));

            ConfigInfo loaded = NewConfig(folder);
            Assert.True(loaded.LoadConfigFile());
            // There are twelve public fields; the two name properties are not fields.
            Assert.Equal(12, fields.Length);
            foreach (FieldInfo field in fields) Assert.Equal(field.Name + " = x/y?z=1", field.GetValue(loaded));
        }

        [Fact]
        public void MissingFileLoadsAsFalse()
        {
            Assert.False(NewConfig(Forms.NewFolder()).LoadConfigFile());
        }

        [Fact]
        public void UnwritableSaveReturnsFalse()
        {
            // The folder "missing" is never created, so writing the temp file fails.
            ConfigInfo config = NewConfig(Path.Combine(Forms.NewFolder(), "missing"));
            Assert.False(config.SaveConfigFile());
        }
    }
}
