/*
 * Tests Strings, which loads a language's text file from a folder: reading and switching
 * languages, falling back to Russian, and failing when no file exists. Each test copies the
 * language files from the build output into its own temp folder.
 */
using System;
using System.IO;
using Xunit;

namespace TaldaVia.Tests
{
    public class StringsTests
    {
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        private void Copy(string file) {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(_dir, file));
        }

        [Fact]
        public void ReadsTheChosenLanguageAndChangesIt() {
            Copy("english.txt");
            Copy("russian.txt");
            var lStrings = new Strings(_dir, Languages.English);
            Assert.Equal("New version found: {0}{1}", lStrings.GetString("NewVersionPresent"));
            // Opening English is expected to create a u_english.txt working file beside
            // english.txt.
            Assert.True(File.Exists(Path.Combine(_dir, "u_english.txt")));
            lStrings.ChangeLanguage(Languages.Russian);
            Assert.Equal("Найдена новая версия: {0}{1}", lStrings.GetString("NewVersionPresent"));
            lStrings.Dispose();
            // After switching to Russian and disposing, no u_russian.txt is left, so Dispose is
            // expected to remove the current working file.
            Assert.False(File.Exists(Path.Combine(_dir, "u_russian.txt")));
        }

        [Fact]
        public void FallsBackToRussianAndFailsWithNoFile() {
            // With no language file the constructor throws. Once russian.txt exists, asking for
            // Ukrainian, which has no file, falls back to Russian and Deflang reports that.
            Assert.Equal("Language file not found!", Assert.Throws<Exception>(() => new Strings(_dir, Languages.English)).Message);
            Copy("russian.txt");
            using (var lStrings = new Strings(_dir, Languages.Ukrainian)) {
                Assert.Equal(Languages.Russian, lStrings.Deflang);
                Assert.Equal("Обновлений не найдено{0}", lStrings.GetString("NotFoundUpdates"));
            }
        }
    }
}
