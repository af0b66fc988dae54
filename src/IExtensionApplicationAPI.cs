/*
 * Byte-array API given to extensions, offering a reset and a command exchange.
 */
namespace Calbevex.Personalization
{
    public interface IExtensionApplicationAPI
    {
        byte[] Reset(byte[] data);
        byte[] SendCommand(byte[] command);
    }
}
