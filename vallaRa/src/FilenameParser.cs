/*
 * Builds a filename from a CRMFilename structure, returning its fixed name when one is set and
 * otherwise evaluating its value list left to right into pieces that are joined. Literal text is
 * copied, an @ variable known to ConstantCRM.FilenameVariableSubstitution is resolved by running
 * its SQL query and formatting the result, and a value with an operation rewrites the piece
 * produced just before it through PerformArithmeticOperation. The two methods share the operands
 * list and lastOperand, which is passed by reference so each step sees the previous step's result.
 * The @EXECUTEDATE query is rewritten with the execution time before evaluation, so it resolves
 * through the same query path as the other variables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LormeRa;
using Structure;
using TimeSpan = System.TimeSpan;

namespace vallaRa
{
    /// <summary>
    /// This class parses the given filename structure into real filename.
    /// </summary>
    public class FilenameParser
    {
        /// <summary>
        /// This method builds the filename from the given filename structure.
        /// </summary>
        /// <param name="connectionString">The connection string to the database.</param>
        /// <param name="crmFilename">The filename structure.</param>
        /// <param name="executedTime">The execution time of the data request.</param>
        /// <returns>The generated filename.</returns>
        public static string BuildFilename(string connectionString, CRMFilename crmFilename, DateTime executedTime)
        {
            // A fixed filename takes precedence, and no expressions are evaluated when one is
            // given.
            if (!string.IsNullOrWhiteSpace(crmFilename.Filename))
                return crmFilename.Filename.Trim();

            // This overwrites a shared static dictionary entry on every call, so concurrent calls
            // can see each other's execute time.
            ConstantCRM.FilenameVariableSubstitution["@EXECUTEDATE"] =
                "select '" + executedTime.ToString("yyyy-MM-ddTHH:mm:ss") + "' from configuration as ExecuteDate";

            // Holds the output pieces in order. Operations replace its last element instead of
            // appending, so its count equals the number of literal and variable values seen.
            var operands = new List<object>();
            // Starts as null and is set by each literal or variable. It is the input that the next
            // operation converts and works on.
            object lastOperand = null;
            // Variable results are kept in two forms. The operand list holds the display string in
            // the user's format, while lastOperand holds an ISO-like string so that later
            // operations can convert it back with ChangeType.
            var lastFormat = "yyyy-MM-dd HH.mm.ss";

            // Values are processed strictly in list order, so an operation must follow the operand
            // or earlier operation it modifies. A later literal or variable replaces lastOperand
            // and ends that chain.
            for (var i = 0; i < crmFilename.Values.Count; i++)
            {
                var value = crmFilename.Values[i];
                // For literals and variables the Value text is the operand itself. For an
                // operation it is the argument: days, seconds or a number.
                var operand = value.Value;

                // Values that are empty or whitespace only are skipped, and they do not reset
                // lastOperand.
                if (string.IsNullOrWhiteSpace(operand))
                    continue;
                else if (!string.IsNullOrWhiteSpace(value.Operation))
                {
                    // DataType and Operation are matched case-insensitively by upper-casing them
                    // before lookup. DataType selects how lastOperand is converted and which
                    // arithmetic branch runs.
                    var dataType = ConstantCRM.StringToDataType[value.DataType.ToUpperInvariant()];
                    // The operator selects the CONCAT, PLUS, MINUS, MULTIPLY or DIVIDE branch in
                    // PerformArithmeticOperation. Any other operator matches no branch and leaves
                    // the pieces unchanged.
                    var operatorOperation =
                        ConstantCRM.StringToExpressionOperator[
                            value.Operation.ToUpperInvariant()];

                    // An operation applies to the previous operand and replaces the last output
                    // piece. An operation that appears before any operand has nothing to replace.
                    lastOperand = Convert.ChangeType(lastOperand,
                        dataType == typeof (TimeSpan) ? typeof (DateTime) : dataType);

                    // lastOperand is passed by reference, and each handled branch leaves it as
                    // text again, so a following operation can repeat the ChangeType step on the
                    // new result.
                    PerformArithmeticOperation(operands, ref lastOperand, operand, dataType, lastFormat, operatorOperation);
                }
                else if (operand[0] == '@' &&
                         ConstantCRM.FilenameVariableSubstitution.ContainsKey(operand.ToUpperInvariant()))
                {
                    // The format is remembered so that later date arithmetic re-renders the value
                    // in the same format.
                    lastFormat = !string.IsNullOrWhiteSpace(value.Format) ? value.Format : "yyyy-MM-dd HH.mm.ss";

                    // The variable's dictionary entry is an SQL query run against the database.
                    // Its result is rendered twice, once for the output piece and once for later
                    // arithmetic.
                    var variableValue =
                        CRM.ExecuteSQLQuery(connectionString,
                            ConstantCRM.FilenameVariableSubstitution[operand.ToUpperInvariant()]);
                    // The fixed ISO-like format keeps the full date and time even when the display
                    // format drops part of it. For example, with format yyyyMMdd, 2024-01-31
                    // 10:00:00 shows as 20240131, but lastOperand stays 2024-01-31T10:00:00.
                    lastOperand = variableValue.ToString("yyyy-MM-ddTHH:mm:ss");
                    operands.Add(variableValue.ToString(lastFormat));
                }
                else
                {
                    // Plain text, including an @ name not found in the dictionary, is output
                    // literally.
                    lastOperand = operand;
                    // A literal becomes lastOperand as text, so a following numeric operation
                    // converts that text with ChangeType. For example, "5" followed by PLUS 2 as
                    // int gives the piece 7.
                    operands.Add(operand);
                }
            }

            // Pieces are joined with no separator. For example, "EXP_", @EXECUTEDATE and ".csv"
            // give EXP_2024-01-31 10.00.00.csv.
            return string.Join(string.Empty, operands);
        }

        /// <summary>
        /// Applies one operation to the last output piece and to lastOperand, which the caller has
        /// already converted to dataType, or to DateTime when dataType is TimeSpan. The display
        /// piece and lastOperand are computed separately from the same inputs, so both assignments
        /// in each case must be kept in step.
        /// </summary>
        private static void PerformArithmeticOperation(List<object> operands, ref object lastOperand, string operand,
            Type dataType, string lastFormat, ConstantCRM.ExpressionOperator operation)
        {
            // CONCAT works for any data type because it does not cast lastOperand.
            if (operation == ConstantCRM.ExpressionOperator.CONCAT)
            {
                // CONCAT appends to the last output piece rather than adding a new one.
                operands[operands.Count - 1] = operands[operands.Count - 1] + operand;
                // Object plus string concatenation turns lastOperand back into text. A DateTime
                // converted by the caller is appended in its default string form, not in the
                // ISO-like format.
                lastOperand = lastOperand + operand;
            }
            else if (operation == ConstantCRM.ExpressionOperator.PLUS)
            {
                if (dataType == typeof (DateTime))
                {
                    // For DateTime the operand is a whole number of days. For example, a value of
                    // 2024-01-31 with PLUS 1 becomes 2024-02-01.
                    operands[operands.Count - 1] =
                        ((DateTime) lastOperand).AddDays(Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString(lastFormat);
                    // The result is stored in the ISO-like form rather than in lastFormat, so that
                    // a further operation can convert it back to DateTime.
                    lastOperand =
                        ((DateTime) lastOperand).AddDays(Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString("yyyy-MM-ddTHH:mm:ss");
                }
                else if (dataType == typeof (decimal))
                {
                    // The piece holds a decimal object that string.Join renders with the current
                    // culture, while lastOperand is rendered with the invariant culture. For
                    // example, 1.5 PLUS 2 as decimal gives 3.5.
                    operands[operands.Count - 1] = (decimal) lastOperand +
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand = Convert.ToString((decimal) lastOperand + Convert.ToDecimal(operand,
                                                       CultureInfo.InvariantCulture),
                        CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (int))
                {
                    // The int is widened to decimal before adding, so a fractional operand is
                    // kept. For example, 5 PLUS 2.5 as int gives 7.5 rather than an integer.
                    operands[operands.Count - 1] = (int) lastOperand +
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString((int) lastOperand + Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (short))
                {
                    // As in the int case, the short is widened and the piece holds a decimal. For
                    // example, 32767 PLUS 1 as short gives 32768.
                    operands[operands.Count - 1] = (short) lastOperand +
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString(
                            (short) lastOperand + Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (TimeSpan))
                {
                    // A TimeSpan type still expects lastOperand to be a DateTime, and the operand
                    // is a number of seconds.
                    operands[operands.Count - 1] =
                        ((DateTime) lastOperand).AddSeconds(Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString(lastFormat);
                    // The TimeSpan case also stores the ISO-like DateTime form, so a DateTime day
                    // operation can follow it.
                    lastOperand =
                        ((DateTime) lastOperand).AddSeconds(Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString("yyyy-MM-ddTHH:mm:ss");
                }
            }
            else if (operation == ConstantCRM.ExpressionOperator.MINUS)
            {
                // MINUS mirrors PLUS with the operand negated, so days for DateTime and seconds
                // for TimeSpan count backwards. For example, 2024-03-01 MINUS 1 as DateTime gives
                // 2024-02-29.
                if (dataType == typeof (DateTime))
                {
                    operands[operands.Count - 1] =
                        ((DateTime) lastOperand).AddDays(-Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString(lastFormat);
                    lastOperand =
                        ((DateTime) lastOperand).AddDays(-Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString("yyyy-MM-ddTHH:mm:ss");
                }
                else if (dataType == typeof (decimal))
                {
                    // For example, 10 MINUS 2.25 as decimal gives 7.75.
                    operands[operands.Count - 1] = (decimal) lastOperand -
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand = Convert.ToString((decimal) lastOperand - Convert.ToDecimal(operand,
                                                       CultureInfo.InvariantCulture),
                        CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (int))
                {
                    // Subtraction is done in decimal, so 5 MINUS 7 as int gives -2.
                    operands[operands.Count - 1] = (int) lastOperand -
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString((int) lastOperand - Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (short))
                {
                    operands[operands.Count - 1] = (short) lastOperand -
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString(
                            (short) lastOperand - Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (TimeSpan))
                {
                    // For example, 2024-01-31 10:00:00 MINUS 90 as TimeSpan gives 09:58:30 on the
                    // same day.
                    operands[operands.Count - 1] =
                        ((DateTime) lastOperand).AddSeconds(-Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString(lastFormat);
                    lastOperand =
                        ((DateTime) lastOperand).AddSeconds(-Convert.ToInt32(operand, CultureInfo.InvariantCulture))
                            .ToString("yyyy-MM-ddTHH:mm:ss");
                }
            }
            else if (operation == ConstantCRM.ExpressionOperator.MULTIPLY)
            {
                // MULTIPLY has no DateTime or TimeSpan branch, so such a combination leaves the
                // piece unchanged and lastOperand as the DateTime set by the caller.
                if (dataType == typeof (decimal))
                {
                    // Decimal multiplication keeps the operands' scale. For example, 2.5 MULTIPLY
                    // 4 as decimal gives 10.0.
                    operands[operands.Count - 1] = (decimal) lastOperand *
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString(
                            (decimal) lastOperand * Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (int))
                {
                    // Multiplication is done in decimal. For example, 3 MULTIPLY 1.5 as int gives
                    // 4.5.
                    operands[operands.Count - 1] = (int) lastOperand *
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString((int) lastOperand * Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (short))
                {
                    operands[operands.Count - 1] = (short) lastOperand *
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString(
                            (short) lastOperand * Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
            }
            else if (operation == ConstantCRM.ExpressionOperator.DIVIDE)
            {
                // DIVIDE likewise has no date branch. A zero operand makes decimal division throw
                // DivideByZeroException, which this method does not catch.
                if (dataType == typeof (decimal))
                {
                    operands[operands.Count - 1] = (decimal) lastOperand /
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString(
                            (decimal) lastOperand / Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (int))
                {
                    // Because the int is widened to decimal, this is not integer division. For
                    // example, 7 DIVIDE 2 as int gives 3.5, not 3.
                    operands[operands.Count - 1] = (int) lastOperand /
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString((int) lastOperand / Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
                else if (dataType == typeof (short))
                {
                    // For a short the same widening applies, so 1 DIVIDE 3 gives a decimal with
                    // many fractional digits rather than 0.
                    operands[operands.Count - 1] = (short) lastOperand /
                                                   Convert.ToDecimal(operand, CultureInfo.InvariantCulture);
                    lastOperand =
                        Convert.ToString(
                            (short) lastOperand / Convert.ToDecimal(operand, CultureInfo.InvariantCulture),
                            CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
