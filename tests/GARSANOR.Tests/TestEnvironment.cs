using System;
using System.Data.SqlClient;
using System.IO;
using GARSANOR.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARSANOR.Tests
{
    /// <summary>
    /// One SQL Server stand-in for the whole test run, on a free port with a database file of its
    /// own, and the program's settings pointed at it and at folders under a temporary root.
    /// ClassExternal reads the connection string once, so this runs before any test touches it.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "garsanor-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string DatabaseFile = Path.Combine(Root, "test.db");
        private static SqlServerStandIn.TdsServer server;

        static TestEnvironment()
        {
            Directory.CreateDirectory(Root);
            Settings.Default.GarsanorFolder = Path.Combine(Root, "shared");
            Directory.CreateDirectory(Settings.Default.GarsanorFolder);
            StartServer(0);
            Settings.Default.SqlConnStr = ConnectionString;
        }

        public static int Port { get; private set; }

        public static string ConnectionString
        {
            get { return "Data Source=127.0.0.1," + Port + ";Initial Catalog=GARSANOR;User ID=sa;Password=test"; }
        }

        /// <summary>Call first in every test class.</summary>
        public static void Init()
        {
        }

        public static void StartServer(int port)
        {
            server = new SqlServerStandIn.TdsServer(port, DatabaseFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
            server.Start();
            Port = server.Port;
            SqlConnection.ClearAllPools();
        }

        public static void StopServer()
        {
            server.Dispose();
            SqlConnection.ClearAllPools();
        }

        /// <summary>Runs parameterised SQL for a test's own rows; values go in as @p0, @p1, ...</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A value unique to one test run, for registration numbers and the like.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        }
    }
}
