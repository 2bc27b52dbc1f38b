// Stand-in for System.Data.Linq's DataContext (LINQ to SQL). ExecuteMethodCall runs the routine
// that the calling method's FunctionAttribute names as a PostgreSQL function through Npgsql, each
// argument typed from its ParameterAttribute.DbType, and reads every row at once into the method's
// result class through its Column members.
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace System.Data.Linq
{
    public interface IExecuteResult
    {
        object ReturnValue { get; }
    }

    public interface ISingleResult<T> : IEnumerable<T>
    {
        object ReturnValue { get; }
    }

    public class DataContext
    {
        private readonly string connectionString;
        private readonly IDbConnection connection;

        public DataContext(string fileOrServerOrConnection, MappingSource mapping)
        {
            connectionString = fileOrServerOrConnection;
        }

        public DataContext(IDbConnection connection, MappingSource mapping)
        {
            this.connection = connection;
        }

        private class ExecuteResult : IExecuteResult
        {
            public object ReturnValue { get; set; }
        }

        private class SingleResult<T> : List<T>, ISingleResult<T>
        {
            public object ReturnValue { get { return this; } }
        }

        protected internal IExecuteResult ExecuteMethodCall(object instance, MethodInfo methodInfo, params object[] parameters)
        {
            var function = (FunctionAttribute)methodInfo.GetCustomAttributes(typeof(FunctionAttribute), false).Single();
            IDbConnection db = connection ?? new NpgsqlConnection(connectionString);
            bool owned = connection == null;
            try
            {
                if (db.State != ConnectionState.Open)
                {
                    db.Open();
                }
                using (IDbCommand command = db.CreateCommand())
                {
                    ParameterInfo[] infos = methodInfo.GetParameters();
                    for (int i = 0; i < infos.Length; i++)
                    {
                        var attribute = (ParameterAttribute)Attribute.GetCustomAttribute(infos[i], typeof(ParameterAttribute));
                        IDbDataParameter parameter = command.CreateParameter();
                        parameter.ParameterName = "p" + i;
                        parameter.DbType = ToDbType(attribute.DbType);
                        parameter.Value = parameters[i] ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    command.CommandText = string.Format("SELECT * FROM {0}({1})", function.Name,
                        string.Join(", ", Enumerable.Range(0, infos.Length).Select(i => "@p" + i)));

                    Type returnType = methodInfo.ReturnType;
                    if (!returnType.IsGenericType)
                    {
                        command.ExecuteNonQuery();
                        // SQL Server's RETURN without a value.
                        return new ExecuteResult { ReturnValue = 0 };
                    }
                    Type rowType = returnType.GetGenericArguments()[0];
                    var rows = (Collections.IList)Activator.CreateInstance(typeof(SingleResult<>).MakeGenericType(rowType));
                    using (IDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            rows.Add(ReadRow(reader, rowType));
                        }
                    }
                    return new ExecuteResult { ReturnValue = rows };
                }
            }
            finally
            {
                if (owned)
                {
                    db.Dispose();
                }
            }
        }

        private static object ReadRow(IDataReader reader, Type rowType)
        {
            object row = Activator.CreateInstance(rowType);
            foreach (PropertyInfo property in rowType.GetProperties())
            {
                var column = (ColumnAttribute)Attribute.GetCustomAttribute(property, typeof(ColumnAttribute));
                if (column == null)
                {
                    continue;
                }
                string name = column.Name ?? property.Name;
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (!string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase) || reader.IsDBNull(i))
                    {
                        continue;
                    }
                    Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = reader.GetValue(i);
                    if (!target.IsInstanceOfType(value))
                    {
                        value = Convert.ChangeType(value, target);
                    }
                    if (column.Storage != null)
                    {
                        property.DeclaringType.GetField(column.Storage, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(row, value);
                    }
                    else
                    {
                        property.SetValue(row, value);
                    }
                }
            }
            return row;
        }

        private static DbType ToDbType(string sqlType)
        {
            string name = sqlType.Split('(', ' ')[0].ToLowerInvariant();
            switch (name)
            {
                case "int": return DbType.Int32;
                case "uniqueidentifier": return DbType.Guid;
                case "bit": return DbType.Boolean;
                case "money":
                case "decimal": return DbType.Decimal;
                case "datetime": return DbType.DateTime;
                case "date": return DbType.Date;
                default: return DbType.String;
            }
        }
    }
}
