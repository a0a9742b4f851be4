// SQL Server stand-in (test double, not the product): command line entry point.
using System;
using System.IO;
using System.Threading;

namespace GARSANOR.SqlServerStandIn
{
    public static class Program
    {
        /// <summary>mono SqlServerStandIn.exe &lt;port&gt; &lt;database-file&gt; [&lt;schema-file&gt;]</summary>
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe <port> <database-file> [<schema-file>]");
                return 2;
            }
            string schema = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
            var server = new TdsServer(port, args[1], schema);
            try
            {
                server.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("cannot start: " + e.Message);
                return 1;
            }
            Console.WriteLine("listening on 127.0.0.1:" + server.Port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
