/*
 * Extracts a zip archive into a folder with SharpZipLib's FastZip, optionally using a password and
 * a file-name filter, and can delete the archive afterwards.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace TaldaVia
{
    public static class FolderZipper
    {
        /// <summary>
        /// Распаковывает zip-архив в папку
        /// </summary>
        public static void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile, bool overwrite, string fileFilter) {
            var lZip = new FastZip();
            if (password != "") lZip.Password = password;
            // Overwrite.Never skips entries whose target file already exists; deletion below runs
            // only after extraction returns without throwing.
            lZip.ExtractZip(zipPathAndFile, outputFolder, overwrite ? FastZip.Overwrite.Always : FastZip.Overwrite.Never, null, fileFilter, null, false);
            if (deleteZipFile) File.Delete(zipPathAndFile);
        }
    }
}
