// Stand-in for Bankgirot's BgLink web service, which can't be had here: starts StandInService on
// the address given as the only argument and serves it until standard input closes.
using System;
using System.ServiceModel;

namespace BgLinkServer
{
    public class Program
    {
        private static string DEFAULT_ADDRESS = "http://127.0.0.1:8731/BgLinkService";

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DEFAULT_ADDRESS;

            ServiceHost host = StandInService.Start(address);
            Console.WriteLine("BgLink stand-in server listening on " + address);

            Console.In.ReadToEnd();
            host.Close();
        }
    }
}
