/*
 * Walks a where or orderby lambda with the ExpressionVisitor base and appends SQL to the builder
 * _sb, which each Translate call replaces, so one instance must finish one translation before the
 * next starts. Binary nodes come out wrapped in parentheses, and NOT wraps its operand. A member
 * of the lambda's parameter becomes a bare column name. Any other member is evaluated on the spot
 * by compiling and invoking it, then AppendValue writes the result as a literal. Operators and
 * values with no case here throw NotSupportedException.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using System.Text;

namespace fbAdapter
{
    /// <summary>
    /// Turns a where or orderby lambda into SQL text for LoadAllObjectWithLinq: property names
    /// become column names, captured values become literals. A null expression gives "TRUE",
    /// which stands both after WHERE and after ORDER BY.
    /// </summary>
    internal class MyQueryTranslator : ExpressionVisitor
    {
        private StringBuilder _sb;

        public string Translate(Expression expression)
        {
            if (expression == null) return "TRUE";
            _sb = new StringBuilder();
            // Only the body is visited, so the parameter list never reaches the text; x => x.A ==
            // 1 gives "(A = 1)".
            Visit(expression is LambdaExpression lambda ? lambda.Body : expression);
            return _sb.ToString();
        }

        protected override Expression VisitUnary(UnaryExpression u)
        {
            switch (u.NodeType)
            {
                case ExpressionType.Not:
                    _sb.Append("NOT (");
                    Visit(u.Operand);
                    _sb.Append(")");
                    break;
                // Casts vanish from the SQL; a nullable or enum comparison such as (int)x.Kind ==
                // 2 gives "(Kind = 2)".
                case ExpressionType.Convert:
                case ExpressionType.Quote:
                    Visit(u.Operand);
                    break;
                default:
                    throw new NotSupportedException($"The unary operator '{u.NodeType}' is not supported");
            }
            return u;
        }

        protected override Expression VisitBinary(BinaryExpression b)
        {
            // Only the right side is checked: x.A == null gives "(A IS NULL)", and the right side
            // is then not visited.
            bool isNull = IsNullConstant(b.Right);
            _sb.Append("(");
            Visit(b.Left);
            switch (b.NodeType)
            {
                case ExpressionType.AndAlso: _sb.Append(" AND "); break;
                case ExpressionType.OrElse: _sb.Append(" OR "); break;
                case ExpressionType.Equal: _sb.Append(isNull ? " IS NULL" : " = "); break;
                case ExpressionType.NotEqual: _sb.Append(isNull ? " IS NOT NULL" : " <> "); break;
                case ExpressionType.LessThan: _sb.Append(" < "); break;
                case ExpressionType.LessThanOrEqual: _sb.Append(" <= "); break;
                case ExpressionType.GreaterThan: _sb.Append(" > "); break;
                case ExpressionType.GreaterThanOrEqual: _sb.Append(" >= "); break;
                default:
                    throw new NotSupportedException($"The binary operator '{b.NodeType}' is not supported");
            }
            if (!isNull) Visit(b.Right);
            _sb.Append(")");
            return b;
        }

        protected override Expression VisitMember(MemberExpression m)
        {
            // A captured local, such as masterCode holding 1234 in md.MASTER_CODE == masterCode,
            // is not a parameter member, so its current value is fetched and written:
            // "(MASTER_CODE = 1234)".
            if (m.Expression != null && m.Expression.NodeType == ExpressionType.Parameter)
                _sb.Append(m.Member.Name);
            else
                AppendValue(Expression.Lambda(m).Compile().DynamicInvoke());
            return m;
        }

        protected override Expression VisitConstant(ConstantExpression c)
        {
            AppendValue(c.Value);
            return c;
        }

        private void AppendValue(object value)
        {
            switch (value)
            {
                case null: _sb.Append("NULL"); break;
                case bool v: _sb.Append(v ? "TRUE" : "FALSE"); break;
                // Quotes are doubled so the literal stays closed: O'Neil gives 'O''Neil'.
                case string v: _sb.Append("'").Append(v.Replace("'", "''")).Append("'"); break;
                case char v: _sb.Append("'").Append(v == '\'' ? "''" : v.ToString()).Append("'"); break;
                case DateTime v: _sb.Append("'").Append(v.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append("'"); break;
                // This case must come before IFormattable, because an enum is IFormattable too and
                // would be written as its name instead of its number.
                case Enum v: _sb.Append(Convert.ToInt64(v)); break;
                // The invariant culture keeps the decimal point a dot whatever the machine's
                // culture, so 1.5m gives 1.5.
                case IFormattable v: _sb.Append(v.ToString(null, CultureInfo.InvariantCulture)); break;
                default: throw new NotSupportedException($"The constant '{value}' is not supported");
            }
        }

        private static bool IsNullConstant(Expression e)
        {
            return e.NodeType == ExpressionType.Constant && ((ConstantExpression)e).Value == null;
        }
    }
}
