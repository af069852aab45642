// Stand-in for the Supabase C# client (Supabase.Client and SupabaseOptions), which no registry
// here serves: it hands each table to Postgrest.Table, which works on a local PostgreSQL.
using System.Threading.Tasks;
using Postgrest;
using Postgrest.Models;

namespace Supabase
{
    public class SupabaseOptions
    {
        /// <summary>
        /// Kept for the callers: nothing here uses realtime, so there is nothing to connect.
        /// </summary>
        public bool AutoConnectRealtime { get; set; }
    }

    public class Client
    {
        /// <summary>
        /// The url and key of the hosted project are not used: the database is the one that the
        /// environment variable SUPABASE_DB names.
        /// </summary>
        public Client(string url, string key, SupabaseOptions options)
        {
        }

        public Task InitializeAsync()
        {
            return Task.CompletedTask;
        }

        public Table<T> From<T>() where T : BaseModel, new()
        {
            return new Table<T>();
        }
    }
}
