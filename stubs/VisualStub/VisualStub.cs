// Stand-in for the visualization program, a host program that is not rebuilt here: it listens on the
// port given on its command line, accepts the GPS receiver's connection and prints each point it gets.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace VisualStub
{
    public class VisualStub
    {
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Any, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on port " + args[0]);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                {
                    Console.WriteLine("receiver connected");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        Console.WriteLine("point " + line);
                    Console.WriteLine("receiver disconnected");
                }
            }
        }
    }
}
