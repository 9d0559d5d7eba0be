// Stand-in for Microsoft SQL Server: starts the TDS server on 127.0.0.1, port 1433 unless the command
// line gives another; each account is the <name>.sql script beside this program.
using System;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            var server = new TdsServer(args.Length > 0 ? int.Parse(args[0]) : 1433, AppDomain.CurrentDomain.BaseDirectory);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
