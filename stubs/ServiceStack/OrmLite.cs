// Stand-in for ServiceStack.OrmLite over MySqlConnector: the connection factory, the SQL Server dialect
// (which MariaDB in MSSQL mode runs) and the read and write calls the project makes. Table and column
// names come from [Alias]; [Ignore]d properties are no columns; values always go as parameters.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using MySqlConnector;
using ServiceStack.DataAnnotations;

namespace ServiceStack.OrmLite
{
    public interface IDbConnectionFactory
    {
        IDbConnection OpenDbConnection();
    }

    public class OrmLiteConnectionFactory : IDbConnectionFactory
    {
        readonly string connectionString;

        public OrmLiteConnectionFactory(string connectionString, IOrmLiteDialectProvider dialectProvider)
        {
            this.connectionString = connectionString;
            OrmLiteConfig.DialectProvider = dialectProvider;
        }

        public IDbConnection OpenDbConnection()
        {
            var connection = new MySqlConnection(connectionString);
            connection.Open();
            return connection;
        }
    }

    public interface IOrmLiteDialectProvider
    {
        string GetQuotedName(string name);
        string ToExecutableSql(string sql);
        SqlExpression<T> SqlExpression<T>();
    }

    public static class OrmLiteConfig
    {
        static IOrmLiteDialectProvider dialectProvider = SqlServerDialect.Provider;

        public static IOrmLiteDialectProvider DialectProvider
        {
            get { return dialectProvider; }
            set { dialectProvider = value; }
        }
    }

    public static class SqlServerDialect
    {
        public static readonly IOrmLiteDialectProvider Provider = new SqlServerOrmLiteDialectProvider();
    }

    public class SqlServerOrmLiteDialectProvider : IOrmLiteDialectProvider
    {
        static readonly Regex Exec = new Regex(@"^\s*exec\s+(\w+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public string GetQuotedName(string name) { return "[" + name + "]"; }

        /// <summary>T-SQL's "exec Name @a, @b" is issued as "CALL Name(@a, @b)", which MariaDB runs.</summary>
        public string ToExecutableSql(string sql)
        {
            var exec = Exec.Match(sql);
            return exec.Success ? "CALL " + exec.Groups[1].Value + "(" + exec.Groups[2].Value + ")" : sql;
        }

        public SqlExpression<T> SqlExpression<T>() { return new SqlExpression<T>(); }
    }

    internal class FieldDefinition
    {
        public PropertyInfo Property;
        public string Column;
        public bool IsIgnored;
        public bool IsPrimaryKey;
        public bool AutoIncrement;
        public Type BelongTo;
        public ParameterDirection Direction;

        public object GetValue(object instance) { return Property.GetValue(instance); }
    }

    internal class ModelDefinition
    {
        static readonly ConcurrentDictionary<Type, ModelDefinition> Cache = new ConcurrentDictionary<Type, ModelDefinition>();

        public string Table;
        /// <summary>The columns; ReadFields adds the [Ignore]d properties, which a select still fills where a column of their name comes back.</summary>
        public List<FieldDefinition> Fields;
        public List<FieldDefinition> ReadFields;
        public FieldDefinition PrimaryKey;

        public static ModelDefinition For(Type type)
        {
            return Cache.GetOrAdd(type, t =>
            {
                var alias = t.GetCustomAttribute<AliasAttribute>();
                var fields = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && IsColumnType(p.PropertyType))
                    .GroupBy(p => p.Name).Select(g => g.OrderBy(p => Depth(t, p.DeclaringType)).First())
                    .Select(p => new FieldDefinition
                    {
                        Property = p,
                        Column = p.GetCustomAttribute<AliasAttribute>() != null ? p.GetCustomAttribute<AliasAttribute>().Name : p.Name,
                        IsIgnored = p.GetCustomAttribute<IgnoreAttribute>() != null,
                        IsPrimaryKey = p.GetCustomAttribute<PrimaryKeyAttribute>() != null,
                        AutoIncrement = p.GetCustomAttribute<AutoIncrementAttribute>() != null,
                        BelongTo = p.GetCustomAttribute<BelongToAttribute>() != null ? p.GetCustomAttribute<BelongToAttribute>().BelongToTableType : null,
                        Direction = p.GetCustomAttribute<DirectionAttribute>() != null ? p.GetCustomAttribute<DirectionAttribute>().Direction : ParameterDirection.Input,
                    }).ToList();
                return new ModelDefinition
                {
                    Table = alias != null ? alias.Name : t.Name,
                    Fields = fields.Where(f => !f.IsIgnored).ToList(),
                    ReadFields = fields,
                    PrimaryKey = fields.FirstOrDefault(f => f.IsPrimaryKey) ?? fields.FirstOrDefault(f => f.Property.Name == "Id"),
                };
            });
        }

        public FieldDefinition FieldNamed(string name, bool reading = false)
        {
            var fields = reading ? ReadFields : Fields;
            return fields.FirstOrDefault(f => f.Column.Equals(name, StringComparison.OrdinalIgnoreCase))
                ?? fields.FirstOrDefault(f => f.Property.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        static int Depth(Type type, Type declaringType)
        {
            var depth = 0;
            for (var t = type; t != null && t != declaringType; t = t.BaseType) depth++;
            return depth;
        }

        internal static bool IsColumnType(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(byte[]);
        }
    }

    public static class OrmLiteConnectionExtensions
    {
        static IOrmLiteDialectProvider Dialect { get { return OrmLiteConfig.DialectProvider; } }

        static string Quote(string name) { return Dialect.GetQuotedName(name); }

        public static SqlExpression<T> From<T>(this IDbConnection db) { return Dialect.SqlExpression<T>(); }

        // ---- reads

        public static List<T> Select<T>(this IDbConnection db)
        {
            return Query<T>(db, SelectFrom<T>(), null);
        }

        public static List<T> Select<T>(this IDbConnection db, Expression<Func<T, bool>> predicate)
        {
            return Select(db, db.From<T>().Where(predicate));
        }

        /// <summary>A whole SELECT statement, or the WHERE clause of one over T's table.</summary>
        public static List<T> Select<T>(this IDbConnection db, string sqlOrWhere)
        {
            return Query<T>(db, FullSelect<T>(sqlOrWhere), null);
        }

        public static List<T> Select<T>(this IDbConnection db, SqlExpression<T> expression)
        {
            return Select<T>(db, (ISqlExpression)expression);
        }

        /// <summary>Reads Into from the expression's tables, each of Into's columns found among their columns.</summary>
        public static List<Into> Select<Into>(this IDbConnection db, ISqlExpression expression)
        {
            var query = (ISqlQuery)expression;
            return Query<Into>(db, "SELECT " + query.SelectColumns(ModelDefinition.For(typeof(Into))) + query.FromAndWhere(), query.Parameters);
        }

        public static T Single<T>(this IDbConnection db, Expression<Func<T, bool>> predicate)
        {
            return Select(db, predicate).FirstOrDefault();
        }

        public static T Single<T>(this IDbConnection db, string sql, object anonType)
        {
            return Query<T>(db, FullSelect<T>(sql), ParametersOf(anonType)).FirstOrDefault();
        }

        public static T SingleById<T>(this IDbConnection db, object idValue)
        {
            var pk = ModelDefinition.For(typeof(T)).PrimaryKey;
            return Query<T>(db, SelectFrom<T>() + " WHERE " + Quote(pk.Column) + " = @id", new[] { Pair("id", idValue) }).FirstOrDefault();
        }

        public static List<T> SelectFmt<T>(this IDbConnection db, string sqlFormat, params object[] args)
        {
            List<KeyValuePair<string, object>> parameters;
            // Here each {n} is bound as a parameter, or pasted as a whole number where it sits
            // inside a name; OrmLite's SelectFmt instead writes every argument into the SQL text
            // as a quoted literal and binds no parameters.
            var sql = Format(sqlFormat, args, out parameters);
            return Query<T>(db, FullSelect<T>(sql), parameters);
        }

        public static T SingleFmt<T>(this IDbConnection db, string sqlFormat, params object[] args)
        {
            return SelectFmt<T>(db, sqlFormat, args).FirstOrDefault();
        }

        public static T Scalar<T>(this IDbConnection db, string sql, object anonType)
        {
            using (var command = Command(db, sql, ParametersOf(anonType)))
                return (T)ConvertValue(command.ExecuteScalar(), typeof(T));
        }

        public static T SqlScalar<T>(this IDbConnection db, string sql, object anonType)
        {
            return Scalar<T>(db, sql, anonType);
        }

        // ---- writes

        public static long Insert<T>(this IDbConnection db, T obj, bool selectIdentity = false)
        {
            var model = ModelDefinition.For(typeof(T));
            var fields = model.Fields.Where(f => !f.AutoIncrement).ToList();
            var sql = "INSERT INTO " + Quote(model.Table) + " (" + string.Join(", ", fields.Select(f => Quote(f.Column)))
                + ") VALUES (" + string.Join(", ", fields.Select((f, i) => "@p" + i)) + ")";
            long affected;
            using (var command = Command(db, sql, fields.Select((f, i) => Pair("p" + i, f.GetValue(obj)))))
                affected = command.ExecuteNonQuery();
            if (!selectIdentity) return affected;
            using (var command = Command(db, "SELECT LAST_INSERT_ID()", null))
                return Convert.ToInt64(command.ExecuteScalar());
        }

        public static int Update<T>(this IDbConnection db, T obj)
        {
            var model = ModelDefinition.For(typeof(T));
            var where = Quote(model.PrimaryKey.Column) + " = @pk";
            return UpdateFields(db, obj, model.Fields.Where(f => f != model.PrimaryKey && !f.AutoIncrement), where,
                new List<KeyValuePair<string, object>> { Pair("pk", model.PrimaryKey.GetValue(obj)) });
        }

        /// <summary>Inserts a row whose key is unset or missing, else updates it; true where it inserted.</summary>
        public static bool Save<T>(this IDbConnection db, T obj, bool references = false)
        {
            // The references argument is ignored in this stub, so only this row is ever written;
            // in OrmLite, passing true also saves the rows held in the object's reference
            // properties.
            var pk = ModelDefinition.For(typeof(T)).PrimaryKey;
            var id = pk.GetValue(obj);
            var unset = id == null || id.Equals(DefaultOf(pk.Property.PropertyType));
            if (!unset && db.SingleById<T>(id) != null)
            {
                db.Update(obj);
                return false;
            }
            var newId = db.Insert(obj, pk.AutoIncrement);
            if (pk.AutoIncrement) pk.Property.SetValue(obj, ConvertValue(newId, pk.Property.PropertyType));
            return true;
        }

        /// <summary>Writes the properties that don't hold their type's default, on the rows where matches.</summary>
        public static int UpdateNonDefaults<T>(this IDbConnection db, T obj, Expression<Func<T, bool>> where)
        {
            var fields = ModelDefinition.For(typeof(T)).Fields.Where(f =>
            {
                var value = f.GetValue(obj);
                return value != null && !value.Equals(DefaultOf(f.Property.PropertyType));
            });
            return UpdateWhere(db, obj, fields, where);
        }

        /// <summary>Writes only the fields that onlyFields names, on the rows where matches.</summary>
        public static int UpdateOnly<T>(this IDbConnection db, T obj, Expression<Func<T, object>> onlyFields, Expression<Func<T, bool>> where)
        {
            var body = onlyFields.Body is UnaryExpression ? ((UnaryExpression)onlyFields.Body).Operand : onlyFields.Body;
            var names = body is NewExpression
                ? ((NewExpression)body).Members.Select(m => m.Name)
                : new[] { ((MemberExpression)body).Member.Name };
            var fields = ModelDefinition.For(typeof(T)).Fields.Where(f => names.Contains(f.Property.Name));
            return UpdateWhere(db, obj, fields, where);
        }

        public static int Delete<T>(this IDbConnection db, Expression<Func<T, bool>> where)
        {
            var query = db.From<T>().Where(where);
            using (var command = Command(db, "DELETE FROM " + Quote(ModelDefinition.For(typeof(T)).Table) + query.WhereClause(), query.Parameters))
                return command.ExecuteNonQuery();
        }

        // ---- stored procedures

        /// <summary>A command for the procedure, with inParams' properties as its parameters, named by [Alias].</summary>
        public static IDbCommand SqlProc(this IDbConnection db, string name, object inParams = null)
        {
            var command = db.CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = name;
            if (inParams != null)
                foreach (var field in ModelDefinition.For(inParams.GetType()).Fields)
                    command.AddParam(field.Column, field.GetValue(inParams), field.Direction);
            return command;
        }

        /// <summary>Adds the parameter, in place of one of the same name, and gives it back so its Value can be read after the call.</summary>
        public static IDbDataParameter AddParam(this IDbCommand command, string name, object value = null, ParameterDirection direction = ParameterDirection.Input)
        {
            if (command.Parameters.Contains(name)) command.Parameters.RemoveAt(name);
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            parameter.Direction = direction;
            command.Parameters.Add(parameter);
            return parameter;
        }

        // ---- helpers

        static int UpdateWhere<T>(IDbConnection db, T obj, IEnumerable<FieldDefinition> fields, Expression<Func<T, bool>> where)
        {
            var query = db.From<T>().Where(where);
            return UpdateFields(db, obj, fields, query.Condition(), query.Parameters);
        }

        static int UpdateFields(IDbConnection db, object obj, IEnumerable<FieldDefinition> fields, string where, List<KeyValuePair<string, object>> parameters)
        {
            var model = ModelDefinition.For(obj.GetType());
            var sets = fields.Select((f, i) =>
            {
                parameters.Add(Pair("u" + i, f.GetValue(obj)));
                return Quote(f.Column) + " = @u" + i;
            }).ToList();
            if (sets.Count == 0) return 0;
            using (var command = Command(db, "UPDATE " + Quote(model.Table) + " SET " + string.Join(", ", sets) + " WHERE " + where, parameters))
                return command.ExecuteNonQuery();
        }

        static string SelectFrom<T>()
        {
            var model = ModelDefinition.For(typeof(T));
            return "SELECT " + string.Join(", ", model.Fields.Select(f => Quote(f.Column))) + " FROM " + Quote(model.Table);
        }

        static string FullSelect<T>(string sqlOrWhere)
        {
            return Regex.IsMatch(sqlOrWhere, @"^\s*select\s", RegexOptions.IgnoreCase) ? sqlOrWhere : SelectFrom<T>() + " WHERE " + sqlOrWhere;
        }

        /// <summary>
        /// Binds each {n} as a parameter. One written into a name, such as [Image{1}], is pasted in,
        /// and only where its value is a whole number.
        /// </summary>
        static string Format(string sqlFormat, object[] args, out List<KeyValuePair<string, object>> parameters)
        {
            var bound = new List<KeyValuePair<string, object>>();
            var sql = Regex.Replace(sqlFormat, @"\{(\d+)\}", m =>
            {
                var index = int.Parse(m.Groups[1].Value);
                var end = m.Index + m.Length;
                var inName = (m.Index > 0 && char.IsLetterOrDigit(sqlFormat[m.Index - 1]))
                    || (end < sqlFormat.Length && char.IsLetterOrDigit(sqlFormat[end]));
                if (!inName)
                {
                    bound.Add(Pair("f" + index, args[index]));
                    return "@f" + index;
                }
                if (!(args[index] is int || args[index] is long || args[index] is short))
                    throw new ArgumentException("Only a whole number can be part of a name: {" + index + "}");
                return Convert.ToString(args[index], CultureInfo.InvariantCulture);
            });
            parameters = bound.GroupBy(p => p.Key).Select(g => g.First()).ToList();
            return sql;
        }

        internal static KeyValuePair<string, object> Pair(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }

        static IEnumerable<KeyValuePair<string, object>> ParametersOf(object anonType)
        {
            return anonType == null ? null : anonType.GetType().GetProperties().Select(p => Pair(p.Name, p.GetValue(anonType)));
        }

        static IDbCommand Command(IDbConnection db, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            var command = db.CreateCommand();
            command.CommandText = Dialect.ToExecutableSql(sql);
            if (parameters != null)
                foreach (var parameter in parameters) command.AddParam(parameter.Key, parameter.Value);
            return command;
        }

        static List<T> Query<T>(IDbConnection db, string sql, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            var list = new List<T>();
            using (var command = Command(db, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                var model = ModelDefinition.For(typeof(T));
                var columns = new Dictionary<int, FieldDefinition>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    var field = model.FieldNamed(reader.GetName(i), true);
                    if (field != null && !columns.ContainsValue(field)) columns[i] = field;
                }
                while (reader.Read())
                {
                    var row = Activator.CreateInstance<T>();
                    foreach (var column in columns)
                        if (!reader.IsDBNull(column.Key))
                            column.Value.Property.SetValue(row, ConvertValue(reader.GetValue(column.Key), column.Value.Property.PropertyType));
                    list.Add(row);
                }
            }
            return list;
        }

        static object DefaultOf(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        internal static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull) return DefaultOf(type);
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(bool)) return Convert.ToInt64(value) != 0;
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(value));
            if (t == typeof(Guid)) return new Guid(value.ToString());
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
