/*
 * Tests Params, a named-value store kept in a dsParams XML file: typed round trips, saving by
 * CacheSize, merging with an etalon file, etalon errors and encrypted storage. Each test works in
 * its own temp folder.
 */
using System;
using System.IO;
using Xunit;

namespace TaldaVia.Tests
{
    public class ParamsTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own GUID-named
        /// folder under the temp path.
        /// </summary>
        private readonly string _dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        /// <summary>
        /// Writes etalon.xml with one Params row per name, each value being the name plus "0", e.g.
        /// Etalon("Kept", "Added") gives Kept=Kept0 and Added=Added0, and returns its path.
        /// </summary>
        private string Etalon(params string[] names) {
            var lFile = Path.Combine(_dir, "etalon.xml");
            var lXml = "<dsParams>";
            foreach (var lName in names) lXml += string.Format("<Params><Name>{0}</Name><Value>{0}0</Value></Params>", lName);
            File.WriteAllText(lFile, lXml + "</dsParams>");
            return lFile;
        }

        [Fact]
        public void TypedValuesAreSavedEveryCacheSizeSetsAndReadBack() {
            var lFile = Path.Combine(_dir, "params.xml");
            var lParams = Params.CreateNonCryptedParams(lFile, Etalon("Count", "Flag", "Price", "Day"));
            // With CacheSize 2 the test expects no file after one set, and all four values on disk
            // after four sets.
            lParams.CacheSize = 2;
            lParams.SetIntegerParam("Count", 42);
            Assert.False(File.Exists(lFile));
            lParams.SetBooleanParam("Flag", true);
            lParams.SetDecimalParam("Price", 12.5m);
            lParams.SetDateTimeParam("Day", new DateTime(2026, 12, 13, 10, 30, 0));
            var lRead = Params.CreateNonCryptedParamsWithoutEtalon(lFile);
            // Reading "count" finds the parameter stored as "Count", so names are expected to
            // match regardless of case.
            Assert.Equal(42, lRead.GetIntegerParam("count"));
            Assert.True(lRead.GetBooleanParam("Flag"));
            Assert.Equal(12.5m, lRead.GetDecimalParam("Price"));
            Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), lRead.GetDateTimeParam("Day"));
            // Reading and writing an unknown name both throw a plain Exception with this exact
            // message, so setting cannot add a new name.
            Assert.Equal("Param 'Missing' not found!", Assert.Throws<Exception>(() => lRead.GetStringParam("Missing")).Message);
            Assert.Equal("Param 'Missing' not found!", Assert.Throws<Exception>(() => lRead.SetStringParam("Missing", "x")).Message);
        }

        [Fact]
        public void EtalonAddsMissingParamsAndDropsExtraOnes() {
            var lFile = Path.Combine(_dir, "params.xml");
            File.WriteAllText(lFile, "<dsParams><Params><Name>Kept</Name><Value>mine</Value></Params><Params><Name>Extra</Name><Value>x</Value></Params></dsParams>");
            // Merging keeps the file's value for etalon names (Kept stays "mine"), adds names
            // missing from the file with the etalon value (Added0), and drops names the etalon
            // lacks (Extra).
            var lParams = Params.CreateNonCryptedParams(lFile, Etalon("Kept", "Added"));
            Assert.Equal("mine", lParams.GetStringParam("Kept"));
            Assert.Equal("Added0", lParams.GetStringParam("Added"));
            Assert.Throws<Exception>(() => lParams.GetStringParam("Extra"));
        }

        [Fact]
        public void MissingOrCorruptEtalonThrows() {
            var lFile = Path.Combine(_dir, "params.xml");
            // A missing etalon and an unparseable one give different messages, and the crypted
            // factory checks the etalon the same way.
            Assert.Equal("Etalon datafile not found!!", Assert.Throws<Exception>(() => Params.CreateNonCryptedParams(lFile, Path.Combine(_dir, "none.xml"))).Message);
            File.WriteAllText(Path.Combine(_dir, "bad.xml"), "<dsParams><Params>");
            Assert.Equal("Etalon datafile corrupted!!", Assert.Throws<Exception>(() => Params.CreateCryptedParams("u", "p", lFile, Path.Combine(_dir, "bad.xml"))).Message);
        }

        [Fact]
        public void EncryptedFileReadsBackOnlyWithTheSameUserAndPassword() {
            var lFile = Path.Combine(_dir, "crypted.xml");
            Params.CreateCryptedParams("user", "secret", lFile, Etalon("Name")).SetStringParam("Name", "hidden value");
            // The saved file contains neither the plain value nor parseable XML.
            Assert.DoesNotContain("hidden value", File.ReadAllText(lFile));
            Assert.Throws<System.Xml.XmlException>(() => new System.Data.DataSet().ReadXml(lFile));
            Assert.Equal("hidden value", Params.CreateCryptedParamsWithoutEtalon("user", "secret", lFile).GetStringParam("Name"));
            // A different password or user derives a different key; the read must then fail with
            // exactly Exception, because Assert.Throws matches the exact type.
            Assert.Throws<Exception>(() => Params.CreateCryptedParamsWithoutEtalon("user", "other", lFile).GetStringParam("Name"));
            Assert.Throws<Exception>(() => Params.CreateCryptedParamsWithoutEtalon("other", "secret", lFile).GetStringParam("Name"));
        }
    }
}
