// Stand-in for the host end of the NorroRexPipe pipe: the product's own host program, which
// starts MDocProcess and listens for its progress, is not part of this repository. This one
// serves the pipe, prints each message it receives and ends after the final one.
using System;
using System.IO.Pipes;

namespace NorroRexPipeHost
{
    class Program
    {
        static int Main(string[] args)
        {
            using (NamedPipeServerStream server = new NamedPipeServerStream("NorroRexPipe", PipeDirection.In))
            {
                Console.WriteLine("waiting on NorroRexPipe");
                server.WaitForConnection();
                // Each message is two 32-bit ints: the percent, then the result code, which is -1
                // on every message but the last.
                byte[] buffer = new byte[8];
                while (ReadMessage(server, buffer))
                {
                    int percent = BitConverter.ToInt32(buffer, 0);
                    int result = BitConverter.ToInt32(buffer, 4);
                    Console.WriteLine("percent {0}, result {1}", percent, result);
                    if (result != -1)
                        return result;
                }
                Console.WriteLine("pipe closed before a result");
                return -1;
            }
        }

        static bool ReadMessage(NamedPipeServerStream server, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = server.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                    return false;
                read += n;
            }
            return true;
        }
    }
}
