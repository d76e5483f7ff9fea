/*
 * Reads, writes and deletes keys of the refsndTest section in the test host's own configuration
 * file, and checks each write by loading that file as XML. Each instance copies the file's bytes
 * when it is built. Dispose writes those bytes back and refreshes the section, so every test
 * starts from the same Facility and Folder keys.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;
using Xunit;

namespace refsnd.Tests
{
    /// <summary>
    /// Runs on the test project's App.config. Writes are checked in the file itself, since
    /// Mono's ConfigurationManager keeps what it read first; the section is read once before
    /// any test writes, as a program reads its settings when it starts.
    /// </summary>
    public class GlobalConfigurationTests : IDisposable
    {
        private const string Section = "refsndTest";
        private static readonly string ConfigFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        private readonly byte[] _original = File.ReadAllBytes(ConfigFile);

        static GlobalConfigurationTests()
        {
            GlobalConfiguration.GetValueBySectionName(Section);
        }

        public void Dispose()
        {
            File.WriteAllBytes(ConfigFile, _original);
            ConfigurationManager.RefreshSection(Section);
        }

        private static XmlDocument ConfigDocument()
        {
            var document = new XmlDocument();
            document.Load(ConfigFile);
            return document;
        }

        private static string FileValue(string key)
        {
            // Finds the add element with this key under an element named after the section, and
            // gives null when there is none, so deletions can be asserted.
            XmlNode node = ConfigDocument().SelectSingleNode("//" + Section + "/add[@key='" + key + "']");
            return node == null ? null : node.Attributes["value"].Value;
        }

        [Fact]
        public void ReadsAKeyAndASection()
        {
            Assert.Equal("12345678", GlobalConfiguration.GetValueBySectionNameAndKey(Section, "Facility"));
            Assert.Equal("/tmp/refsnd", GlobalConfiguration.GetValueBySectionName(Section)["Folder"]);
            // A missing key and a missing section both read as an empty string, not null.
            Assert.Equal("", GlobalConfiguration.GetValueBySectionNameAndKey(Section, "Missing"));
            Assert.Equal("", GlobalConfiguration.GetValueBySectionNameAndKey("missingSection", "Facility"));
        }

        [Fact]
        public void SetUpdatesAndAddsKeys()
        {
            GlobalConfiguration.SetValueBySectionNameAndKey(Section, "Facility", "87654321");
            // The list overload takes key-value pairs as two-element arrays. Folder already exists
            // and is updated, while Title is new and is added.
            GlobalConfiguration.SetValueBySectionNameAndKey(Section, new List<string[]>
            {
                new[] { "Folder", "/srv/out" }, new[] { "Title", "Referral" }
            });

            Assert.Equal("87654321", FileValue("Facility"));
            Assert.Equal("/srv/out", FileValue("Folder"));
            Assert.Equal("Referral", FileValue("Title"));
        }

        [Fact]
        public void SetOnAMissingSectionAddsNothing()
        {
            Assert.Equal("", GlobalConfiguration.SetValueBySectionNameAndKey("missingSection", "Facility", "1"));

            // The only two keyed add elements are the Facility and Folder entries the file starts
            // with, so the count shows the failed call wrote nothing anywhere.
            Assert.Equal(2, ConfigDocument().SelectNodes("//add[@key]").Count);
        }

        [Fact]
        public void DeletesAKeyThenTheSectionsKeys()
        {
            GlobalConfiguration.DeleteBySectionNameAndKey(Section, "Folder");
            Assert.Null(FileValue("Folder"));
            Assert.Equal("12345678", FileValue("Facility"));

            // Deleting by section name removes the key that is left as well.
            GlobalConfiguration.DeleteBySectionName(Section);
            Assert.Null(FileValue("Facility"));
        }
    }
}
