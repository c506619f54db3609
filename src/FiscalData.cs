using Newtonsoft.Json;

namespace Clients.PayMe.Models
{
    /// <summary>
    /// The data associated with a fiscal request.
    /// </summary>
    public class FiscalData
    {
        /// <summary>
        /// The status code that indicates if the fiscalization has been successful or if there are any errors. The allowed values are:
        ///     0 - if the fiscalization has been successful.
        ///     2 - if the operation could not be fiscalized. This code indicates that the receipt has been rejected by the fiscalization service or the fiscalization service is down and could not be reached.
        ///     3 - if the whole fiscalization (creation and subsequent save in Payme.uz) could not be done due to some issue in receiving and processing fiscal requests.
        ///     4 - if the fiscalization has been successful but the Fiscal Data could not be sent or saved in Payme.uz due processing issues.
        /// </summary>
        [JsonProperty("status_code")]
        public int StatusCode
        {
            // An unset value stays 0, which reads as success, so failure paths must assign a
            // status.
            get;
            set;
        }

        /// <summary>
        /// The terminal ID number.
        /// </summary>
        [JsonProperty("terminal_id")]
        public string TerminalId
        {
            get;
            set;
        }

        /// <summary>
        /// The receipt id.
        /// </summary>
        [JsonProperty("receipt_id")]
        public int ReceiptId
        {
            // A JSON null or non-numeric value fails deserialization because this is a
            // non-nullable int.
            get;
            set;
        }

        /// <summary>
        /// The string date and time of receipt creation and sending to the client (e.g. “01.02.2020 22:36”).
        /// </summary>
        [JsonProperty("date")]
        public string Date
        {
            // Kept as a string so the date text passes through unchanged in both directions;
            // nothing here parses or checks its format.
            get;
            set;
        }

        /// <summary>
        /// The fiscal receipt sign.
        /// </summary>
        [JsonProperty("fiscal_sign")]
        public string FiscalSign
        {
            get;
            set;
        }

        /// <summary>
        /// The direct link to the check on the www.soliq.uz service.
        /// </summary>
        [JsonProperty("qr_code_url")]
        public string QrCodeUrl
        {
            get;
            set;
        }

        /// <summary>
        /// The error message. Will be given if the status code isn't zero.
        /// </summary>
        [JsonProperty("message")]
        public string Message
        {
            // Defaults to "accepted" when a new instance is created or when the JSON has no
            // "message" field, so a failed status must set this explicitly or it is sent as
            // "accepted". An explicit JSON null replaces the default with null.
            get;
            set;
        } = "accepted";
    }
}
