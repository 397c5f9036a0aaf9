/*
 * Builds the text of a SQL select statement from token objects. Query joins the strings of its
 * parts in the order select, from, join, where, group by and order by, then drops the final
 * character. Where walks a chain of filters through NextFilter and balances the parentheses it
 * opens. GroupBy and OrderBy name columns by their 1-based position in a field list rather than by
 * name. The join, where, group by and order by parts end in a space whenever they produce text, so
 * the parts can be joined without separators.
 */
using System;
using System.Linq;
using LormeRa;
using Structure;

namespace vallaRa
{
    public class Query
    {
        public Query(Select select, From from, Join join, Where where, GroupBy groupBy, OrderBy orderBy)
        {
            Select = select;
            From = from;
            Join = join;
            Where = where;
            GroupBy = groupBy;
            OrderBy = orderBy;
        }

        private Select Select { get; }
        private From From { get; }
        private Join Join { get; }
        private Where Where { get; }
        private GroupBy GroupBy { get; }
        private OrderBy OrderBy { get; }

        /// <summary>
        /// From is read directly while every other part may be null and then adds nothing.
        /// </summary>
        public override string ToString()
        {
            var query = Select?.ToString() + From.ToString() + Join?.ToString() + Where?.ToString() + GroupBy?.ToString() +
                        OrderBy?.ToString();
            // Drops the last character of the joined text, which is the trailing space when the
            // last non-empty part ends in one.
            return query.Remove(query.Length - 1, 1);
        }
    }

    public class Where
    {
        public Where(FilterToken rootFilter)
        {
            RootFilter = rootFilter;
        }

        private FilterToken RootFilter { get; }

        public override string ToString()
        {
            // The where keyword is written only when the root filter has an operator. The loop
            // below stops at a null filter or at the first filter whose operator is NONE.
            var where = RootFilter.Operator != ConstantCRM.FilterOperator.NONE ? "where " : string.Empty;
            var startParentheses = 0;

            for (var currentFilter = RootFilter;
                currentFilter != null && currentFilter.Operator != ConstantCRM.FilterOperator.NONE;
                currentFilter = currentFilter.NextFilter)
            {
                // A group start, or a NEXT filter with more than one condition, opens a
                // parenthesis that is counted so it can be closed later.
                if (currentFilter.Operator == ConstantCRM.FilterOperator.GROUP_START ||
                    (currentFilter.Operator == ConstantCRM.FilterOperator.NEXT && currentFilter.Conditions.Count > 1))
                {
                    where += "(";
                    startParentheses++;
                }

                where += currentFilter.ToString();

                // A NEXT filter with several conditions closes its own parenthesis at once, after
                // its last character is removed, so its net count change is zero.
                if (currentFilter.Operator == ConstantCRM.FilterOperator.NEXT && currentFilter.Conditions.Count > 1)
                {
                    where = where.Remove(where.Length - 1, 1);

                    where += ") ";
                    startParentheses--;
                }

                // A filter with no successor closes every group still open. For example, two open
                // groups add "))".
                if (currentFilter.NextFilter == null && startParentheses > 0)
                {
                    where = where.Remove(where.Length - 1, 1);
                    where += string.Empty.PadRight(startParentheses, ')');
                }
                // The current filter's own operator is turned into the SQL connector placed
                // between it and the next filter.
                if (currentFilter.NextFilter != null)
                    where += ConstantCRM.FilterOperatorToSql[currentFilter.Operator];

                // Keeps a space at the end, so the next filter or part can be appended directly.
                if (!where.EndsWith(" "))
                    where += " ";
            }

            return where;
        }
    }

    public class Join
    {
        public Join(System.Collections.Generic.List<TableToken> tables)
        {
            Tables = tables;
        }

        private System.Collections.Generic.List<TableToken> Tables { get; }

        public override string ToString()
        {
            var join = string.Empty;

            // Joins of all tables are flattened in table order and appended without separators.
            // Each join string already ends with a space.
            Tables.SelectMany(a => a.Joins).ToList().ForEach(a => join += a.ToString());

            return join;
        }
    }

    public class OrderBy
    {
        public OrderBy(System.Collections.Generic.List<FieldToken> fields, System.Collections.Generic.List<FieldToken> orderByfields)
        {
            Fields = fields;
            OrderByFields = orderByfields;
        }

        public System.Collections.Generic.List<FieldToken> Fields { get; set; }
        public System.Collections.Generic.List<FieldToken> OrderByFields { get; set; }

        public override string ToString()
        {
            var orderBy = string.Empty;

            if (OrderByFields.Count() > 0)
            {
                orderBy += "order by ";

                // Each order field is found by name in Fields and written as its 1-based position.
                // When no name matches, the position written is 0.
                OrderByFields.ForEach(a =>
                {
                    orderBy += Convert.ToString(Fields.IndexOf(Fields.Where(b => b.Name == a.Name).FirstOrDefault()) + 1,
                                   System.Globalization.CultureInfo.InvariantCulture) +
                               (a.OrderType != null && a.OrderType.ToLowerInvariant() == "desc" ? " desc" : string.Empty) +
                               ", ";
                });

                // Removes only the final comma and keeps the trailing space. For example, Fields
                // [A, B, C] with order fields [C desc, A] gives "order by 3 desc, 1 ".
                orderBy = orderBy.Remove(orderBy.Length - 2, 1);
            }

            return orderBy;
        }
    }

    public class GroupBy
    {
        public GroupBy(System.Collections.Generic.List<FieldToken> fields)
        {
            Fields = fields;
        }

        public System.Collections.Generic.List<FieldToken> Fields { get; set; }

        public override string ToString()
        {
            var groupBy = string.Empty;

            // Grouping is emitted only when count or sum fields are mixed with at least one field
            // that is neither. For example, [Name, count, sum] gives "group by 1 ".
            if ((Fields.Where(a => a.IsCount).Count() > 0 && Fields.Where(a => !a.IsCount).Count() > 0 ||
                 Fields.Where(a => a.IsSum).Count() > 0 && Fields.Where(a => !a.IsSum).Count() > 0) &&
                Fields.Any(a => !a.IsCount && !a.IsSum))
            {
                groupBy += "group by ";

                for (var i = 0; i < Fields.Count; i++)
                    if (!Fields[i].IsCount && !Fields[i].IsSum)
                        groupBy += Convert.ToString(i + 1, System.Globalization.CultureInfo.InvariantCulture) + ", ";

                groupBy = groupBy.Remove(groupBy.Length - 2, 1);
            }

            return groupBy;
        }
    }

    public class ExpressionToken
    {
        public ExpressionToken(CRMValue value)
        {
            // When the data type text is blank, DataType stays null. When the operation text is
            // blank, Operation is UNKNOWN and no operator prefix is written.
            DataType = !string.IsNullOrWhiteSpace(value.DataType)
                ? ConstantCRM.StringToDataType[value.DataType.ToUpperInvariant()]
                : null;
            Operation = !string.IsNullOrWhiteSpace(value.Operation)
                ? ConstantCRM.StringToExpressionOperator[value.Operation.ToUpperInvariant()]
                : ConstantCRM.ExpressionOperator.UNKNOWN;
            Value = value.Value;
        }

        public Type DataType { get; }
        public ConstantCRM.ExpressionOperator Operation { get; set; }
        public string Value { get; }

        public override string ToString()
        {
            var expression = new System.Text.StringBuilder();

            if (Operation != ConstantCRM.ExpressionOperator.UNKNOWN)
                expression.Append(ConstantCRM.ExpressionOperatorToSQL[Operation] + " ");

            // String and DateTime values are quoted, with inner single quotes doubled, so O'Brien
            // becomes 'O''Brien'. Other values are written as they are.
            if (DataType != null && (DataType == typeof (string) || DataType == typeof (DateTime) ||
                                     DataType == typeof (DateTime)))
                expression.Append("'" + Value?.Replace("'", "''") + "'");
            else expression.Append(Value);

            return expression.ToString();
        }
    }

    public class SelectToken
    {
        public SelectToken(CRMOutputData outputData)
        {
            IsDistinct = outputData.IsDistinct;
            First = outputData.First;
            Skip = outputData.Skip;
        }

        private bool IsDistinct { get; }
        private int First { get; }
        private int Skip { get; }

        public override string ToString()
        {
            var selectToken = string.Empty;

            // Parts keep the order first, skip, distinct, each followed by a space. For example,
            // First 10, Skip 20 and distinct give "first 10 skip 20 distinct ". All defaults give
            // an empty string.
            if (First != 0)
                selectToken += "first " + Convert.ToString(First, System.Globalization.CultureInfo.InvariantCulture) +
                               " ";

            if (Skip != 0)
                selectToken += "skip " + Convert.ToString(Skip, System.Globalization.CultureInfo.InvariantCulture) + " ";

            if (IsDistinct)
                selectToken += "distinct ";

            return selectToken;
        }
    }

    public class JoinToken
    {
        public JoinToken(TableToken joinTable, TableToken parentTable, CRMForeignKey foreignKey)
        {
            JoinTable = joinTable;
            ParentTable = parentTable;
            ForeignKey = foreignKey;
        }

        public TableToken JoinTable { get; set; }
        public TableToken ParentTable { get; set; }
        private CRMForeignKey ForeignKey { get; }

        public override string ToString()
        {
            var join = ConstantCRM.JoinToSql[ForeignKey.JoinType.ToUpperInvariant()] + " " + JoinTable.Name + " " +
                       JoinTable.Alias + " on ";

            // Each foreign key field pairs a parent alias column with a join alias column, and the
            // pairs are chained with "and".
            ForeignKey.Fields.ForEach(a =>
            {
                join += ParentTable.Alias + "." + a.Name + " = " + JoinTable.Alias + "." + a.ForeignKeyName + " and ";
            });

            // Cutting four characters from the final " and " leaves one trailing space.
            return join.Remove(join.Length - 4, 4);
        }
    }

    public class From
    {
        public From(System.Collections.Generic.List<TableToken> tables)
        {
            Tables = tables;
        }

        private System.Collections.Generic.List<TableToken> Tables { get; }

        public override string ToString()
        {
            var from = "from ";

            // The flag passed to each table's ToString is true only for the last table, which is
            // found by reference comparison.
            Tables.ForEach(a => from += a.ToString((object) a == (object) Tables.Last()));

            return from;
        }
    }
}
