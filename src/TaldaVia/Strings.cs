/*
 * Loads localized message text from a per-language file of key=value lines in the working
 * directory and returns it by key. The constructor picks the language file and falls back to
 * Russian when the requested one is absent. ReloadStrings reads a "u_" copy of that file into a
 * dictionary, and Dispose clears the dictionary and deletes the copy.
 */
using System.Collections.Generic;
using System.IO;
using System;

namespace TaldaVia
{
    public enum Languages
    {
        Russian,
        Ukrainian,
        Hungarian,
        English
    }

    public class Strings : IDisposable
    {
        public Languages Deflang;
        private readonly string _workdir;
        private Dictionary<string, string> _dmess = new Dictionary<string, string>();
        private string _filename = "";

        private void CalcFileName() {
            switch (Deflang) {
                case Languages.Russian:
                    _filename = "russian.txt";
                    break;
                case Languages.Ukrainian:
                    _filename = "ukrainian.txt";
                    break;
                case Languages.Hungarian:
                    _filename = "hungarian.txt";
                    break;
                case Languages.English:
                    _filename = "english.txt";
                    break;
            }
        }

        public Strings(string workDir, Languages defaultLang) {
            _workdir = workDir;
            Deflang = defaultLang;
            CalcFileName();
            // If the Russian file is missing too, the following ReloadStrings call throws.
            if (!File.Exists(string.Format("{0}\\{1}", _workdir, _filename))) Deflang = Languages.Russian; 
            CalcFileName();
            ReloadStrings();
        }

        private void ReloadStrings() {
            if (File.Exists(string.Format("{0}\\{1}", _workdir, _filename)))
            {
                // The file is copied and only the copy is read; each reload overwrites the copy.
                File.Copy(string.Format("{0}\\{1}", _workdir, _filename),
                          string.Format("{0}\\{1}", _workdir, "u_" +_filename), true);
                var lMessf = new FileInfo(string.Format("{0}\\{1}", _workdir, "u_" +_filename));
                if (lMessf.Exists) {
                    _dmess.Clear();
                    using (var lReader = lMessf.OpenText()) {
                        string lTemp;
                        while ((lTemp =lReader.ReadLine()) != null)
                        {
                            // Skips blank lines, lines starting with "--" after trimming, and
                            // lines without "=". The key is everything before the first "=",
                            // untrimmed, and the value is everything after it, so "Ok =a=b" maps
                            // "Ok " to "a=b". A repeated key keeps its last value.
                            if (lTemp.Trim() != "" && !lTemp.Trim().StartsWith("--") && lTemp.Contains("="))
                                _dmess[lTemp.Substring(0, lTemp.IndexOf("="))] = lTemp.Substring(lTemp.IndexOf("=") + 1);
                        }
                    }
                }
            } else throw new Exception("Language file not found!");
        }

        /// <summary>
        /// Unlike the constructor, this has no fallback: a missing file throws.
        /// </summary>
        public void ChangeLanguage(Languages lang) {
            Deflang = lang;
            CalcFileName();
            ReloadStrings();
        }

        public string GetString(string code) {
            // Unknown codes throw KeyNotFoundException.
            return _dmess[code];
        }

        #region IDisposable Members

        public void Dispose() {
            // A second call returns here.
            if (_dmess == null) return;
            _dmess.Clear();
            _dmess = null;
            File.Delete(string.Format("{0}\\{1}", _workdir, "u_" + _filename));
        }

        #endregion
    }
}
