using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;

namespace GPS_Receiver
{
    // TCP link to the visualization program: one line "X Y Z" a point.
    public class Connection
    {
        public bool connect;

        private StreamWriter writer;

        public void OpenConnection(string server, string port)
        {
            TcpClient client = new TcpClient(server, int.Parse(port));
            if (writer != null)
                writer.Close(); // a new connection replaces the old one, which is closed
            writer = new StreamWriter(client.GetStream());
            writer.AutoFlush = true;
            connect = true;
        }

        public void Sending(Double X, Double Y, Double Z)
        {
            try
            {
                writer.WriteLine(String.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", X, Y, Z));
            }
            catch
            {
                connect = false;
                throw;
            }
        }
    }
}
