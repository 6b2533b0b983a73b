/*
 * Contract for an owner of a serial link: it tracks the current SerialCommand and sends strings,
 * bytes or timed commands.
 */
namespace DrasaNex
{
    public interface IHaveSerialPort
    {
        SerialCommand GetCurrentSerialCommand();

        void SetCurrentSerialCommand(SerialCommand cmd);
        
        void SendString(string s);
        void SendData(byte[] data);

        bool SendCommand(SerialCommand cmd, string cmdstring, int timeout);

    }
}
