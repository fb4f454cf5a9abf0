// Stand-in for the server that src/Program.cs starts: it serves /gui-wsock on 127.0.0.1:80 and
// prints each message and sends it back to its sender, until it is killed.
using System.Threading;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Server
{
    class Echo : WebSocketBehavior
    {
        protected override void OnMessage(MessageEventArgs e)
        {
            System.Console.WriteLine(e.Data);
            Send(e.Data);
        }
    }

    class Program
    {
        public static void Main(string[] args)
        {
            var server = new WebSocketServer("ws://127.0.0.1:80");
            server.AddWebSocketService<Echo>("/gui-wsock");
            server.Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
