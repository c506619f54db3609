/*
 * Checks that FiscalData maps PayMe's snake_case JSON names in both directions and pins two edge
 * rules: Message defaults to accepted when absent, and receipt_id may not be null.
 */
using Clients.PayMe.Models;
using Newtonsoft.Json;
using Xunit;

namespace Clients.PayMe.Tests
{
    public class FiscalDataTests
    {
        [Fact]
        public void ReadsPaymeJson()
        {
            // Every field is present here, so no default applies, and the date is kept as the
            // exact text rather than parsed.
            var data = JsonConvert.DeserializeObject<FiscalData>(
                "{\"status_code\":2,\"terminal_id\":\"T1\",\"receipt_id\":7,\"date\":\"01.02.2020 22:36\"," +
                "\"fiscal_sign\":\"S\",\"qr_code_url\":\"https://ofd.soliq.uz/c\",\"message\":\"down\"}");
            Assert.Equal(2, data.StatusCode);
            Assert.Equal("T1", data.TerminalId);
            Assert.Equal(7, data.ReceiptId);
            Assert.Equal("01.02.2020 22:36", data.Date);
            Assert.Equal("S", data.FiscalSign);
            Assert.Equal("https://ofd.soliq.uz/c", data.QrCodeUrl);
            Assert.Equal("down", data.Message);
        }

        [Fact]
        public void WritesPaymeJson()
        {
            var data = new FiscalData { StatusCode = 4, TerminalId = "T1", ReceiptId = 7, Date = "01.02.2020 22:36", FiscalSign = "S", QrCodeUrl = "u" };
            // The exact string comparison also fixes the property order and shows that an unset
            // Message is written as accepted.
            Assert.Equal(
                "{\"status_code\":4,\"terminal_id\":\"T1\",\"receipt_id\":7,\"date\":\"01.02.2020 22:36\"," +
                "\"fiscal_sign\":\"S\",\"qr_code_url\":\"u\",\"message\":\"accepted\"}",
                JsonConvert.SerializeObject(data));
        }

        [Fact]
        public void MessageDefaultAndReceiptIdRules()
        {
            // An absent message takes the default, an explicit null overrides it, and a null
            // receipt_id makes deserialization throw.
            Assert.Equal("accepted", JsonConvert.DeserializeObject<FiscalData>("{}").Message);
            Assert.Null(JsonConvert.DeserializeObject<FiscalData>("{\"message\":null}").Message);
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<FiscalData>("{\"receipt_id\":null}"));
        }
    }
}
