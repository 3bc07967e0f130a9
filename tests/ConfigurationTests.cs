/*
 * Checks that the DwArchs configuration section reads, refuses and saves archive entries from real
 * config files rather than the test runner's own. Each test builds a fresh file through Open,
 * which wraps the given add elements in a section declaration and passes the path to Reopen.
 * SavesChangedEntries calls Reopen again after Save, so the second read comes from disk. Entry1
 * and Entry2 are valid entries with different folders, and the refusal test makes broken variants
 * of them by string replacement.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Xunit;

namespace DwArchiv.Tests
{
    public class ConfigurationTests
    {
        private const string Entry1 =
            @"<add archiv=""C:\Archiv1"" vykres=""vykres.dwg"" vykres_ext=""dwg"" vykres_id=""1"" rozpiska=""rozpiska.txt"" rozpiska_ext=""txt"" rozpiska_id=""2"" />";
        private const string Entry2 =
            @"<add archiv=""D:\Archiv2"" vykres=""PICT0001.JPG"" vykres_ext=""jpg"" vykres_id=""4"" rozpiska=""T89C51RD2.pdf"" rozpiska_ext=""pdf"" rozpiska_id=""3"" />";

        /// <summary>
        /// Writes a config file with the given entries into a new temporary folder and opens it.
        /// </summary>
        private static System.Configuration.Configuration Open( string entries )
        {
            // A Guid-named folder gives every call its own file, so repeated or parallel tests
            // never read each other's entries.
            string dir = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() );
            Directory.CreateDirectory( dir );
            string file = Path.Combine( dir, "app.config" );
            // The section element and the collection inside it are both named DwArchs, and the
            // entries go between the inner tags.
            File.WriteAllText( file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <configSections>\n" +
                "    <section name=\"DwArchs\" type=\"DwArchiv.DwArchsSection, DwArchiv\" />\n" +
                "  </configSections>\n  <DwArchs>\n    <DwArchs>\n      " + entries +
                "\n    </DwArchs>\n  </DwArchs>\n</configuration>\n" );
            return Reopen( file );
        }

        private static System.Configuration.Configuration Reopen( string file )
        {
            // Mapping the file as the exe config with ConfigurationUserLevel.None reads that file
            // instead of the runner's config.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = file };
            return ConfigurationManager.OpenMappedExeConfiguration( map, ConfigurationUserLevel.None );
        }

        [Fact]
        public void ReadsEachArchiveOfTheSection( )
        {
            DwArchsSection section = (DwArchsSection)Open( Entry1 + Entry2 ).GetSection( "DwArchs" );

            // Entries come back in file order, so items[0] is C:\Archiv1 and items[1] is
            // D:\Archiv2.
            Assert.Equal( 2, section.DwArchs.Count );
            DwArchConfigElement[] items = section.DwArchs.Cast<DwArchConfigElement>().ToArray();
            Assert.Equal( @"C:\Archiv1", items[0].ArchivPath );
            Assert.Equal( "vykres.dwg", items[0].Vykres );
            Assert.Equal( 2, items[0].Rozpiska_Id );
            Assert.Equal( @"D:\Archiv2", items[1].ArchivPath );
            Assert.Equal( "jpg", items[1].Vykres_ext );
            Assert.Equal( 4, items[1].Vykres_Id );
            Assert.Equal( "T89C51RD2.pdf", items[1].Rozpiska );
            Assert.Equal( "pdf", items[1].Rozpiska_ext );
        }

        [Fact]
        public void RefusesEntriesThatBreakAValidatorOrRepeatAFolder( )
        {
            // The test expects a leading dot in vykres_ext to make GetSection throw when it parses
            // the section.
            Assert.Throws<ConfigurationErrorsException>( ( ) =>
                Open( Entry1.Replace( "vykres_ext=\"dwg\"", "vykres_ext=\".dwg\"" ) ).GetSection( "DwArchs" ) );
            // Two entries with the same archiv folder must be refused, even though every other
            // attribute is valid.
            Assert.Throws<ConfigurationErrorsException>( ( ) =>
                Open( Entry1 + Entry2.Replace( @"D:\Archiv2", @"C:\Archiv1" ) ).GetSection( "DwArchs" ) );
            // A folder path with no drive, here Archiv1, must also be refused.
            Assert.Throws<ConfigurationErrorsException>( ( ) =>
                Open( Entry1.Replace( @"C:\Archiv1", "Archiv1" ) ).GetSection( "DwArchs" ) );
        }

        [Fact]
        public void SavesChangedEntries( )
        {
            System.Configuration.Configuration config = Open( Entry1 + Entry2 );
            DwArchsSection section = (DwArchsSection)config.GetSection( "DwArchs" );
            foreach ( DwArchConfigElement item in section.DwArchs )
            {
                if ( item.ArchivPath == @"D:\Archiv2" )
                {
                    item.Vykres = "novy.dwg";
                    item.Rozpiska_Id = 7;
                }
            }
            config.Save();

            // Reopening by FilePath parses the saved file again, so the asserts check what Save
            // wrote.
            section = (DwArchsSection)Reopen( config.FilePath ).GetSection( "DwArchs" );
            DwArchConfigElement[] items = section.DwArchs.Cast<DwArchConfigElement>().ToArray();
            Assert.Equal( "vykres.dwg", items[0].Vykres );
            Assert.Equal( "novy.dwg", items[1].Vykres );
            Assert.Equal( 7, items[1].Rozpiska_Id );
            // Vykres_Id was not changed and must keep its value through the save.
            Assert.Equal( 4, items[1].Vykres_Id );
        }
    }
}
