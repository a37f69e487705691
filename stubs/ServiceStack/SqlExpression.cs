// Stand-in for OrmLite's typed SQL builder: From<T>(), inner joins, and predicates turned into SQL
// with every captured value as a parameter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace ServiceStack.OrmLite
{
    public interface ISqlExpression
    {
        string ToSelectStatement();
    }

    internal interface ISqlQuery
    {
        List<KeyValuePair<string, object>> Parameters { get; }
        string SelectColumns(ModelDefinition into);
        string FromAndWhere();
    }

    public class SqlExpression<T> : ISqlExpression, ISqlQuery
    {
        readonly List<Type> tables = new List<Type> { typeof(T) };
        readonly StringBuilder joins = new StringBuilder();
        readonly List<string> conditions = new List<string>();

        public List<KeyValuePair<string, object>> Parameters { get; private set; }

        public SqlExpression() { Parameters = new List<KeyValuePair<string, object>>(); }

        static string Quote(string name) { return OrmLiteConfig.DialectProvider.GetQuotedName(name); }

        static string TableOf(Type type) { return Quote(ModelDefinition.For(type).Table); }

        public SqlExpression<T> Where(Expression<Func<T, bool>> predicate)
        {
            return Where<T>(predicate);
        }

        /// <summary>A condition on one of the query's tables; conditions add up with AND.</summary>
        public SqlExpression<T> Where<Table>(Expression<Func<Table, bool>> predicate)
        {
            conditions.Add(Predicate(predicate.Body));
            return this;
        }

        /// <summary>An inner join of Target onto the query's own table, on the lambda's condition.</summary>
        public SqlExpression<T> Join<Target>(Expression<Func<T, Target, bool>> joinExpr)
        {
            tables.Add(typeof(Target));
            joins.Append(" INNER JOIN " + TableOf(typeof(Target)) + " ON " + Predicate(joinExpr.Body));
            return this;
        }

        public string ToSelectStatement()
        {
            return "SELECT " + SelectColumns(ModelDefinition.For(typeof(T))) + FromAndWhere();
        }

        public string FromAndWhere()
        {
            return " FROM " + TableOf(typeof(T)) + joins + WhereClause();
        }

        internal string WhereClause()
        {
            return conditions.Count == 0 ? "" : " WHERE " + Condition();
        }

        internal string Condition()
        {
            return string.Join(" AND ", conditions);
        }

        /// <summary>
        /// Each of into's columns is looked up by its name among the tables' columns, then as a table's
        /// name followed by one of that table's columns (PipelineOverviewRessTypeID).
        /// </summary>
        string ISqlQuery.SelectColumns(ModelDefinition into) { return SelectColumns(into); }

        string SelectColumns(ModelDefinition into)
        {
            var columns = new List<string>();
            foreach (var field in into.Fields)
            {
                var source = tables.Where(t => field.BelongTo == null || field.BelongTo == t)
                    .Select(t => new { Table = t, Field = ModelDefinition.For(t).FieldNamed(field.Column) ?? ModelDefinition.For(t).FieldNamed(field.Property.Name) })
                    .FirstOrDefault(s => s.Field != null);
                if (source != null)
                {
                    columns.Add(TableOf(source.Table) + "." + Quote(source.Field.Column) + " AS " + Quote(field.Column));
                    continue;
                }
                var owner = tables.Select(t => ModelDefinition.For(t).Table).OrderByDescending(n => n.Length)
                    .FirstOrDefault(n => field.Column.Length > n.Length && field.Column.StartsWith(n, StringComparison.OrdinalIgnoreCase));
                if (owner != null)
                    columns.Add(Quote(owner) + "." + Quote(field.Column.Substring(owner.Length)) + " AS " + Quote(field.Column));
            }
            return string.Join(", ", columns);
        }

        string Parameter(object value)
        {
            var name = "p" + Parameters.Count;
            Parameters.Add(OrmLiteConnectionExtensions.Pair(name, value));
            return "@" + name;
        }

        /// <summary>A condition; a bool column alone stands for column = 1.</summary>
        string Predicate(Expression e)
        {
            if (IsColumn(e) && e.Type == typeof(bool)) return Sql(e) + " = 1";
            if (e.NodeType == ExpressionType.Not) return "NOT (" + Predicate(((UnaryExpression)e).Operand) + ")";
            return Sql(e);
        }

        string Sql(Expression e)
        {
            if (!UsesParameter(e)) return Parameter(Expression.Lambda(e).Compile().DynamicInvoke());
            if (IsColumn(e)) return Column(e);

            var binary = e as BinaryExpression;
            if (binary != null)
            {
                if (e.NodeType == ExpressionType.AndAlso) return "(" + Predicate(binary.Left) + " AND " + Predicate(binary.Right) + ")";
                if (e.NodeType == ExpressionType.OrElse) return "(" + Predicate(binary.Left) + " OR " + Predicate(binary.Right) + ")";
                var left = binary.Left;
                var right = binary.Right;
                if (!UsesParameter(left)) { var swap = left; left = right; right = swap; }
                var isNull = !UsesParameter(right) && Expression.Lambda(right).Compile().DynamicInvoke() == null;
                if (isNull && e.NodeType == ExpressionType.Equal) return Sql(left) + " IS NULL";
                if (isNull && e.NodeType == ExpressionType.NotEqual) return Sql(left) + " IS NOT NULL";
                return "(" + Sql(binary.Left) + " " + Operator(e.NodeType) + " " + Sql(binary.Right) + ")";
            }

            var call = e as MethodCallExpression;
            if (call != null && call.Method.DeclaringType == typeof(string) && call.Method.Name == "Contains" && IsColumn(call.Object))
                return Column(call.Object) + " LIKE " + Parameter("%" + Expression.Lambda(call.Arguments[0]).Compile().DynamicInvoke() + "%");

            if (e.NodeType == ExpressionType.Not) return "NOT (" + Predicate(((UnaryExpression)e).Operand) + ")";
            // Only member access, comparisons, AND, OR, NOT and string.Contains are turned into
            // SQL in this stub, and any other call, such as StartsWith, throws here; OrmLite's
            // expression builder translates many more calls.
            throw new NotSupportedException("Expression not supported: " + e);
        }

        static string Operator(ExpressionType type)
        {
            switch (type)
            {
                case ExpressionType.Equal: return "=";
                case ExpressionType.NotEqual: return "<>";
                case ExpressionType.LessThan: return "<";
                case ExpressionType.LessThanOrEqual: return "<=";
                case ExpressionType.GreaterThan: return ">";
                case ExpressionType.GreaterThanOrEqual: return ">=";
                default: throw new NotSupportedException("Operator not supported: " + type);
            }
        }

        static Expression StripConvert(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert) e = ((UnaryExpression)e).Operand;
            return e;
        }

        static bool IsColumn(Expression e)
        {
            var member = StripConvert(e) as MemberExpression;
            return member != null && member.Expression is ParameterExpression;
        }

        static string Column(Expression e)
        {
            var member = (MemberExpression)StripConvert(e);
            var model = ModelDefinition.For(member.Expression.Type);
            var field = model.Fields.FirstOrDefault(f => f.Property.Name == member.Member.Name);
            return Quote(model.Table) + "." + Quote(field == null ? member.Member.Name : field.Column);
        }

        static bool UsesParameter(Expression e)
        {
            var finder = new ParameterFinder();
            finder.Visit(e);
            return finder.Found;
        }

        class ParameterFinder : ExpressionVisitor
        {
            public bool Found;

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found = true;
                return node;
            }
        }
    }
}
