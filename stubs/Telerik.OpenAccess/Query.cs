// Stands in for the object-relational mapper's queries here: the object scope's SQL queries (GetSqlQuery) and the
// deferred IQueryable that GetAll<T>() returns (each enumeration reads the table; the caller's LINQ runs in memory).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Telerik.OpenAccess
{
    public interface IObjectScope
    {
        IQuery GetSqlQuery(string sql);
        IQuery GetSqlQuery(string sql, Type resultType);
        IQuery GetSqlQuery(string sql, Type resultType, string parameters);
        void Remove(object entity);
    }

    public interface IQuery
    {
        /// <summary>Runs the query: rows as object[] (nulls as null), or objects of the result type.</summary>
        IQueryResult Execute();
    }

    public interface IQueryResult : IList
    {
        new IMovableEnumerator GetEnumerator();
        ArrayList ToList();
    }

    public interface IMovableEnumerator : IEnumerator, IDisposable { }

    sealed class ObjectScope : IObjectScope
    {
        readonly OpenAccessContext context;

        public ObjectScope(OpenAccessContext context) { this.context = context; }

        public IQuery GetSqlQuery(string sql) => new SqlQuery(context, sql, null);
        public IQuery GetSqlQuery(string sql, Type resultType) => new SqlQuery(context, sql, resultType);
        /// <summary>
        /// The parameters string is ignored here and Execute takes no arguments, unlike OpenAccess,
        /// where that string declares the parameters the SQL query takes.
        /// </summary>
        public IQuery GetSqlQuery(string sql, Type resultType, string parameters) => new SqlQuery(context, sql, resultType);
        public void Remove(object entity) => context.Delete(entity);
    }

    sealed class SqlQuery : IQuery
    {
        readonly OpenAccessContext context;
        readonly string sql;
        readonly Type type;

        public SqlQuery(OpenAccessContext context, string sql, Type type) { this.context = context; this.sql = sql; this.type = type; }

        public IQueryResult Execute() => new QueryResult(context.Db(() => type == null ? context.Rows(sql) : context.Read(type, sql)));
    }

    sealed class QueryResult : ArrayList, IQueryResult
    {
        public QueryResult(ICollection rows) : base(rows) { }

        IMovableEnumerator IQueryResult.GetEnumerator() => new Enumerator(GetEnumerator());

        public ArrayList ToList() => new ArrayList(this);

        sealed class Enumerator : IMovableEnumerator
        {
            readonly IEnumerator inner;
            public Enumerator(IEnumerator inner) { this.inner = inner; }
            public object Current => inner.Current;
            public bool MoveNext() => inner.MoveNext();
            public void Reset() => inner.Reset();
            public void Dispose() { }
        }
    }

    /// <summary>A table: enumerating it reads all its rows through the context.</summary>
    sealed class TableQuery<T> : IOrderedQueryable<T>, ITable
    {
        readonly OpenAccessContext context;

        public TableQuery(OpenAccessContext context)
        {
            this.context = context;
            Expression = Expression.Constant(this, typeof(IQueryable<T>));
            Provider = new TableQueryProvider();
        }

        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider { get; }
        public IEnumerator<T> GetEnumerator() => context.LoadAll<T>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public Expression Load() => Expression.Constant(context.LoadAll<T>().AsQueryable(), typeof(IQueryable<T>));
    }

    interface ITable { Expression Load(); }

    /// <summary>A query composed on tables: run by loading the tables and handing the expression to LINQ to objects.</summary>
    sealed class DeferredQuery<T> : IOrderedQueryable<T>
    {
        public DeferredQuery(TableQueryProvider provider, Expression expression) { Provider = provider; Expression = expression; }
        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider { get; }
        /// <summary>
        /// Each enumeration loads every row of each table the expression names and runs the whole
        /// query in memory, where OpenAccess translates the LINQ expression into SQL run by the
        /// database.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => TableQueryProvider.InMemory.CreateQuery<T>(TableQueryProvider.Loaded(Expression)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    sealed class TableQueryProvider : IQueryProvider
    {
        internal static readonly IQueryProvider InMemory = new object[0].AsQueryable().Provider;

        internal static Expression Loaded(Expression expression) => new TableLoader().Visit(expression);

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new DeferredQuery<TElement>(this, expression);

        public IQueryable CreateQuery(Expression expression)
        {
            var element = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(DeferredQuery<>).MakeGenericType(element), this, expression);
        }

        /// <summary>
        /// Single-value results such as Count or First likewise load whole tables and are computed
        /// in memory here, instead of being sent to the database as SQL the way OpenAccess does.
        /// </summary>
        public TResult Execute<TResult>(Expression expression) => InMemory.Execute<TResult>(Loaded(expression));

        public object Execute(Expression expression) => InMemory.Execute(Loaded(expression));

        sealed class TableLoader : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node) => node.Value is ITable table ? table.Load() : node;

            /// <summary>A call on a column that holds null gives null (a test on it false), as in SQL, instead of throwing.</summary>
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                var call = (MethodCallExpression)base.VisitMethodCall(node);
                var equals = NumberEquals(call);
                if (equals != null) return equals;
                if (call.Object == null || call.Object.Type.IsValueType || call.Type == typeof(void)) return call;
                return Expression.Condition(Expression.Equal(call.Object, Expression.Constant(null, call.Object.Type)), Expression.Default(call.Type), call);
            }

            /// <summary>A column's Equals with a value of another type (an enum, a bool, another number) compares them as
            /// numbers, as the query's SQL does (PROTOCOL = 46, IS_ACTIVE = 1), where .NET's Equals(object) says false.</summary>
            static Expression NumberEquals(MethodCallExpression call)
            {
                if (call.Method.Name != "Equals" || call.Object == null || call.Arguments.Count != 1) return null;
                var value = call.Arguments[0] is UnaryExpression convert && convert.NodeType == ExpressionType.Convert ? convert.Operand : call.Arguments[0];
                Type Plain(Type type) => Nullable.GetUnderlyingType(type) ?? type;
                bool IsNumber(Type type) => Plain(type).IsEnum || Plain(type) == typeof(bool) || Plain(type) == typeof(decimal) || Plain(type).IsPrimitive && Plain(type) != typeof(char);
                if (Plain(call.Object.Type) == Plain(value.Type) || !IsNumber(call.Object.Type) || !IsNumber(value.Type)) return null;
                Expression AsNumber(Expression operand)
                {
                    if (Plain(operand.Type) == typeof(bool))
                        operand = Expression.Condition(Expression.Equal(operand, Expression.Constant(true, operand.Type)), Expression.Constant(1), Expression.Constant(0));
                    else if (Plain(operand.Type).IsEnum)
                        operand = Expression.Convert(operand, Enum.GetUnderlyingType(Plain(operand.Type)));
                    return Expression.Convert(operand, typeof(decimal?));
                }
                return Expression.Equal(AsNumber(call.Object), AsNumber(value));
            }
        }
    }
}
