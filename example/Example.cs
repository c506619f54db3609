/*
 * Reads one JSON fiscal record from standard input, prints its main fields, then writes it back as
 * JSON.
 */
#:project ../src/Clients.PayMe.csproj
using Clients.PayMe.Models;
using Newtonsoft.Json;

try
{
    var data = JsonConvert.DeserializeObject<FiscalData>(Console.In.ReadToEnd());
    Console.WriteLine($"status {data!.StatusCode}, terminal {data.TerminalId}, receipt {data.ReceiptId}, message {data.Message}");
    Console.WriteLine(JsonConvert.SerializeObject(data));
}
catch (JsonException e)
{
    // Malformed input reports the parser message and exits with code 1.
    Console.Error.WriteLine(e.Message);
    return 1;
}
return 0;
