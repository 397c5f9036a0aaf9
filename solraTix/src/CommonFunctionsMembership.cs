/*
 * Builds membership statistics totals from tabular data. Two populate methods sum fixed columns of
 * an UltraGrid into a one-row DataGridView labelled "Ʃ", after PrepareTotalDataGridView has
 * rebuilt that view's columns to mirror the grid. ComputeTotalMemberStatisticsData groups a
 * DataTable of reservation and transaction rows by consecutive values of a group column. It merges
 * each row through AddClassGroupedRow, IsChargeColumn, AddColumnValue and AddChargesColumnValue,
 * then replaces the caller's table with the grouped one. The two RecalculateFilterTotal methods
 * refresh an existing totals row column by column and recompute its ratio cells. Every method
 * locates data through the shared column constants shifted by the caller's incrIndexColumn offset.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Globalization;

namespace solraTix
{
    /// <summary>
    /// Holds no state of its own; all methods share the column position constants below, and each
    /// caller passes an incrIndexColumn offset that shifts every position by the same amount.
    /// </summary>
    public static class CommonFunctionsMembership
    {

        #region Constants
        #region Member Class

        /// <summary>
        /// Column that receives the "Ʃ" label in the class totals row, shifted by the offset like
        /// every other position.
        /// </summary>
        public const int MEMBERSHIP_CLASS = 0;
        #endregion

        #region Member
        /// <summary>
        /// Column that receives the "Ʃ" label in the member totals row.
        /// </summary>
        public const int MEMBER_NUMBER = 0;
        public const int CONTACT = 1;
        #endregion

        #region Common
        /// <summary>
        /// Base positions of the statistic columns. The class totals path reads them at base minus
        /// one plus offset, the grouping and filter code at base plus offset, and the member totals
        /// path partly at base plus one. With offset 0, reservations sit in column 1, 2 and 3
        /// respectively.
        /// </summary>
        private const int RESERVATIONS = 2;
        private const int NIGHTS = 3;
        private const int CLIENTS = 4;
        private const int ROOM_CHARGE = 5;
        private const int PACKAGE_CHARGE = 6;
        private const int DAILY_CHARGE = 7;
        private const int OTHER_CHARGE = 8;
        private const int PERCENTAGE_REVENUE = 9;
        private const int ADR = 10;
        private const int REVPAC = 11;
        private const int AVG_PER_NIGHT = 12;
        private const int MEMBERSHIP_NIGHTS_ACCUMULATED = 13;
        private const int NIGHTS_AVAILABLE_FOR_TRADE = 14;
        private const int FREE_NIGHTS_ACCUMULATED = 15;
        private const int FREE_NIGHTS_USED = 16;
        private const int POINTS_ACCUMULATED = 17;
        private const int POINTS_USED = 18;

        /// <summary>
        /// Per-row fields read only while grouping a DataTable. The transaction type separates
        /// reservation rows from transaction rows, the parent type picks the charge column, and the
        /// amount is the value added to it.
        /// </summary>
        private const int PARENT_TYPE = 19;
        private const int TRANSACTION_TYPE = 20;
        private const int AMOUNT = 21;

        /// <summary>
        /// Matched against the ToString of the transaction-type cell with String.Equals, which is
        /// case-sensitive and ordinal.
        /// </summary>
        private const string RESERVATION = "reservation";
        private const string TRANSACTION = "transaction";

        /// <summary>
        /// Parent-type codes accepted by each charge column, two per column; a transaction row
        /// whose code matches none of the eight adds nothing to any charge total.
        /// </summary>
        private const int ROOM_CHARGE_TYPE1 = 4;
        private const int ROOM_CHARGE_TYPE2 = 16;
        private const int PACKAGE_CHARGE_TYPE1 = 9;
        private const int PACKAGE_CHARGE_TYPE2 = 29;
        private const int DAILY_CHARGE_TYPE1 = 1;
        private const int DAILY_CHARGE_TYPE2 = 30;
        private const int OTHER_CHARGE_TYPE1 = 10;
        private const int OTHER_CHARGE_TYPE2 = 31;
        #endregion
        #endregion

        #region Public methods

        /// <summary>
        /// Copies statistical infoemation about number of revervations, nights, clients and different charges revenue
        /// with member class groupping
        /// </summary>
        /// <param name="dgvSource">Ultragrid containing satistical information</param>
        /// <param name="dgvTotal">Grid where information sould be copied</param>
        public static void PopulateTotalDataGridViewForMemberClassStatistics(UltraGrid dgvSource, DataGridView dgvTotal, int incrIndexColumn)
        {
            // Any exception from a cell index or conversion is shown in a message box and the
            // method returns, leaving whatever cells were already written.
            try
            {
                // Rebuilds dgvTotal with one column per source column of band 0, so index i in the
                // totals view matches source column i. It also clears the rows, which makes the
                // row added below index 0.
                PrepareTotalDataGridView(dgvSource, dgvTotal);
                Int32 numberOfReservations = 0;
                Int32 numberOfNights = 0;
                Int32 numberOfGuests = 0;
                Decimal totalRoomCharges = 0.00M;
                Decimal totalPackageCharges = 0.00M;
                Decimal totalDailyCharges = 0.00M;
                Decimal totalOtherCharges = 0.00M;
                Decimal totalPercentageRevenue = 0.00M;
                Decimal adr = 0.00M;
                Decimal avgPerNight = 0.00M;
                Decimal revpac = 0.00M;

                Int32 numberMembershipNightsAccumulateds = 0;
                Int32 numberNightsAvailableForTrades = 0;
                Int32 numberFreeNightsAccumulable = 0;
                Int32 numberFreeNightsUseds = 0;
                Int32 numberPointsAccumulable = 0;
                Int32 numberPointsUseds = 0;

                // Walks every row in dgvSource.Rows. In the class layout each statistic sits at
                // base minus one plus offset; with offset 0, reservations are column 1, nights 2,
                // clients 3 and room charge 4. Convert turns a null cell into zero, while
                // non-numeric text throws into the catch below.
                for (int row = 0; row < dgvSource.Rows.Count; row++)
                {
                    numberOfReservations += Convert.ToInt32(dgvSource.Rows[row].Cells[RESERVATIONS - 1 + incrIndexColumn].Value);
                    numberOfNights += Convert.ToInt32(dgvSource.Rows[row].Cells[NIGHTS - 1 + incrIndexColumn].Value);
                    numberOfGuests += Convert.ToInt32(dgvSource.Rows[row].Cells[CLIENTS - 1 + incrIndexColumn].Value);
                    totalRoomCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[ROOM_CHARGE - 1 + incrIndexColumn].Value);
                    totalPackageCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[PACKAGE_CHARGE - 1 + incrIndexColumn].Value);
                    totalDailyCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[DAILY_CHARGE - 1 + incrIndexColumn].Value);
                    totalOtherCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[OTHER_CHARGE - 1 + incrIndexColumn].Value);
                    // The revenue shares of the rows are added up rather than recomputed, so
                    // shares of 0.25 and 0.75 give a total of 1.
                    totalPercentageRevenue += Convert.ToDecimal(dgvSource.Rows[row].Cells[PERCENTAGE_REVENUE - 1 + incrIndexColumn].Value);
                    numberMembershipNightsAccumulateds += Convert.ToInt32(dgvSource.Rows[row].Cells[MEMBERSHIP_NIGHTS_ACCUMULATED - 1 + incrIndexColumn].Value);
                    numberNightsAvailableForTrades += Convert.ToInt32(dgvSource.Rows[row].Cells[NIGHTS_AVAILABLE_FOR_TRADE - 1 + incrIndexColumn].Value);
                    numberFreeNightsAccumulable += Convert.ToInt32(dgvSource.Rows[row].Cells[FREE_NIGHTS_ACCUMULATED - 1 + incrIndexColumn].Value);
                    numberFreeNightsUseds += Convert.ToInt32(dgvSource.Rows[row].Cells[FREE_NIGHTS_USED - 1 + incrIndexColumn].Value);
                    numberPointsAccumulable += Convert.ToInt32(dgvSource.Rows[row].Cells[POINTS_ACCUMULATED - 1 + incrIndexColumn].Value);
                    numberPointsUseds += Convert.ToInt32(dgvSource.Rows[row].Cells[POINTS_USED - 1 + incrIndexColumn].Value);
                }
                // Ratios come from the summed totals, not from averaging row ratios, and a zero
                // denominator leaves the ratio at 0. Example: room charges 900, 3 reservations, 10
                // nights, 4 guests and 100 in other charges give adr 300, avgPerNight 90 and
                // revpac (900+100)/4 = 250.
                if (numberOfReservations > 0) adr = totalRoomCharges / numberOfReservations;
                if (numberOfNights > 0) avgPerNight = totalRoomCharges / numberOfNights;
                if (numberOfGuests > 0) revpac = (totalRoomCharges + totalPackageCharges + totalDailyCharges + totalOtherCharges) / numberOfGuests;


                // Adds exactly one row; because the preparation step cleared the rows, this row is
                // Rows[0].
                dgvTotal.Rows.Add(1);

                // Marks the row as a total in the class column; the remaining cells follow the
                // same minus-one shift used for reading.
                dgvTotal.Rows[0].Cells[MEMBERSHIP_CLASS + incrIndexColumn].Value = "Ʃ";
                dgvTotal.Rows[0].Cells[RESERVATIONS - 1 + incrIndexColumn].Value = numberOfReservations;
                dgvTotal.Rows[0].Cells[NIGHTS - 1 + incrIndexColumn].Value = numberOfNights;
                dgvTotal.Rows[0].Cells[CLIENTS - 1 + incrIndexColumn].Value = numberOfGuests; ;
                dgvTotal.Rows[0].Cells[ROOM_CHARGE - 1 + incrIndexColumn].Value = totalRoomCharges;
                dgvTotal.Rows[0].Cells[PACKAGE_CHARGE - 1 + incrIndexColumn].Value = totalPackageCharges;
                dgvTotal.Rows[0].Cells[DAILY_CHARGE - 1 + incrIndexColumn].Value = totalDailyCharges;
                dgvTotal.Rows[0].Cells[OTHER_CHARGE - 1 + incrIndexColumn].Value = totalOtherCharges;
                dgvTotal.Rows[0].Cells[PERCENTAGE_REVENUE - 1 + incrIndexColumn].Value = totalPercentageRevenue;
                // The three ratios land at base minus one plus offset; with offset 0 they are
                // columns 9, 10 and 11, right after percentage revenue at 8.
                dgvTotal.Rows[0].Cells[ADR - 1 + incrIndexColumn].Value = adr;
                dgvTotal.Rows[0].Cells[REVPAC - 1 + incrIndexColumn].Value = revpac;
                dgvTotal.Rows[0].Cells[AVG_PER_NIGHT - 1 + incrIndexColumn].Value = avgPerNight;
                dgvTotal.Rows[0].Cells[MEMBERSHIP_NIGHTS_ACCUMULATED - 1 + incrIndexColumn].Value = numberMembershipNightsAccumulateds;
                dgvTotal.Rows[0].Cells[NIGHTS_AVAILABLE_FOR_TRADE - 1 + incrIndexColumn].Value = numberNightsAvailableForTrades;
                dgvTotal.Rows[0].Cells[FREE_NIGHTS_ACCUMULATED - 1 + incrIndexColumn].Value = numberFreeNightsAccumulable;
                dgvTotal.Rows[0].Cells[FREE_NIGHTS_USED - 1 + incrIndexColumn].Value = numberFreeNightsUseds;
                dgvTotal.Rows[0].Cells[POINTS_ACCUMULATED - 1 + incrIndexColumn].Value = numberPointsAccumulable;
                dgvTotal.Rows[0].Cells[POINTS_USED - 1 + incrIndexColumn].Value = numberPointsUseds;

            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message
                     , Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Copies member statistical infoemation about number of revervations, nights, clients and different charges revenue
        /// without member class groupping
        /// </summary>
        /// <param name="dgvSource">Ultragrid containing satistical information</param>
        /// <param name="dgvTotal">Grid where information sould be copied</param>
        public static void PopulateTotalDataGridViewForMemberStatistics(UltraGrid dgvSource, DataGridView dgvTotal, int incrIndexColumn)
        {
            // Same error handling as the class variant: failures are reported in a message box and
            // the totals row may be partly filled.
            try
            {
                // Mirrors the source columns and clears rows so the single row added later is
                // Rows[0].
                PrepareTotalDataGridView(dgvSource, dgvTotal);
                Int32 numberOfReservations = 0;
                Int32 numberOfNights = 0;
                Int32 numberOfGuests = 0;
                Decimal totalRoomCharges = 0.00M;
                Decimal totalPackageCharges = 0.00M;
                Decimal totalDailyCharges = 0.00M;
                Decimal totalOtherCharges = 0.00M;
                Decimal adr = 0.00M;
                Decimal avgPerNight = 0.00M;
                Decimal revpac = 0.00M;

                Int32 numberMembershipNightsAccumulateds = 0;
                Int32 numberNightsAvailableForTrades = 0;
                Int32 numberFreeNightsAccumulable = 0;
                Int32 numberFreeNightsUseds = 0;
                Int32 numberPointsAccumulable = 0;
                Int32 numberPointsUseds = 0;
                // In the member layout the first seven statistics are read at base plus one plus
                // offset, while the membership and points columns use base plus offset. With
                // offset 0, reservations are column 3 and other charges 9, and membership nights
                // start at 13. No percentage revenue column is read.
                for (int row = 0; row < dgvSource.Rows.Count; row++)
                {
                    numberOfReservations += Convert.ToInt32(dgvSource.Rows[row].Cells[RESERVATIONS + 1 + incrIndexColumn].Value);
                    numberOfNights += Convert.ToInt32(dgvSource.Rows[row].Cells[NIGHTS + 1 + incrIndexColumn].Value);
                    numberOfGuests += Convert.ToInt32(dgvSource.Rows[row].Cells[CLIENTS + 1 + incrIndexColumn].Value);
                    totalRoomCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[ROOM_CHARGE + 1 + incrIndexColumn].Value);
                    totalPackageCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[PACKAGE_CHARGE + 1 + incrIndexColumn].Value);
                    totalDailyCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[DAILY_CHARGE + 1 + incrIndexColumn].Value);
                    totalOtherCharges += Convert.ToDecimal(dgvSource.Rows[row].Cells[OTHER_CHARGE + 1 + incrIndexColumn].Value);
                    numberMembershipNightsAccumulateds += Convert.ToInt32(dgvSource.Rows[row].Cells[MEMBERSHIP_NIGHTS_ACCUMULATED + incrIndexColumn].Value);
                    numberNightsAvailableForTrades += Convert.ToInt32(dgvSource.Rows[row].Cells[NIGHTS_AVAILABLE_FOR_TRADE + incrIndexColumn].Value);
                    numberFreeNightsAccumulable += Convert.ToInt32(dgvSource.Rows[row].Cells[FREE_NIGHTS_ACCUMULATED + incrIndexColumn].Value);
                    numberFreeNightsUseds += Convert.ToInt32(dgvSource.Rows[row].Cells[FREE_NIGHTS_USED + incrIndexColumn].Value);
                    numberPointsAccumulable += Convert.ToInt32(dgvSource.Rows[row].Cells[POINTS_ACCUMULATED + incrIndexColumn].Value);
                    numberPointsUseds += Convert.ToInt32(dgvSource.Rows[row].Cells[POINTS_USED + incrIndexColumn].Value);
                }


                // Same ratio rules as the class variant: totals-based division, with zero
                // denominators leaving 0.
                if (numberOfReservations > 0) adr = totalRoomCharges / numberOfReservations;
                if (numberOfNights > 0) avgPerNight = totalRoomCharges / numberOfNights;
                if (numberOfGuests > 0) revpac = (totalRoomCharges + totalPackageCharges + totalDailyCharges + totalOtherCharges) / numberOfGuests;

                // The single totals row; index 0 because the rows were cleared during preparation.
                dgvTotal.Rows.Add(1);

                // The label goes into the member number column, the first column before any
                // offset.
                dgvTotal.Rows[0].Cells[MEMBER_NUMBER + incrIndexColumn].Value = "Ʃ";
                dgvTotal.Rows[0].Cells[RESERVATIONS + 1 + incrIndexColumn].Value = numberOfReservations;
                dgvTotal.Rows[0].Cells[NIGHTS + 1 + incrIndexColumn].Value = numberOfNights;
                dgvTotal.Rows[0].Cells[CLIENTS + 1 + incrIndexColumn].Value = numberOfGuests; ;
                dgvTotal.Rows[0].Cells[ROOM_CHARGE + 1 + incrIndexColumn].Value = totalRoomCharges;
                dgvTotal.Rows[0].Cells[PACKAGE_CHARGE + 1 + incrIndexColumn].Value = totalPackageCharges;
                dgvTotal.Rows[0].Cells[DAILY_CHARGE + 1 + incrIndexColumn].Value = totalDailyCharges;
                dgvTotal.Rows[0].Cells[OTHER_CHARGE + 1 + incrIndexColumn].Value = totalOtherCharges;
                // The ratios are written at base plus offset, columns 10, 11 and 12 with offset 0,
                // directly after other charges at 9.
                dgvTotal.Rows[0].Cells[ADR + incrIndexColumn].Value = adr;
                dgvTotal.Rows[0].Cells[REVPAC + incrIndexColumn].Value = revpac;
                dgvTotal.Rows[0].Cells[AVG_PER_NIGHT + incrIndexColumn].Value = avgPerNight;
                dgvTotal.Rows[0].Cells[MEMBERSHIP_NIGHTS_ACCUMULATED + incrIndexColumn].Value = numberMembershipNightsAccumulateds;
                dgvTotal.Rows[0].Cells[NIGHTS_AVAILABLE_FOR_TRADE + incrIndexColumn].Value = numberNightsAvailableForTrades;
                dgvTotal.Rows[0].Cells[FREE_NIGHTS_ACCUMULATED + incrIndexColumn].Value = numberFreeNightsAccumulable;
                dgvTotal.Rows[0].Cells[FREE_NIGHTS_USED + incrIndexColumn].Value = numberFreeNightsUseds;
                dgvTotal.Rows[0].Cells[POINTS_ACCUMULATED + incrIndexColumn].Value = numberPointsAccumulable;
                dgvTotal.Rows[0].Cells[POINTS_USED + incrIndexColumn].Value = numberPointsUseds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message
                     , Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Private method

        /// <summary>
        /// Prepares total band for memeber statistics
        /// </summary>
        /// <param name="dgvSource"></param>
        /// <param name="dgvTotal"></param>
        private static void PrepareTotalDataGridView(UltraGrid dgvSource, DataGridView dgvTotal)
        {
            // Failures are shown and not rethrown, so the calling populate method goes on with
            // whatever columns were added.
            try
            {
                // Both collections are emptied so repeated calls start from an empty view rather
                // than appending columns.
                dgvTotal.Columns.Clear();
                dgvTotal.Rows.Clear();

                // Exactly one column is added per source column in either branch, which keeps the
                // indexes of the two views aligned for the populate methods.
                for (int i = 0; i < dgvSource.DisplayLayout.Bands[0].Columns.Count; i++)
                {
                    // Group-by columns get a fixed width of 17 and stay visible, without taking
                    // the source alignment, format or width.
                    if (dgvSource.DisplayLayout.Bands[0].Columns[i].IsGroupByColumn)
                    {
                        dgvTotal.Columns.Add("ColumnName", "Header");
                        dgvTotal.Columns[i].Width = 17;
                        dgvTotal.Columns[i].Visible = true;
                    }
                    else
                    {
                        dgvTotal.Columns.Add("ColumnName", "Header");
                        // Maps the source horizontal alignment to its middle-row counterpart; any
                        // other value, such as the default, becomes NotSet.
                        switch (dgvSource.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlign)
                        {
                            case Infragistics.Win.HAlign.Center:
                                dgvTotal.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case Infragistics.Win.HAlign.Left:
                                dgvTotal.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                            case Infragistics.Win.HAlign.Right:
                                dgvTotal.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                            default:
                                dgvTotal.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
                                break;
                        }
                        // Copies the display format, so totals render the same way as the source
                        // column values.
                        dgvTotal.Columns[i].DefaultCellStyle.Format = dgvSource.DisplayLayout.Bands[0].Columns[i].Format;
                        // Hidden source columns are hidden here too, and the width is copied, so
                        // the visible totals line up under the visible grid columns.
                        dgvTotal.Columns[i].Visible = (dgvSource.DisplayLayout.Bands[0].Columns[i].Hidden ? false : true);
                        dgvTotal.Columns[i].Width = dgvSource.DisplayLayout.Bands[0].Columns[i].Width;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message
                     , Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Computes total data for member statistics
        /// </summary>
        /// <param name="dt"></param>
        public static void ComputeTotalMemberStatisticsData(solraTixForm.RentalType myRentalType, int groupColumn, int incrIndexColumn, ref DataTable dt)
        {

            // A null table, null rows or zero rows returns at once and leaves the caller's table
            // untouched.
            if (dt == null || dt.Rows == null || dt.Rows.Count <= 0)
                return;

            // The grouped table copies only each column's name and data type, not rows,
            // constraints or other column settings.
            DataTable dtClassGrouped = new DataTable();
            Int32 positionTotals = 0;
            String newMembershipClassTotalHeaderValue;
            Decimal sumAllReservationChargeTypes = 0.00M;

            foreach (DataColumn dataColumn in dt.Columns)
                dtClassGrouped.Columns.Add(new DataColumn { DataType = dataColumn.DataType, ColumnName = dataColumn.ColumnName });

            // Starts the first group with the first row's value and creates its target row up
            // front, so the first source row has a row to merge into.
            newMembershipClassTotalHeaderValue = Convert.ToString(dt.Rows[0][groupColumn]);
            dtClassGrouped.Rows.Add();

            // Groups consecutive runs only: a new target row starts whenever the value differs
            // from the previous one. Group values A, A, B, A therefore yield three rows (A, B, A)
            // at positions 0, 1 and 2, so sort the input by the group column to get one row per
            // group.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (!dt.Rows[i][groupColumn].ToString().Equals(newMembershipClassTotalHeaderValue))
                {
                    newMembershipClassTotalHeaderValue = Convert.ToString(dt.Rows[i][groupColumn]);
                    positionTotals++;
                    dtClassGrouped.Rows.Add();
                }

                // Every source row is merged into the current target row, including the row that
                // opened a new group.
                CommonFunctionsMembership.AddClassGroupedRow(dt.Rows[i], positionTotals, myRentalType, groupColumn, incrIndexColumn, ref dtClassGrouped);
            }

            // Grand total of the four charge columns over all grouped rows, read at base plus
            // offset with invariant culture; it is the denominator of each group's revenue share.
            for (int i = 0; i < dtClassGrouped.Rows.Count; i++)
                sumAllReservationChargeTypes +=
                    Convert.ToDecimal(dtClassGrouped.Rows[i][ROOM_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture) +
                    Convert.ToDecimal(dtClassGrouped.Rows[i][PACKAGE_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture) +
                    Convert.ToDecimal(dtClassGrouped.Rows[i][DAILY_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture) +
                    Convert.ToDecimal(dtClassGrouped.Rows[i][OTHER_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture);


            // Ratios are derived only after all merging has finished, so they use the complete
            // sums of each group.
            for (int i = 0; i < dtClassGrouped.Rows.Count; i++)
            {
                Decimal numberOfReservations = Convert.ToDecimal(dtClassGrouped.Rows[i][RESERVATIONS + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal numberOfNights = Convert.ToDecimal(dtClassGrouped.Rows[i][NIGHTS + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal numberOfGuests = Convert.ToDecimal(dtClassGrouped.Rows[i][CLIENTS + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal totalRoomCharges = Convert.ToDecimal(dtClassGrouped.Rows[i][ROOM_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal totalPackageCharges = Convert.ToDecimal(dtClassGrouped.Rows[i][PACKAGE_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal totalDailyCharges = Convert.ToDecimal(dtClassGrouped.Rows[i][DAILY_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal totalOtherCharges = Convert.ToDecimal(dtClassGrouped.Rows[i][OTHER_CHARGE + incrIndexColumn], CultureInfo.InvariantCulture);
                Decimal totalPercentageRevenue = 0.00M;
                Decimal adr = 0.00M;
                Decimal revpac = 0.00M;
                Decimal avgPerNight = 0.00M;

                // The share is a fraction, not a percentage: group charges of 250 out of a grand
                // total of 1000 give 0.25. A zero grand total leaves it at 0.
                if (sumAllReservationChargeTypes != 0) totalPercentageRevenue = (totalRoomCharges + totalPackageCharges + totalDailyCharges + totalOtherCharges) / sumAllReservationChargeTypes;
                // The same zero guard applies to each ratio; for example, room charges 600 over 2
                // reservations give an adr of 300.
                if (numberOfReservations != 0) adr = totalRoomCharges / numberOfReservations;
                if (numberOfNights != 0) avgPerNight = totalRoomCharges / numberOfNights;
                if (numberOfGuests != 0) revpac = (totalRoomCharges + totalPackageCharges + totalDailyCharges + totalOtherCharges) / numberOfGuests;

                // These writes replace any values that summing reservation rows may have put into
                // the four derived columns.
                dtClassGrouped.Rows[i][PERCENTAGE_REVENUE + incrIndexColumn] = totalPercentageRevenue;
                dtClassGrouped.Rows[i][ADR + incrIndexColumn] = adr;
                dtClassGrouped.Rows[i][REVPAC + incrIndexColumn] = revpac;
                dtClassGrouped.Rows[i][AVG_PER_NIGHT + incrIndexColumn] = avgPerNight;
            }

            // Through ref, the caller's variable now points at the grouped table; the original
            // table was only read.
            dt = dtClassGrouped;
        }

        /// <summary>
        /// Adds or copies row togeter for the same grouped mebership class
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="positionTotals"></param>
        /// <param name="rentalType"></param>
        /// <param name="dtClassGrouped"></param>
        private static void AddClassGroupedRow(DataRow dataRow, Int32 positionTotals, solraTixForm.RentalType rentalType, int groupColumn, int incrIndexColumn, ref DataTable dtClassGrouped)
        {
            // The caller must already have created the row at positionTotals; an empty target
            // table means nothing is merged.
            if (dtClassGrouped == null || dtClassGrouped.Rows == null || dtClassGrouped.Rows.Count <= 0)
                return;

            // Writes the group label as text on every call, so the target row carries its group
            // value even if this source row adds nothing else.
            dtClassGrouped.Rows[positionTotals][groupColumn] = dataRow[groupColumn].ToString();

            foreach (DataColumn dataColumn in dataRow.Table.Columns)
            {
                // A null transaction type skips every column, so such a row only sets the label
                // and, for meeting rooms, the nights copy below.
                if (dataRow[TRANSACTION_TYPE + incrIndexColumn] == DBNull.Value) continue;

                // Reservation rows merge every column, overwriting text and adding numbers. Other
                // rows contribute only where IsChargeColumn matches, and there the amount lands in
                // one charge column. The parent type is converted only for non-reservation rows
                // because of the else-if.
                if (dataRow[TRANSACTION_TYPE + incrIndexColumn].ToString().Equals(RESERVATION))
                    AddColumnValue(dataRow, positionTotals, dtClassGrouped, dataColumn.Ordinal);
                else if (IsChargeColumn(dataColumn.Ordinal, incrIndexColumn, Convert.ToInt16(dataRow[PARENT_TYPE + incrIndexColumn], CultureInfo.InvariantCulture), dataRow))
                    AddChargesColumnValue(dataRow, positionTotals, incrIndexColumn, dtClassGrouped, dataColumn.Ordinal);
            }

            // For meeting rooms, the nights cell takes the reservation count of the target row.
            // This runs after every merged row, so it ends equal to the group's final reservation
            // total, for example 4 reservations give 4 nights.
            if (rentalType == solraTixForm.RentalType.MeetingRoom)
                dtClassGrouped.Rows[positionTotals][NIGHTS + incrIndexColumn] = dtClassGrouped.Rows[positionTotals][RESERVATIONS + incrIndexColumn];

        }

        /// <summary>
        /// Detects if column is a charge column
        /// </summary>
        /// <param name="column"></param>
        /// <param name="parentType"></param>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        private static Boolean IsChargeColumn(Int32 column, Int32 incrIndexColumn, Int32 parentType, DataRow dataRow)
        {
            // A null row can never contribute a charge.
            if (dataRow == null)
                return false;

            // True only for a transaction row whose parent type belongs to the given charge
            // column. Parent type 16 matches only at ROOM_CHARGE plus offset and 29 only at
            // PACKAGE_CHARGE plus offset; a reservation row, or any other code, matches no column.
            return
                dataRow[TRANSACTION_TYPE + incrIndexColumn].ToString().Equals(TRANSACTION)
           &&
                (
                    (column == ROOM_CHARGE + incrIndexColumn && (parentType == ROOM_CHARGE_TYPE1 || parentType == ROOM_CHARGE_TYPE2)) ||
                    (column == PACKAGE_CHARGE + incrIndexColumn && (parentType == PACKAGE_CHARGE_TYPE1 || parentType == PACKAGE_CHARGE_TYPE2)) ||
                    (column == DAILY_CHARGE + incrIndexColumn && (parentType == DAILY_CHARGE_TYPE1 || parentType == DAILY_CHARGE_TYPE2)) ||
                    (column == OTHER_CHARGE + incrIndexColumn && (parentType == OTHER_CHARGE_TYPE1 || parentType == OTHER_CHARGE_TYPE2))
               );
        }

        /// <summary>
        /// Simply adds value in the selected column
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="positionTotals"></param>
        /// <param name="dtTotals"></param>
        /// <param name="column"></param>
        private static void AddColumnValue(DataRow dataRow, Int32 positionTotals, DataTable dtTotals, Int32 column)
        {
            // Dispatches on the runtime type of the source cell, not the column's declared type.
            // DBNull cells and other types such as dates or booleans leave the target cell
            // unchanged.
            if (dataRow[column].GetType() == typeof(String))
            {
                // Text is overwritten, not combined, so the last reservation row merged into a
                // group sets the text.
                dtTotals.Rows[positionTotals][column] = dataRow[column] != DBNull.Value ?
                                                        Convert.ToString(dataRow[column], CultureInfo.InvariantCulture) :
                                                        String.Empty;
            }

            // Numeric cells are added onto the target, with a DBNull target counted as zero. A
            // DBNull target plus 3 gives 3, and a later 2 gives 5.
            if (dataRow[column].GetType() == typeof(Int64))
            {
                dtTotals.Rows[positionTotals][column] = (dtTotals.Rows[positionTotals][column] != DBNull.Value ?
                                                         Convert.ToInt64(dtTotals.Rows[positionTotals][column], CultureInfo.InvariantCulture) :
                                                         0) +
                                                        Convert.ToInt64(dataRow[column] != DBNull.Value ? dataRow[column] : 0, CultureInfo.InvariantCulture);
            }
            else if (dataRow[column].GetType() == typeof(Int32))
            {
                dtTotals.Rows[positionTotals][column] = (dtTotals.Rows[positionTotals][column] != DBNull.Value ?
                                                         Convert.ToInt32(dtTotals.Rows[positionTotals][column], CultureInfo.InvariantCulture) :
                                                         0) +
                                                        Convert.ToInt32(dataRow[column] != DBNull.Value ? dataRow[column] : 0, CultureInfo.InvariantCulture);
            }
            else if (dataRow[column].GetType() == typeof(Int16))
            {
                // The two Int16 values are added as int before being stored back into the cell.
                dtTotals.Rows[positionTotals][column] = (dtTotals.Rows[positionTotals][column] != DBNull.Value ?
                                                         Convert.ToInt16(dtTotals.Rows[positionTotals][column], CultureInfo.InvariantCulture) :
                                                         0) +
                                                        Convert.ToInt16(dataRow[column] != DBNull.Value ? dataRow[column] : 0, CultureInfo.InvariantCulture);
            }
            else if (dataRow[column].GetType() == typeof(Decimal))
            {
                dtTotals.Rows[positionTotals][column] = (dtTotals.Rows[positionTotals][column] != DBNull.Value ?
                                                         Convert.ToDecimal(dtTotals.Rows[positionTotals][column], CultureInfo.InvariantCulture) :
                                                         0.00M) +
                                                        Convert.ToDecimal(dataRow[column] != DBNull.Value ? dataRow[column] : 0, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Adds charge column value
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="positionTotals"></param>
        /// <param name="incrIndexColumn"></param>
        /// <param name="dtTotals"></param>
        /// <param name="column"></param>
        private static void AddChargesColumnValue(DataRow dataRow, Int32 positionTotals, Int32 incrIndexColumn, DataTable dtTotals, Int32 column)
        {
            // Acts only when the source charge cell holds a decimal at runtime. The value added is
            // the row's amount cell, not the charge cell itself: a transaction with parent type 9
            // and amount 40 adds 40 to the group's package charge.
            if (dataRow[column].GetType() == typeof(Decimal))
            {
                dtTotals.Rows[positionTotals][column] = (dtTotals.Rows[positionTotals][column] != DBNull.Value ?
                                                         Convert.ToDecimal(dtTotals.Rows[positionTotals][column], CultureInfo.InvariantCulture) :
                                                         0.00M) +
                                                        Convert.ToDecimal(dataRow[AMOUNT + incrIndexColumn] != DBNull.Value ? dataRow[AMOUNT + incrIndexColumn] : 0, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Refreshes a filtered totals row. Each summable column is recalculated through
        /// CommonFunctionsGroup.RecalculateFilterTotal, then the three ratio cells are recomputed
        /// from the refreshed sums in row 0.
        /// </summary>
        public static void RecalculateFilterTotal(DataGridView dataGridViewTotal, UltraGrid dataGridView, Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource, int incrIndexColumn)
        {
            // Covers base plus offset from reservations through percentage revenue (columns 2 to 9
            // with offset 0), then membership nights through points used (13 to 18). This skips
            // the derived ratio columns 10 to 12.
            for (int i = RESERVATIONS + incrIndexColumn; i <= PERCENTAGE_REVENUE + incrIndexColumn; i++)
                CommonFunctionsGroup.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, i);

            for (int i = MEMBERSHIP_NIGHTS_ACCUMULATED + incrIndexColumn; i <= POINTS_USED + incrIndexColumn; i++)
                CommonFunctionsGroup.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, i);

            // Must follow the loops because it reads the refreshed cells of row 0. Convert turns a
            // null cell into zero, and a zero reservation count leaves ADR at 0.
            Decimal theColumnValue = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[RESERVATIONS + incrIndexColumn].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[ADR + incrIndexColumn].Value =
                theColumnValue != 0.0M ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[ROOM_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture) / theColumnValue : 0.0M;

            // Average per night divides room charges by nights, guarded the same way.
            theColumnValue = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[NIGHTS + incrIndexColumn].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[AVG_PER_NIGHT + incrIndexColumn].Value =
                theColumnValue != 0.0M ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[ROOM_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture) / theColumnValue : 0.0M;

            theColumnValue = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[CLIENTS + incrIndexColumn].Value, CultureInfo.InvariantCulture);
            // Revenue per guest adds all four charge totals before dividing by the client count,
            // for example (900+100)/4 = 250.
            dataGridViewTotal.Rows[0].Cells[REVPAC + incrIndexColumn].Value =
                theColumnValue != 0.0M ? (Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[ROOM_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)
                                          + Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[PACKAGE_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)
                                          + Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[DAILY_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)
                                          + Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[OTHER_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)) / theColumnValue
                                       : 0.0M;
        }

        /// <summary>
        /// Member variant of the filter refresh: the column refresh and ratios follow the same
        /// scheme, but the ratio cells are addressed differently.
        /// </summary>
        public static void RecalculateFilterTotalMember(DataGridView dataGridViewTotal, UltraGrid dataGridView, Infragistics.Win.UltraWinDataSource.UltraDataSource gridDataSource, int incrIndexColumn)
        {
            // The loop starts at reservations plus offset but stops at the fixed position of
            // points used; with offset 1 it covers columns 3 to 18, including the ratio positions
            // that are overwritten below.
            for (int i = RESERVATIONS + incrIndexColumn; i <= POINTS_USED; i++)
                CommonFunctionsGroup.RecalculateFilterTotal(dataGridViewTotal, dataGridView, gridDataSource, i);

            // The inputs are read at base plus offset, while ADR, REVPAC and average per night are
            // written at fixed columns 10, 11 and 12 whatever the offset.
            Decimal theColumnValue = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[RESERVATIONS + incrIndexColumn].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[ADR].Value =
                theColumnValue != 0.0M ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[ROOM_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture) / theColumnValue : 0.0M;

            theColumnValue = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[CLIENTS + incrIndexColumn].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[REVPAC].Value =
                theColumnValue != 0.0M ? (Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[ROOM_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)
                                         + Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[PACKAGE_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)
                                         + Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[DAILY_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)
                                         + Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[OTHER_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture)) / theColumnValue
                                       : 0.0M;

            // Average per night divides room charges by nights; a zero or null night count leaves
            // 0.
            theColumnValue = Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[NIGHTS + incrIndexColumn].Value, CultureInfo.InvariantCulture);
            dataGridViewTotal.Rows[0].Cells[AVG_PER_NIGHT].Value =
                theColumnValue != 0.0M ? Convert.ToDecimal(dataGridViewTotal.Rows[0].Cells[ROOM_CHARGE + incrIndexColumn].Value, CultureInfo.InvariantCulture) / theColumnValue : 0.0M;
        }
        #endregion


    }
}
