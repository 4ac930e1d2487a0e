// Stand-in for the Microsoft.Data.SqlClient package, whose native network library runs on Windows
// only. It holds just the members that DownloadPDF calls and hands each call on to Npgsql, so that
// PostgreSQL serves the accounting database's tables in place of SQL Server.
using System;
using System.Threading.Tasks;
using Npgsql;

namespace Microsoft.Data.SqlClient
{
    /// <summary>A database error, carrying the server's (or the connection's) message.</summary>
    public class SqlException : Exception
    {
        internal SqlException(NpgsqlException inner) : base(inner.Message, inner)
        {
        }
    }

    public class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Connection;

        public SqlConnection(string connectionString)
        {
            Connection = new NpgsqlConnection(connectionString);
        }

        public async Task OpenAsync()
        {
            try
            {
                await Connection.OpenAsync();
            }
            catch (NpgsqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public void Dispose() => Connection.Dispose();
    }

    public class SqlCommand : IDisposable
    {
        private readonly NpgsqlCommand _command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            _command = new NpgsqlCommand(cmdText, connection.Connection);
        }

        public async Task<SqlDataReader> ExecuteReaderAsync()
        {
            try
            {
                return new SqlDataReader(await _command.ExecuteReaderAsync());
            }
            catch (NpgsqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public void Dispose() => _command.Dispose();
    }

    public class SqlDataReader : IDisposable
    {
        private readonly NpgsqlDataReader _reader;

        internal SqlDataReader(NpgsqlDataReader reader)
        {
            _reader = reader;
        }

        public object this[string name] => _reader[name];

        public async Task<bool> ReadAsync()
        {
            try
            {
                return await _reader.ReadAsync();
            }
            catch (NpgsqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public void Dispose() => _reader.Dispose();
    }
}
