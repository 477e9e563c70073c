/*
 * Declares socket messaging operations: sending a command with a string value, receiving data as
 * an object, bytes or stream, and sending file bytes.
 */
using System.Net.Sockets;

namespace LMS.Frame.SockFrame
{
    public interface ISocketFrame
    {
        void vSendMessage(Socket vSocket, NetCommand vCommand, string value);
        object vReceiveMessage(Socket vSocket);
        byte[] vReceiveBytes(Socket vSocket);
        System.IO.Stream vReceiveStream(Socket vSocket);
        void vSendFileStrem(Socket vSocket, string FileName, string FileSize, byte[] vStrem);
    }
}
