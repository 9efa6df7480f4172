// Stand-in for the media gateway at the other end of the control link, so that scripts can run on
// this machine: it listens for UDP on the port it is given (2945 by default), prints each datagram
// and sends it back to its sender.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Gateway
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 2945;
        using (UdpClient socket = new UdpClient(port))
        {
            Console.WriteLine("Gateway listening on UDP port " + port);
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram = socket.Receive(ref sender);
                Console.WriteLine("From " + sender + ":\n" + Encoding.ASCII.GetString(datagram));
                socket.Send(datagram, datagram.Length, sender);
            }
        }
    }
}
