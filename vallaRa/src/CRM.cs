/*
 * Translates an XML-described request into a Firebird SQL query and runs it. BuildSQLQuery
 * registers the caller's variables in shared static dictionaries, parses the output fields and the
 * filter chain, and derives from both the tables and joins needed. The resulting tokens are
 * rendered by the clause classes into one query string. Parsing mutates the request as it goes:
 * field names lose their leading '@' and values are rewritten in place. Because of this, the parse
 * order in BuildSQLQuery must be kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using Structure;
using XMLManager = LormeRa.XMLManager;

namespace vallaRa
{
    /// <summary>
    /// Renders the select clause: the keyword, the SelectToken text, then every output field with
    /// its alias, count and sum applied.
    /// </summary>
    public class Select
    {
        public Select(SelectToken selectToken, List<FieldToken> Fields)
        {
            SelectToken = selectToken;
            this.Fields = Fields;
        }

        private List<FieldToken> Fields { get; }

        private SelectToken SelectToken { get; }

        public override string ToString()
        {
            var request = "select " + SelectToken?.ToString();

            // Only the field that is the same reference as the last list entry ends with a space;
            // every other field ends with ", ", so the list reads as a comma-separated column
            // list.
            Fields.ForEach(
                a =>
                    request += a.ToString(
                        a == Fields.Last(),
                        true, true, true));

            return request;
        }
    }

    public class Parser
    {
        /// <summary>
        /// Walks the mapping tree depth first and stamps each table with its parent and depth, so
        /// top-level tables get level 0 and their children 1. It also points every field and
        /// combined sub-field back at its owning table. FieldToken.Table and ParseTables rely on
        /// these back-references, so a mapping must pass through here before parsing.
        /// </summary>
        public static void SetPropertiesRecursive(CRMTable parentTable, CRMTable table, int level)
        {
            table.ParentTable = parentTable;
            table.Level = level;
            table.Fields.ForEach(
                a =>
                {
                    a.Table = table;
                    a.Fields.ForEach(
                        b => b.Table = table);
                });
            table.Tables.ForEach(
                a =>
                    SetPropertiesRecursive(table, a, level + 1));
        }

        /// <summary>
        /// Builds one FieldToken per output field, looking each up from the first lowest-level
        /// table downward. Fields whose name starts with '@' are expressions rather than columns;
        /// their values are parsed and re-joined afterwards.
        /// </summary>
        public static List<FieldToken> ParseFields(CRMMapping mapping, CRMRequest request)
        {
            var fields = new List<FieldToken>();

            // The tokens are built before any values are parsed. Building a token strips the '@'
            // from an expression field's request name, which the lookup below depends on.
            request.OutputData.Fields.ForEach(
                a =>
                    fields.Add(
                        new FieldToken(
                            FindFieldMappingRecursive(mapping.Tables
                                .OrderBy(b => b.Level)
                                .First(), a.Name), a)));

            for (var i = 0; i < fields.Count; i++)
            {
                var field = fields[i];
                // For an '@' field the request name was already stripped by the FieldToken
                // constructor, so dropping the alias's first character finds it. For other fields
                // the result may be null, but it is only used inside the '@' branch.
                var crmField = request.OutputData.Fields.Where(
                    b => b.Name == field.Alias.Substring(1))
                    .FirstOrDefault();
                // The field passed as mapping carries the request field's own DataType, because
                // mapping lookups for '@' names return a field with no type. An expression field
                // must therefore declare a DataType.
                if (field.Alias[0] == '@')
                {
                    ParseFilterOperandValues(mapping, new CRMField(crmField.Name, crmField.DataType), crmField);

                    // The token copied the raw values at construction, so they are replaced with
                    // the parsed ones, space-separated except after the last. For example, parsed
                    // values "a.x", "+", "1" become "a.x ", "+ ", "1", which FieldToken.ToString
                    // concatenates into "a.x + 1".
                    field.Values.Clear();
                    crmField.Values.ForEach(
                        a =>
                            field.Values.Add(
                                a.Value +
                                (a != crmField.Values.Last() ? " " : string.Empty)));
                }
            }

            return fields;
        }

        /// <summary>
        /// Returns the distinct tables behind the column fields, each carrying the joins that link
        /// it to its ancestors, ordered from the top level down.
        /// </summary>
        public static List<TableToken> ParseTables(CRMMapping mapping, List<FieldToken> fields)
        {
            var tables = new List<TableToken>();

            // Expression fields have no table. Distinctness comes from grouping on alias and name;
            // the list is materialised before the first Add, so the inner check sees an empty
            // list.
            fields.Where(
                a =>
                    a.Alias[0] != '@' &&
                    tables.Where(
                        b =>
                            b.Name == a.Table.Name).Count() == 0)
                .Select(
                    a =>
                        a.Table)
                .GroupBy(
                    a =>
                        new { a.Alias, a.Name })
                .Select(
                    a =>
                        a.First())
                .ToList()
                .ForEach(
                    a =>
                    {
                        tables.Add(new TableToken(a));
                    });

            // Deepest tables first, so each child is visited before the parent it must be joined
            // from.
            tables = tables
                .OrderByDescending(
                    a =>
                        a.Level)
                .ToList();

            // The list grows while it is walked: a missing parent is inserted just after the
            // current position, so it is visited later and its own parent is linked in turn, up to
            // the root.
            for (var i = 0; i < tables.Count; i++)
            {
                var table = tables[i];
                if (table.ParentTable != null)
                {
                    // The parent's mapping holds the foreign key whose Table names this child; it
                    // is null when none matches.
                    var foreignKey = table.ParentTable.ForeignKeys.Where(
                        a =>
                            a.Table ==
                            table.Name).FirstOrDefault();
                    var parentTable = tables.Where(
                        a =>
                            a.Name ==
                            table.ParentTable.Name).FirstOrDefault();
                    if (parentTable == null)
                    {
                        parentTable = new TableToken(table.ParentTable);
                        tables.Insert(i + 1, parentTable);
                    }

                    // A parent reached from several descendants keeps a single join per child
                    // table name.
                    if (parentTable.Joins.Where(
                        a =>
                            a.JoinTable.Name ==
                            table.Name).Count() == 0)
                        parentTable.Joins.Add(new JoinToken(table, parentTable, foreignKey));
                }
            }

            // Lowest level first, so the first entry is the root the remaining tables join from.
            tables = tables
                .OrderBy(
                    a =>
                        a.Level)
                .ToList();

            // Drops unused ancestors. While the root selects no column and has exactly one join,
            // the join target becomes the new root. For example, with fields only in C under
            // A→B→C, both A and B are removed and C remains.
            var rootTable = tables.First();
            while (fields.Where(
                a =>
                    a.Alias[0] != '@' &&
                    a.Table.Name == rootTable.Name).Count() == 0 && rootTable.Joins.Count == 1)
            {
                tables.Remove(rootTable);
                rootTable = rootTable.Joins.First().JoinTable;
            }

            return tables;
        }

        /// <summary>
        /// A request without a filter yields an EMPTY placeholder token with no conditions.
        /// </summary>
        public static FilterToken ParseFilter(CRMMapping mapping, CRMRequest request)
        {
            var filter = new FilterToken(new List<ConditionToken>(), ConstantCRM.FilterOperator.EMPTY, null);

            return request.Filter != null
                ? ParseFilterRecursive(mapping, request.Filter.And, request.Filter.Or, filter)
                : filter;
        }

        /// <summary>
        /// Turns the nested And/Or tree into a doubly linked chain of FilterTokens, one per level,
        /// each holding that level's conditions and operator. At each level the And node is used
        /// when present, and its children are followed; the Or node is read only when And is null.
        /// For example, And{A,B; Or{C}} gives an AND [A,B] token whose NextFilter is an OR [C]
        /// token.
        /// </summary>
        private static FilterToken ParseFilterRecursive(
            CRMMapping mapping, CRMAnd and, CRMOr or, FilterToken filter)
        {
            if (and == null && or == null)
            {
                // The recursion carries the newest token, so the chain is walked back to its head
                // before returning.
                while (filter.PreviousFilter != null)
                    filter = filter.PreviousFilter;

                return filter;
            }

            var conditions = new List<ConditionToken>();
            foreach (var crmField in and != null ? and.Fields : or.Fields)
            {
                // Every filter field is looked up from the first lowest-level table of the
                // mapping.
                var fieldMapping =
                    FindFieldMappingRecursive(
                        mapping.Tables.OrderBy(
                            b => b.Level)
                            .First(), crmField.Name);

                // Values must be parsed before the token is built, because this step can set the
                // field's Value and IsFilterVariable, which the constructor copies.
                ParseFilterOperandValues(mapping, fieldMapping, crmField);

                var fieldToken = new FieldToken(fieldMapping, crmField);

                if (crmField.ValuesField != null)
                    crmField.ValuesField.ForEach(
                        a =>
                            fieldToken.ValuesField.Add(new FieldToken(a, new CRMField(a.Alias, a.DataType) { Values = new List<CRMValue>() })));

                conditions.Add(new ConditionToken(fieldToken));
            }

            var filterOperator = and != null
                ? ConstantCRM.FilterOperator.AND
                : ConstantCRM.FilterOperator.OR;

            // The first level replaces the EMPTY placeholder; later levels are appended after the
            // current token and linked back to it.
            if (filter.Operator == ConstantCRM.FilterOperator.EMPTY)
                filter = new FilterToken(conditions, filterOperator, null);
            else filter.NextFilter = new FilterToken(conditions, filterOperator, filter);

            return ParseFilterRecursive(
                mapping,
                and != null ? and.And : or != null ? or.And : null,
                and != null ? and.Or : or != null ? or.Or : null,
                filter.NextFilter ?? filter);
        }

        /// <summary>
        /// Converts every operand of a field in place. The single Value, if not blank, is put first
        /// in Values, and each entry is then sanitised, resolved and rendered as an expression.
        /// </summary>
        private static void ParseFilterOperandValues(CRMMapping mapping, CRMField fieldMapping, CRMField crmField)
        {
            // The mapping's DataType must be a key of StringToDataType once upper-cased, otherwise
            // the lookup throws.
            var type = ConstantCRM.StringToDataType[fieldMapping.DataType.ToUpperInvariant()];
            if (!string.IsNullOrWhiteSpace(crmField.Value))
                crmField.Values.Insert(0, new CRMValue(crmField.Value));

            for (var i = 0; i < crmField.Values.Count(); i++) ParseFilterOperandValue(mapping, type, crmField, i);
        }

        /// <summary>
        /// Resolves one operand. A leading "@@" is a literal string with one '@' removed. "@" plus
        /// a registered variable is replaced by its value. "@" plus a mapped alias becomes a column
        /// reference and is added to ValuesField, so its table gets joined. In each resolved case
        /// mappingType is cleared so the mapping's type is not imposed on the result.
        /// </summary>
        private static void ParseFilterOperandValue(
            CRMMapping mapping, Type mappingType, CRMField crmField, int index)
        {
            // An input rejected by ParseUserInput becomes the empty string and then skips all the
            // '@' handling.
            var value = ParseUserInput(crmField.Values[index].Value);

            crmField.Values[index].Value = value;
            if (value.Count() > 0 && value[0] == '@')
                if (value.Count() > 1 && value[1] == '@')
                {
                    crmField.Values[index].DataType =
                        ConstantCRM.DataTypeToString[typeof(string)];
                    crmField.Values[index].Value = value.Substring(1);
                    mappingType = null;
                }
                else if (
                    ConstantCRM.VariableSubstitution.ContainsKey(value.ToUpperInvariant()))
                {
                    // Lookups use the upper-cased text, so only variables registered under
                    // upper-case names match.
                    crmField.Values[index].Value =
                        ConstantCRM.VariableSubstitution[value.ToUpperInvariant()];
                    // A field whose own name is a variable takes that variable's value as its
                    // Value and is marked as a filter variable. This only happens for filter
                    // fields, whose names still carry the '@' here; the name must itself be
                    // registered.
                    if (crmField.Name[0] == '@')
                    {
                        crmField.Value =
                            ConstantCRM.VariableSubstitution[
                                crmField.Name.ToUpperInvariant()];
                        crmField.IsFilterVariable = true;
                    }

                    mappingType = null;
                }
                else
                {
                    // The alias is searched without its '@'. If no mapping is found the text is
                    // left as typed and still gets the mapping's type below.
                    var variableMapping =
                        FindFieldMappingRecursive(
                            mapping.Tables.OrderBy(
                                b => b.Level)
                                .First(), value.Remove(0, 1));
                    if (variableMapping != null)
                    {
                        crmField.ValuesField.Add(variableMapping);
                        // Renders the referenced column as "alias.name" with no alias, count or
                        // sum, and trims the trailing separator space.
                        crmField.Values[index].Value =
                            new FieldToken(variableMapping, crmField).ToString(true, false, false, false)
                                .TrimEnd(' ');
                        mappingType = null;
                    }
                }

            // A type already set on the value, or set above, is kept; otherwise the mapping's type
            // is used.
            if (string.IsNullOrWhiteSpace(crmField.Values[index].DataType) && mappingType != null)
                crmField.Values[index].DataType = ConstantCRM.DataTypeToString[mappingType];

            crmField.Values[index].Value = new ExpressionToken(crmField.Values[index]).ToString();
        }

        /// <summary>
        /// Finds the mapping field whose alias matches, checking this table's fields and their
        /// combined sub-fields before recursing depth first into child tables. The first match
        /// wins, and null is returned when nothing matches. An '@' alias needs no lookup and yields
        /// a new untyped field named without the '@'.
        /// </summary>
        private static CRMField FindFieldMappingRecursive(CRMTable table, string fieldAlias)
        {
            CRMField fieldMapping;
            if (fieldAlias[0] == '@') fieldMapping = new CRMField(fieldAlias.Substring(1), null);
            else
            {
                fieldMapping = table.Fields.Where(
                    a =>
                        a.Alias ==
                        fieldAlias)
                    .Union(
                        table.Fields.SelectMany(
                            a =>
                                a.Fields)
                            .Where(
                                a =>
                                    a.Alias ==
                                    fieldAlias))
                    .FirstOrDefault();

                if (fieldMapping == null)
                    foreach (var child in table.Tables)
                    {
                        fieldMapping = FindFieldMappingRecursive(child, fieldAlias);
                        if (fieldMapping != null)
                            break;
                    }
            }

            return fieldMapping;
        }

        private static string ParseUserInput(string text)
        {
            // Quotes are doubled once, where ExpressionToken quotes the value.
            text = text.Replace("--", "-")
                .Replace("/*", "*")
                .Replace(";", ",");

            return System.Text.RegularExpressions.Regex.Match(text,
                    @"(drop\s+table)|(create.+procedure)|(select.+from.+where)|(or.+=)",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                    System.Text.RegularExpressions.RegexOptions.Multiline |
                    System.Text.RegularExpressions.RegexOptions.ExplicitCapture)
                    .Success
                ? string.Empty
                : text;
        }
    }

    /// <summary>
    /// One condition of a filter level: the field's column or expression, its SQL operator, then
    /// its already-rendered operand values.
    /// </summary>
    public class ConditionToken
    {
        public ConditionToken(FieldToken operands)
        {
            Operands = operands;
        }

        public FieldToken Operands { get; }

        public override string ToString()
        {
            var condition = string.Empty;
            // IN lists every value in parentheses. This assumes at least one value, since the
            // rewrite below expects a trailing ", ".
            if (Operands.Operator == ConstantCRM.Operator.IN)
            {
                condition = Operands.ToString(true, false, false, false) + ConstantCRM.OperatorToSql[Operands.Operator] +
                            " (";
                Operands.Values.ForEach(
                    a =>
                    {
                        condition += a + ", ";
                    });
                // Both indexes use the length before the removal, so the final comma is dropped
                // and ")" lands in its place before the trailing space. For example, "(1, 2, "
                // becomes "(1, 2) ".
                condition = condition.Remove(condition.Length - 2, 1).Insert(condition.Length - 2, ")");
            }
            else
            {
                condition = Operands.ToString(true, false, false, false) + ConstantCRM.OperatorToSql[Operands.Operator] +
                            " ";
                Operands.Values.ForEach(
                    a =>
                    {
                        condition += a + " ";
                    });
            }

            return condition;
        }
    }

    /// <summary>
    /// One level of the filter chain built by ParseFilterRecursive, linked both ways through
    /// PreviousFilter and NextFilter.
    /// </summary>
    public class FilterToken
    {
        public FilterToken(List<ConditionToken> conditions, ConstantCRM.FilterOperator @operator, FilterToken previousFilter)
        {
            Conditions = conditions;
            Operator = @operator;
            PreviousFilter = previousFilter;
        }

        public List<ConditionToken> Conditions { get; }

        public ConstantCRM.FilterOperator Operator { get; set; }

        public FilterToken NextFilter { get; set; }

        public FilterToken PreviousFilter { get; private set; }

        /// <summary>
        /// Collects the select fields plus every field this level and all following levels refer
        /// to, namely condition fields and column operands. Each alias is kept once, so ParseTables
        /// sees every table the query touches.
        /// </summary>
        public List<FieldToken> ConcatFieldsRecursive(List<FieldToken> selectFields)
        {
            var fields = new List<FieldToken>(selectFields);
            Conditions.ForEach(
                a =>
                {
                    if (a.Operands != null &&
                        fields.Where(
                            b =>
                                b.Alias ==
                                a.Operands.Alias).Count() == 0)
                        fields.Add(a.Operands);

                    a.Operands.ValuesField.ForEach(
                        b =>
                        {
                            if (fields.Where(
                                c =>
                                    c.Alias ==
                                    b.Alias).Count() == 0)
                                fields.Add(b);
                        });
                });

            if (NextFilter != null)
                return NextFilter.ConcatFieldsRecursive(fields);
            return fields;
        }

        /// <summary>
        /// Renders only this level's conditions, joined by its own operator; the links between
        /// levels are not rendered here.
        /// </summary>
        public override string ToString()
        {
            var filter = string.Empty;
            Conditions.ForEach(
                a =>
                {
                    filter += a.ToString();
                    if (a != Conditions.Last()) filter += ConstantCRM.FilterOperatorToSql[Operator] + " ";
                });

            return filter;
        }
    }

    /// <summary>
    /// A column, combined column or '@' expression of the query, with the aggregation, ordering and
    /// operand data taken from the request field.
    /// </summary>
    public class FieldToken
    {
        /// <summary>
        /// Alias keeps the request name as given. For an '@' name the request field itself is
        /// renamed without the '@', and Name takes that stripped text instead of the mapping's
        /// column name.
        /// </summary>
        public FieldToken(CRMField fieldMapping, CRMField crmField)
        {
            Alias = crmField.Name;
            IsCount = crmField.Count;
            IsSum = crmField.Sum;
            IsFilterVariable = crmField.IsFilterVariable;
            Value = crmField.Value;

            if (crmField.Name[0] == '@')
            {
                crmField.Name = Alias.Substring(1);
                Name = crmField.Name;
            }
            else
            {
                Name = fieldMapping.Name;
            }

            // A field with no Operation compares with EQUALS; any other name must be a key of
            // StringToOperator once upper-cased.
            Operator = crmField.Operation != null
                ? ConstantCRM.StringToOperator[crmField.Operation.ToUpperInvariant()]
                : ConstantCRM.Operator.EQUALS;
            OrderBy = crmField.OrderBy;
            OrderType = crmField.OrderType;
            Table = fieldMapping.Table;
            Values = crmField.Values.Select(
                a =>
                    a.Value).ToList();
            ValuesField = new List<FieldToken>();
            Separator = fieldMapping.Separator;
            CombinedFields = new List<FieldToken>();
            // Each sub-field of a combined mapping becomes its own token built from the same
            // request field, so all share the outer alias.
            if (fieldMapping.Fields != null) fieldMapping.Fields.ForEach(a => CombinedFields.Add(new FieldToken(a, crmField)));
        }

        public string Alias { get; }

        public bool IsCount { get; }

        public bool IsSum { get; }

        public string Name { get; }

        public ConstantCRM.Operator Operator { get; private set; }

        public int OrderBy { get; private set; }

        public string OrderType { get; private set; }

        public CRMTable Table { get; }

        public List<string> Values { get; }

        public List<FieldToken> ValuesField { get; set; }

        private string Separator { get; }

        private List<FieldToken> CombinedFields { get; }

        private bool IsFilterVariable { get; }

        private string Value { get; }

        /// <summary>
        /// Renders the field for a select list or for a condition; the flags choose alias, count
        /// and sum. Every form ends with " " when last and ", " otherwise, except combined fields,
        /// which end with ", " and drop the comma when last.
        /// </summary>
        public string ToString(bool isLastToken, bool isCreateAlias, bool isCreateCount, bool isCreateSum)
        {
            string text;
            if (Alias[0] == '@')
            {
                // A filter variable renders the substituted value; any other expression
                // concatenates its parsed operands.
                if (IsFilterVariable)
                {
                    text = Value;
                }
                else
                {
                    text = string.Empty;
                    for (var i = 0; i < Values.Count; i++) text += Values[i];
                }

                // Count replaces the expression and sum wraps it, so with both set the result is
                // "sum(count(*))". The alias drops the '@'.
                if (isCreateCount && IsCount) text = "count(*)";
                if (isCreateSum && IsSum) text = "sum(" + text + ")";
                if (isCreateAlias) text += " as " + Alias.Substring(1);
                text += isLastToken ? " " : ", ";
            }
            else if (CombinedFields.Count() == 0)
            {
                text = string.Empty;
                text += Table.Alias + "." + Name;
                if (isCreateCount && IsCount) text = "count(*)";
                if (isCreateSum && IsSum) text = "sum(" + text + ")";
                if (isCreateAlias) text += " as " + Alias;
                text += isLastToken ? " " : ", ";
            }
            else
            {
                // Sub-columns are joined with the SQL concatenation operator and the mapping's
                // separator literal; count and sum are not applied. For example, two sub-columns
                // with a space separator give "t.a || ' ' || t.b as Name, ".
                text = string.Empty;
                foreach (var field in CombinedFields)
                {
                    text += field.Table.Alias + "." + field.Name;
                    if (field == CombinedFields.Last()) text += isCreateAlias ? " as " + field.Alias + ", " : ", ";
                    else text += " || '" + Separator + "' || ";
                }

                if (isLastToken) text = text.Remove(text.Length - 2, 1);
            }

            return text;
        }
    }

    /// <summary>
    /// Entry points: build the mapping and request objects from XML, turn them into SQL, and run
    /// queries over a Firebird connection.
    /// </summary>
    public static class CRM
    {
        public static CRMMapping BuildMapping(string mappingXML)
        {
            var mapping = XMLManager.ParseXML<CRMMapping>(mappingXML);
            mapping.Tables.ForEach(
                a =>
                    Parser.SetPropertiesRecursive(null, a, 0));

            return mapping;
        }

        /// <summary>
        /// Reads the mapping embedded as a manifest resource in this assembly; the stream is null
        /// when the resource name does not match.
        /// </summary>
        public static CRMMapping BuildMappingFromResources()
        {
            var mappingXML =
                new System.IO.StreamReader(
                    System.Reflection.Assembly.GetExecutingAssembly()
                        .GetManifestResourceStream("vallaRa.XML.Mapping.xml"))
                    .ReadToEnd();
            var mapping = BuildMapping(mappingXML.Trim());
            mapping.Tables.ForEach(
                a =>
                    Parser.SetPropertiesRecursive(null, a, 0));

            return mapping;
        }

        public static CRMDataRequest BuildCRMDataRequest(string crmRequestDataXML)
        {
            return XMLManager.ParseXML<CRMDataRequest>(crmRequestDataXML);
        }

        public static CRMRequest BuildCRMRequest(string crmRequestXML)
        {
            return XMLManager.ParseXML<CRMRequest>(crmRequestXML);
        }

        public static CRMVariablesMapping BuildCRMVariablesMapping(string crmVariablesMappingXML)
        {
            return XMLManager.ParseXML<CRMVariablesMapping>(crmVariablesMappingXML);
        }

        /// <summary>
        /// Must run before any parsing, because the variables registered here feed
        /// ParseFilterOperandValue. Fields are parsed before the filter, and tables are derived
        /// from both together. The from clause takes every table at the lowest level. Group by and
        /// order by use the first field per alias, and order by keeps only fields with a nonzero
        /// OrderBy position, sorted by it.
        /// </summary>
        public static string BuildSQLQuery(CRMMapping mapping, CRMRequest crmRequest, CRMVariablesMapping crmVariables)
        {
            // The dictionaries are static and shared by every call; names are removed first so
            // that re-registering a name replaces its value instead of making Add throw. A name
            // repeated within one variables list still makes the second Add throw.
            crmVariables.Variables.ForEach(
                a =>
                {
                    ConstantCRM.VariableSubstitution.Remove(a.Name);
                    ConstantCRM.FilenameVariableSubstitution.Remove(a.Name);
                });

            crmVariables.Variables.ForEach(
                a =>
                {
                    ConstantCRM.VariableSubstitution.Add(a.Name, a.Value);
                    ConstantCRM.FilenameVariableSubstitution.Add(a.Name, a.Value);
                });

            var selectToken = new SelectToken(crmRequest.OutputData);
            var fields = Parser.ParseFields(mapping, crmRequest);
            var filter = Parser.ParseFilter(mapping, crmRequest);
            var tables = Parser.ParseTables(mapping, filter.ConcatFieldsRecursive(fields));

            var select = new Select(selectToken, fields);
            var from = new From(tables.Where(a => a.Level == tables.OrderBy(b => b.Level).First().Level)
                .ToList());
            var join = new Join(tables);
            var where = new Where(filter);
            var groupBy =
                new GroupBy(fields.GroupBy(a => a.Alias)
                    .Select(a => a.First())
                    .ToList());
            var orderBy =
                new OrderBy(
                    fields.GroupBy(a => a.Alias)
                        .Select(a => a.First())
                        .ToList(),
                    fields.Where(a => a.OrderBy != 0)
                        .GroupBy(a => a.Alias)
                        .Select(a => a.First())
                        .OrderBy(a => a.OrderBy)
                        .ToList());

            return new Query(select, from, join, where, groupBy, orderBy).ToString();
        }

        /// <summary>
        /// Fills a table named "Results" and renames its columns to the request's field names,
        /// matched ignoring case. Any exception, including an unmatched column name, yields a
        /// single "Error" column holding a generic message, with the full exception text in
        /// queryError.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public static DataSet ExecuteSQLQuery(
            string connectionString, CRMRequest request, string sqlQuery, out string queryError)
        {
            using (var results = new DataSet())
            using (var table = new DataTable("Results"))
            {
                table.Locale = CultureInfo.InvariantCulture;
                queryError = string.Empty;
                try
                {
                    using (var adapter = new FbDataAdapter(sqlQuery, connectionString))
                    {
                        adapter.Fill(table);
                    }

                    foreach (DataColumn column in table.Columns)
                    {
                        column.ColumnName = request.OutputData.Fields
                            .Where(
                                a =>
                                    a.Name.ToUpperInvariant() ==
                                    column.ColumnName.ToUpperInvariant()).FirstOrDefault().Name;
                    }
                }
                catch (Exception ex)
                {
                    table.Columns.Add("Error");
                    table.Rows.Add("Request error, check parameters.");
                    queryError = ex.ToString();
                }
                finally
                {
                    // Runs on success and on failure, so the returned set always holds the one
                    // table.
                    results.Tables.Add(table);
                }

                return results;
            }
        }

        /// <summary>
        /// Reads the first cell of the first row as a date through an invariant-culture string
        /// round trip; it returns DateTime.MinValue when there are no rows or columns.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Literals should be localizable")]
        public static DateTime ExecuteSQLQuery(string connectionString, string sqlQuery)
        {
            var dateTime = DateTime.MinValue;
            using (var table = new DataTable())
            {
                table.Locale = CultureInfo.InvariantCulture;
                using (var adapter = new FbDataAdapter(sqlQuery, connectionString))
                {
                    adapter.Fill(table);
                }

                if (table != null && table.Rows.Count > 0 && table.Columns.Count > 0)
                    dateTime = Convert.ToDateTime(
                        Convert.ToString(
                            table.Rows[0][0],
                            CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }

            return dateTime;
        }
    }

    /// <summary>
    /// A table as it appears in the query, copied from its mapping entry; Joins is filled by
    /// ParseTables with links to child tables.
    /// </summary>
    public class TableToken
    {
        public TableToken(CRMTable table)
        {
            Alias = table.Alias;
            Joins = new List<JoinToken>();
            Level = table.Level;
            Name = table.Name;
            ParentTable = table.ParentTable;
            Table = table;
        }

        public string Alias { get; }

        public List<JoinToken> Joins { get; private set; }

        public int Level { get; set; }

        public string Name { get; set; }

        public CRMTable ParentTable { get; private set; }

        public CRMTable Table { get; private set; }

        /// <summary>
        /// Renders "Name Alias" followed by a space when last, or ", " otherwise.
        /// </summary>
        public string ToString(bool isLastToken)
        {
            return Name + " " + Alias + (isLastToken ? " " : ", ");
        }
    }
}
