/*
 * Checks the Settings defaults, and that saved user values come back after a reload.
 */
using System.Drawing;
using DwArchiv.Properties;
using Xunit;

namespace DwArchiv.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void GivesDefaultsAndKeepsSavedUserValues( )
        {
            // Settings.Default is a shared instance, so the finally block calls Reset to restore
            // the defaults even when an assert fails.
            Settings settings = Settings.Default;
            try
            {
                Assert.Equal( new Size( 1073, 588 ), settings.form1size );
                Assert.Equal( "PICT0001.JPG", settings.Cfg_Vykres );
                Assert.Equal( (short)4, settings.Cfg_Vykres_Id );
                Assert.Contains( "Initial Catalog=DwgArchiv_New", settings.Cfg_connectionString );

                settings.Cfg_Vykres = "vykres.dwg";
                settings.Cfg_Vykres_Id = 9;
                settings.form1location = new Point( 10, 20 );
                // Calling Reload after Save makes the asserts read the values back from the saved
                // user settings, not only from memory.
                settings.Save();
                settings.Reload();

                Assert.Equal( "vykres.dwg", settings.Cfg_Vykres );
                Assert.Equal( (short)9, settings.Cfg_Vykres_Id );
                Assert.Equal( new Point( 10, 20 ), settings.form1location );
            }
            finally
            {
                settings.Reset();
            }
        }
    }
}
