/*
 * Checks that NewInvestorEventArgs gives Nazev unchanged, wraps other fields in single quotes with
 * inner quotes doubled, and gives empty fields as NULL.
 */
using Xunit;

namespace DwArchiv.Tests
{
    public class NewInvestorEventArgsTests
    {
        [Fact]
        public void GivesFieldsAsSqlLiterals( )
        {
            NewInvestorEventArgs args = new NewInvestorEventArgs( "O'Neil s.r.o.", "CZ", "", "11000",
                "Na Příkopě", "12", "", "CZ123", "", "a'b@c.cz" );

            Assert.Equal( "O'Neil s.r.o.", args.Nazev );
            Assert.Equal( "'CZ'", args.Zeme );
            Assert.Equal( "NULL", args.Mesto );
            Assert.Equal( "'a''b@c.cz'", args.Mail );
        }
    }
}
