// Stand-in for the Postgrest part of the Supabase C# client (tables, models and their attributes),
// which no registry here serves: it runs the queries on the local PostgreSQL that the environment
// variable SUPABASE_DB names, through Npgsql.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Npgsql;
using Postgrest.Attributes;
using Postgrest.Models;

namespace Postgrest.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; }

        public TableAttribute(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public string ColumnName { get; }

        public ColumnAttribute(string columnName)
        {
            ColumnName = columnName;
        }
    }

    /// <summary>
    /// The key is written like every other column, whatever shouldInsert says.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
        public string ColumnName { get; }

        public PrimaryKeyAttribute(string columnName, bool shouldInsert)
        {
            ColumnName = columnName;
        }
    }
}

namespace Postgrest.Models
{
    public abstract class BaseModel
    {
    }
}

namespace Postgrest
{
    public class ModeledResponse<T>
    {
        public List<T> Models { get; } = new List<T>();
    }

    public class Table<T> where T : BaseModel, new()
    {
        private static readonly string name = typeof(T).GetCustomAttribute<TableAttribute>().Name;
        private static readonly string key = typeof(T).GetProperties()
            .Select(p => p.GetCustomAttribute<PrimaryKeyAttribute>()?.ColumnName).First(c => c != null);
        /// <summary>
        /// Every mapped property with its column name, the primary key among them.
        /// </summary>
        private static readonly Dictionary<PropertyInfo, string> columns = typeof(T).GetProperties()
            .Select(p => new { p, c = p.GetCustomAttribute<ColumnAttribute>()?.ColumnName ?? p.GetCustomAttribute<PrimaryKeyAttribute>()?.ColumnName })
            .Where(x => x.c != null).ToDictionary(x => x.p, x => x.c);

        private List<PropertyInfo> selected = columns.Keys.ToList();

        /// <summary>
        /// Takes the properties named in the array that the expression builds.
        /// </summary>
        public Table<T> Select(Expression<Func<T, object[]>> columnsExpression)
        {
            selected = ((NewArrayExpression)columnsExpression.Body).Expressions
                .Select(e => (PropertyInfo)((MemberExpression)(e is UnaryExpression u ? u.Operand : e)).Member).ToList();
            return this;
        }

        public async Task<ModeledResponse<T>> Get()
        {
            var response = new ModeledResponse<T>();
            using (var connection = await Open())
            using (var command = new NpgsqlCommand($"SELECT {string.Join(", ", selected.Select(p => columns[p]))} FROM {name}", connection))
            using (var reader = await command.ExecuteReaderAsync())
            {
                while (await reader.ReadAsync())
                {
                    var model = new T();
                    for (int i = 0; i < selected.Count; i++)
                    {
                        // Values are set exactly as Npgsql reads them, with no conversion, so each
                        // property must have its column's own CLR type (an int4 column needs an
                        // int). The library instead converts the JSON it gets back into the
                        // property types.
                        selected[i].SetValue(model, reader.IsDBNull(i) ? null : reader.GetValue(i));
                    }
                    response.Models.Add(model);
                }
            }
            return response;
        }

        /// <summary>
        /// Insert and Upsert return a plain Task here, so callers get no rows back; the library's
        /// return the written models in a ModeledResponse.
        /// </summary>
        public Task Insert(T model)
        {
            return Write(model, "");
        }

        /// <summary>
        /// Inserts the row, or updates its other columns where its primary key is already there.
        /// </summary>
        public Task Upsert(T model)
        {
            var others = columns.Values.Where(c => c != key).Select(c => $"{c} = EXCLUDED.{c}");
            return Write(model, $" ON CONFLICT ({key}) DO UPDATE SET {string.Join(", ", others)}");
        }

        private async Task Write(T model, string onConflict)
        {
            var properties = columns.Keys.ToList();
            var values = Enumerable.Range(0, properties.Count).Select(i => "@p" + i);
            using (var connection = await Open())
            using (var command = new NpgsqlCommand($"INSERT INTO {name} ({string.Join(", ", properties.Select(p => columns[p]))}) VALUES ({string.Join(", ", values)}){onConflict}", connection))
            {
                for (int i = 0; i < properties.Count; i++)
                {
                    command.Parameters.AddWithValue("p" + i, properties[i].GetValue(model) ?? DBNull.Value);
                }
                await command.ExecuteNonQueryAsync();
            }
        }

        private static async Task<NpgsqlConnection> Open()
        {
            var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("SUPABASE_DB"));
            await connection.OpenAsync();
            return connection;
        }
    }
}
