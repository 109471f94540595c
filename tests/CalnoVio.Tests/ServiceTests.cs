/*
 * Exercises the integration services with xUnit: sale and close validation, the Elsavan sale
 * check, the SQLite local store, Dominus encryption, web request parsing and receipt printing.
 * Most tests start from the fixed Sale record or the Hose builder, derive bad inputs by replacing
 * one field, and check both the return value and the Response text the service leaves behind. A
 * validation object is reused within a test, so later calls see state left by earlier ones, such
 * as close tracking per PCC name. The Dominus test changes a static crypto flag and sets
 * _disable_crypto back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Nini.Config;
using NLog;
using Xunit;
using ZigbeeLib;
using ZigbeeLib.IaIntegSqlite;

namespace CalnoVio.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Baseline semicolon-separated sale record. String.Replace changes every occurrence, so
        /// each substring the tests replace appears only once in this record.
        /// </summary>
        const string Sale = ";VE;20261213100000;123;1;1;2;2500;4000;10000;0;0;;25005F3669;;;0;456;0;0;0;";

        /// <summary>
        /// Builds a hose close record for one face and hose. Both numbers also fill a joined field,
        /// so Hose(1, 2) carries 12, which the expected acks echo.
        /// </summary>
        static string Hose(int face, int hose)
        {
            return string.Format(";CI;20261213180000;20261213060000;{0};{1};2;1000000;1040000;3000000;3100000;{0}{1};0;2500;0;0;0;", face, hose);
        }

        [Fact]
        public void ValidationAcceptsGoodSalesAndRejectsBadOnes()
        {
            IntegrationDataValidation validation = new IntegrationDataValidation("Test", LogManager.GetLogger("Test"));
            Assert.True(validation.ValidateSale(Sale));
            // The expected ack joins the record's 123 and 456 fields.
            Assert.Equal(";ACK0;123456", validation.Response);
            // A sale dated 2010 instead of 2026 is rejected.
            Assert.False(validation.ValidateSale(Sale.Replace("20261213100000", "20101213100000")));
            Assert.Equal(";NACK;123456;03", validation.Response);
            // Changing one trailing field from 0 to 1 still passes.
            Assert.True(validation.ValidateSale(Sale.Replace(";456;0;0;0;", ";456;0;1;0;")));
            Assert.Equal(";ACK0;123456", validation.Response);
            Assert.False(validation.ValidateSale(Sale.Replace(";2500;", ";abc;")));
            // An all-zero timestamp is accepted but flagged through Ignore rather than rejected.
            Assert.True(validation.ValidateSale(Sale.Replace("20261213100000", "20000000000000")));
            Assert.True(validation.Ignore);
        }

        [Fact]
        public void ValidationChecksHoseClosesAgainstTheFinalClose()
        {
            IntegrationDataValidation validation = new IntegrationDataValidation("Test", LogManager.GetLogger("Test"));
            Assert.True(validation.ValidateCloseHose("PCC001", Hose(1, 1)));
            Assert.True(validation.ValidateCloseHose("PCC001", Hose(1, 2)));
            Assert.Equal(";CI;ACK0;12", validation.Response);
            // Cutting the last four characters off the record makes it fail, and the NACK still
            // names face 1 and hose 3 as 13.
            Assert.False(validation.ValidateCloseHose("PCC001", Hose(1, 3).Substring(0, Hose(1, 3).Length - 4)));
            Assert.Equal(";CI;NACK;13;03", validation.Response);
            // A volume totalizer that wraps past 1,000,000,000 ml: 999,000,000 to 1,000,000 is 2,000 l
            Assert.True(validation.ValidateCloseHose("PCC001", Hose(2, 1).Replace(";1000000;1040000;3000000;3100000;", ";999000000;1000000;3000000;8000000;")));
            // Zeroing the second timestamp is accepted with Ignore set, as for sales.
            Assert.True(validation.ValidateCloseHose("PCC001", Hose(2, 2).Replace("20261213060000", "20000000000000")));
            Assert.True(validation.Ignore);
            // The final close clears Ignore, and afterwards a hose close on face 7 for the same
            // PCC is refused.
            Assert.True(validation.ValidateCloseEnd("PCC001", ";CF;20261213180000;20261213060000;7;0;3;0;0;0;"));
            Assert.False(validation.Ignore);
            Assert.False(validation.ValidateCloseHose("PCC001", Hose(7, 1)));

            // PCC002 is checked apart from the closes already sent for PCC001.
            Assert.True(validation.ValidateCloseHose("PCC002", Hose(1, 1)));
            Assert.False(validation.ValidateCloseEnd("PCC002", ";CF;20261213180000;20261213060000;7;0;2;0;0;0;"));
            Assert.Equal(";CI;NACK;03", validation.Response);
            // A hose close is accepted again after the failed final close, and a final close cut
            // short after its seventh field is rejected.
            Assert.True(validation.ValidateCloseHose("PCC002", Hose(1, 1)));
            Assert.False(validation.ValidateCloseEnd("PCC002", ";CF;20261213180000;20261213060000;7;"));
        }

        [Fact]
        public void ElsavanRejectsSalesWhoseTotalDoesNotMatch()
        {
            ZigbeeLib.BelneRo.IntegrateElsavan elsavan = new ZigbeeLib.BelneRo.IntegrateElsavan();
            Assert.True(elsavan.ValidateSale(Sale));
            // Doubling the total from 10000 to 20000 throws instead of returning false, and the
            // NACK carries only the 123 field.
            Assert.Throws<ZigbeeLib.Exceptions.InconsistentDataException>(() => elsavan.ValidateSale(Sale.Replace(";10000;", ";20000;")));
            Assert.Equal(";NACK;123;03", elsavan.Response);
            Assert.Throws<ZigbeeLib.Exceptions.InconsistentDataException>(() => elsavan.ValidateSale(Sale.Replace(";456;", ";;")));
        }

        /// <summary>
        /// Opens the SQLite store at the given path through an in-memory Nini config, applying
        /// Settings before Startup.
        /// </summary>
        static IntegrateSqlite LocalDb(string file)
        {
            IniConfigSource config = new IniConfigSource();
            config.AddConfig("LocalDb").Set("Path", file);
            IntegrateSqlite sqlite = new IntegrateSqlite();
            sqlite.Settings(config);
            sqlite.Startup();
            return sqlite;
        }

        [Fact]
        public void SqliteStoresSalesOnceAndClosesAndValidatesChips()
        {
            // GetTempFileName creates an empty file, and deleting it leaves a free path, so the
            // store starts without an existing file.
            string file = Path.GetTempFileName();
            File.Delete(file);
            IntegrateSqlite sqlite = LocalDb(file);
            Assert.True(sqlite.ProcessPackage("PCC001", Sale, "VE"));
            Assert.Contains("ACK0", sqlite.Response);
            // Sending the same sale again still returns true, but the reply is a NACK, and the row
            // count below confirms only one sale was stored.
            Assert.True(sqlite.ProcessPackage("PCC001", Sale, "VE"));
            Assert.Equal("PCC001;NACK;1230;02", sqlite.Response);
            Assert.True(sqlite.ProcessPackage("PCC001", Hose(1, 2), "CI"));
            Assert.Equal("PCC001;CI;ACK0;12", sqlite.Response);
            Assert.True(sqlite.ProcessPackage("PCC001", Hose(2, 1), "CI"));
            Assert.Equal("PCC001;CI;ACK0;21", sqlite.Response);

            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                Assert.Equal(1L, new SQLiteCommand("SELECT COUNT(*) FROM ia_gassales", connection).ExecuteScalar());
                // Adds a vehicle whose id_code equals the chip field in Sale, so the VA query
                // below finds it.
                SQLiteCommand insert = new SQLiteCommand("INSERT INTO ia_vehicles (id, first_name, last_name, id_code, doc, plate, vehicle_code, phone1) VALUES (1, 'Ana', 'Perez', '25005F3669', '123', 'ABC123', 'V1', '555')", connection);
                insert.ExecuteNonQuery();
            }
            Assert.True(sqlite.ProcessPackage("PCC001", ";VA;25005F3669;1;1;", "VA"));
            Assert.StartsWith("PCC001;VA;00ABC123;Ana Perez;123;I: No. INT: V1;1;", sqlite.Response);
            // An unknown chip still returns true and reports the failure in the reply text.
            Assert.True(sqlite.ProcessPackage("PCC001", ";VA;FFFF;1;1;", "VA"));
            Assert.Contains("E:No SUIC", sqlite.Response);

        }

        [Fact]
        public void DominusEncryptsItsQueriesWhenCryptoIsOn()
        {
            IniConfigSource config = new IniConfigSource();
            config.AddConfig("Dominus").Set("Crypto", "true");
            try
            {
                new ZigbeeLib.AlneDex.IntegrateDominus().Settings(config);
                // With Crypto on, encrypt must change its input.
                Assert.NotEqual("PCC001;VA;25005F3669", ZigbeeLib.AlneDex.IntegrateDominus.encrypt("PCC001;VA;25005F3669"));
            }
            finally
            {
                ZigbeeLib.AlneDex.IntegrateDominus._disable_crypto = true;
            }
        }

        [Fact]
        public void WebServerParsesTheCommandAndItsKeys()
        {
            // The test expects the escaped "&amp;" to split keys like "&", an empty value to map
            // to an empty string, and a key without "=" to be dropped.
            Dictionary<string, string> request = IaWebServer.ParseRequestUri("GET /?command=info&pcc=PCC001&amp;empty=&broken");
            Assert.Equal("info", request["command"]);
            Assert.Equal("PCC001", request["pcc"]);
            Assert.Equal("", request["empty"]);
            Assert.False(request.ContainsKey("broken"));
        }

        [Fact]
        public void PrintMergesTheSaleIntoTheTemplate()
        {
            // The PCC name is put in front of the sale record, and recibo and valor come from its
            // 123 and 10000 fields.
            Dictionary<string, string> sale = ZigbeePrint.CsvSaleInfoToDictionary("PCC001" + Sale);
            Assert.Equal("123", sale["recibo"]);
            Assert.Equal("10000", sale["valor"]);
            sale["plantilla"] = "Recibo @recibo@\r\nTotal: @valor@\r\n?S?D?B";
            string template = ZigbeePrint.SaleDictionaryToPrintableTemplate(sale);
            // The @key@ placeholders are filled in, CRLF becomes "|", and the ?S?D?B text passes
            // through unchanged.
            Assert.Equal("Recibo 123|Total: 10000|?S?D?B", ZigbeePrint.PrintableTemplateToCommands(template));
            Assert.Throws<FormatException>(() => ZigbeePrint.CsvSaleInfoToDictionary("PCC001;VE;1"));
        }
    }
}
