/*
 * Starts the host from App.config, using the ListenOn prefix and the FennoRel connection string.
 */
using System;
using System.Configuration;
using System.Threading;

namespace FennoRel.Host
{
    public static class Program
    {
        public static void Main()
        {
            var listenOn = ConfigurationManager.AppSettings["ListenOn"];
            var connectionString = ConfigurationManager.ConnectionStrings["FennoRel"].ConnectionString;

            new AppHost(connectionString).Init().Start(listenOn);
            Console.WriteLine("FennoRel listening on " + listenOn);
            // Without this, Main would return and the process would end while the host is still
            // meant to serve.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
