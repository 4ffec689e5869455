/*
 * Checks how SageCommand in ODBC mode writes parameter values into its command text. Each test
 * sets CommandText and parameters on a command whose connection is never opened, runs
 * ExecuteScalar so the substitution happens before the call fails, and then reads CommandText
 * back. The cases cover quoting and NULL, names that begin other names, dates and decimals, and a
 * second run after a value changes.
 */
using System;
using System.Collections.Generic;
using Pro.Sage.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SageCommand's ODBC mode writes its parameters into the command text as literals.
    /// </summary>
    public class SageCommandTests
    {
        /// <summary>
        /// Runs the command on a connection that is never opened: the parameters are written into
        /// the text before the provider refuses to run it.
        /// </summary>
        private static string Substitute(string text, params SageParameter[] parameters)
        {
            using (SageConnection connection = new SageConnection(SageConnectionType.ODBC, "Dsn=NonOuverte"))
            using (SageCommand command = new SageCommand(connection))
            {
                command.CommandText = text;
                command.Parameters.AddRange(parameters);
                // ThrowsAny accepts InvalidOperationException or any subclass, so the test does
                // not depend on the exact type the provider throws.
                Assert.ThrowsAny<InvalidOperationException>(() => command.ExecuteScalar());
                return command.CommandText;
            }
        }

        [Fact]
        public void TextIsQuotedWithItsQuotesDoubledAndNullIsBare()
        {
            string text = Substitute("WHERE CT_Intitule = @Intitule AND CT_Ville = @Ville",
                new SageParameter("@Intitule", SageDbType.VarChar, "L'Eau d'Esch"),
                new SageParameter("@Ville", SageDbType.VarChar, null));

            Assert.Equal("WHERE CT_Intitule = 'L''Eau d''Esch' AND CT_Ville = NULL", text);
        }

        [Fact]
        public void NameThatPrefixesAnotherReplacesOnlyItself()
        {
            // @Id occurs twice and also begins @IdClient. Replacing @Id first would turn @IdClient
            // into 7Client, so the expected text shows each name is matched whole.
            string text = Substitute("WHERE Id = @Id AND IdClient = @IdClient OR Id = @Id",
                new SageParameter("@Id", SageDbType.Int, 7),
                new SageParameter("@IdClient", SageDbType.Int, 12));

            Assert.Equal("WHERE Id = 7 AND IdClient = 12 OR Id = 7", text);
        }

        [Fact]
        public void DatesAreOdbcEscapesAndNumbersUseAPoint()
        {
            string text = Substitute("WHERE JM_Date BETWEEN @Debut AND @Fin AND EC_Montant > @Montant",
                new SageParameter("@Debut", SageDbType.DateTime, new DateTime(2012, 1, 1)),
                new SageParameter("@Fin", SageDbType.SmallDateTime, new DateTime(2012, 3, 31, 18, 30, 0)),
                new SageParameter("@Montant", SageDbType.Numeric, 1234.5m));

            // The 18:30 of @Fin is dropped because both DateTime and SmallDateTime become
            // date-only {d '...'} escapes, and the decimal 1234.5 is written with a point.
            Assert.Equal("WHERE JM_Date BETWEEN {d '2012-01-01'} AND {d '2012-03-31'} AND EC_Montant > 1234.5", text);
        }

        [Fact]
        public void CommandRunAgainTakesTheValuesItsParametersHoldThen()
        {
            using (SageConnection connection = new SageConnection(SageConnectionType.ODBC, "Dsn=NonOuverte"))
            using (SageCommand command = new SageCommand(connection))
            {
                SageParameter amount = new SageParameter("@Montant", SageDbType.Numeric, 10m);
                command.CommandText = "WHERE EC_Montant > @Montant";
                command.Parameters.Add(amount);
                Assert.ThrowsAny<InvalidOperationException>(() => command.ExecuteScalar());
                amount.Value = 20m;
                Assert.ThrowsAny<InvalidOperationException>(() => command.ExecuteScalar());

                // The first run wrote 10 into the text, yet this expects 20. So a second run
                // substitutes again from the text as first given and reads each parameter's Value
                // at run time.
                Assert.Equal("WHERE EC_Montant > 20", command.CommandText);
            }
        }
    }
}
