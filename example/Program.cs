using System;
using System.Configuration;

namespace DwArchiv.Example
{
    /// <summary>
    /// Reads the archives from the program's App.config and prints a line for each.
    /// </summary>
    internal static class Program
    {
        private static void Main( )
        {
            DwArchsSection section = (DwArchsSection)ConfigurationManager.GetSection( "DwArchs" );
            foreach ( DwArchConfigElement archiv in section.DwArchs )
            {
                Console.WriteLine( "{0}: drawing {1} (.{2}, id {3}), parts list {4} (.{5}, id {6})",
                    archiv.ArchivPath, archiv.Vykres, archiv.Vykres_ext, archiv.Vykres_Id,
                    archiv.Rozpiska, archiv.Rozpiska_ext, archiv.Rozpiska_Id );
            }
        }
    }
}
