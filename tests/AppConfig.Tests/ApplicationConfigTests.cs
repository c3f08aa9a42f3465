/*
 * xUnit tests that write a throwaway app.config for each case and drive ApplicationConfig against
 * it. They check loading into properties, saving single keys, the dirty flag, and that an unknown
 * key leaves the file untouched. WriteConfig points the shared Wrapper.ProjectFile elsewhere
 * before each case. The load and save tests assert that it still holds that value afterwards, so
 * ApplicationConfig must put it back.
 */
using System.IO;
using AppConfig.OneClickHelp;
using BorlasRetail.Common.Logger;
using Xunit;

namespace AppConfig.Tests
{
    public class ApplicationConfigTests
    {
        /// <summary>
        /// Only a marker value: no file by this name is created, and it only shows whether
        /// Wrapper.ProjectFile was restored.
        /// </summary>
        private const string CallerFile = "caller.config";

        private static string WriteConfig(string settings)
        {
            // A fresh temporary directory per call keeps each test's file separate, so tests can
            // run in any order.
            string fileName = Path.Combine(Directory.CreateTempSubdirectory().FullName, "app.config");
            // The startup element sits outside appSettings so that the save test can check that
            // unrelated parts of the file survive.
            File.WriteAllText(fileName,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n" +
                "  <startup><supportedRuntime version=\"v4.0\" /></startup>\n" +
                "  <appSettings>\n" + settings + "  </appSettings>\n</configuration>\n");
            Wrapper.ProjectFile = CallerFile;
            return fileName;
        }

        [Fact]
        public void LoadReadsEachSettingIntoItsProperty()
        {
            string fileName = WriteConfig(
                "    <add key=\"OneclickHelpTop\" value=\"10\" />\n" +
                "    <add key=\"Language\" value=\"en\" />\n" +
                "    <add key=\"hhc\" value=\"hhc.exe\" />\n" +
                "    <add key=\"WordFilesFilter\" value=\"*.doc\" />\n" +
                "    <add key=\"Mru4\" value=\"Guide.docx\" />\n");

            ApplicationConfig config = new ApplicationConfig(fileName);

            Assert.Equal("10", config.OneclickHelpTop);
            Assert.Equal("en", config.Language);
            Assert.Equal("hhc.exe", config.hhc);
            Assert.Equal("*.doc", config.WordFilesFilter);
            Assert.Equal("Guide.docx", config.Mru4);
            Assert.Null(config.Obfuscation);
            Assert.Equal(CallerFile, Wrapper.ProjectFile);
        }

        [Fact]
        public void SaveChangesOrAddsOneSettingAndKeepsTheRest()
        {
            string fileName = WriteConfig(
                "    <add key=\"Language\" value=\"en\" />\n" +
                "    <add key=\"Log\" value=\"1\" />\n" +
                "    <add key=\"WordFilesFilter\" value=\"*.doc\" />\n");
            ApplicationConfig config = new ApplicationConfig(fileName);

            config.Save("Language", "fr");
            config.Save("WordFilesFilter", "*.docx");
            // Mru7 is absent from the file, so this save adds a new entry rather than changing
            // one.
            config.Save("Mru7", "Guide.docx");

            Assert.Equal(CallerFile, Wrapper.ProjectFile);
            ApplicationConfig reloaded = new ApplicationConfig(fileName);
            Assert.Equal("fr", reloaded.Language);
            Assert.Equal("*.docx", reloaded.WordFilesFilter);
            Assert.Equal("Guide.docx", reloaded.Mru7);
            Assert.Equal("1", reloaded.Log);
            Assert.Contains("<startup><supportedRuntime version=\"v4.0\" /></startup>", File.ReadAllText(fileName));
        }

        [Fact]
        public void SettingAPropertyMarksTheLoadedObjectDirty()
        {
            ApplicationConfig config = new ApplicationConfig(WriteConfig("    <add key=\"Language\" value=\"en\" />\n"));
            // A freshly loaded object starts clean; only the property change below sets IsDirty.
            Assert.False(config.IsDirty);

            config.Language = "fr";

            Assert.True(config.IsDirty);
        }

        [Fact]
        public void SaveOfAnUnknownKeyLeavesTheFileUnchanged()
        {
            string fileName = WriteConfig("    <add key=\"Language\" value=\"en\" />\n");
            byte[] before = File.ReadAllBytes(fileName);

            new ApplicationConfig(fileName).Save("NoSuchKey", "x");

            // The byte comparison shows that neither the settings nor the file's formatting were
            // touched.
            Assert.Equal(before, File.ReadAllBytes(fileName));
        }
    }
}
