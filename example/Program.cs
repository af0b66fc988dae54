#:project ../src/Calbevex.Personalization.csproj
using System.Text;
using Calbevex.Personalization;

var data = new Dictionary<string, string> { ["Name"] = args[0] };
try
{
    foreach (var field in new NameModule().Personalize(new StandInCard(), "StandIn", data))
    {
        Console.WriteLine(field.Key + "=" + field.Value);
    }
}
catch (ExtensionAppException e)
{
    Console.WriteLine("Error " + e.ErrorCode.ToString("X") + ": " + e.Message);
}

// Stand-in for the card in the host's reader.
class StandInCard : IExtensionApplicationAPI
{
    public byte[] Reset(byte[] data)
    {
        return data;
    }

    public byte[] SendCommand(byte[] command)
    {
        // An empty command answers 0x67 0x00, so an empty name argument prints "Error 6700".
        return command.Length > 0 ? new byte[] { 0x90, 0x00 } : new byte[] { 0x67, 0x00 };
    }
}

class NameModule : IExtensionApp
{
    public IDictionary<string, string> Personalize(IExtensionApplicationAPI api, string readerType,
        IDictionary<string, string> data)
    {
        api.Reset(new byte[0]);
        var sw = api.SendCommand(Encoding.ASCII.GetBytes(data["Name"]));
        if (sw[0] != 0x90 || sw[1] != 0x00)
        {
            // The two status bytes combine high byte first, so 0x67, 0x00 gives 0x6700.
            throw new ExtensionAppException(sw[0] << 8 | sw[1], "Card refused the name");
        }
        // The caller's dictionary is changed in place and returned, so it gains a "Reader" entry.
        data["Reader"] = readerType;
        return data;
    }
}
