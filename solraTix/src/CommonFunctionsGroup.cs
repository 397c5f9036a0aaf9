/*
 * Builds the totals strip shown under an Infragistics UltraGrid as a WinForms DataGridView. Each
 * Populate method first calls PrepareTotalDataGridView, which clears the strip and recreates one
 * column per band-0 grid column. It then sums the grid's non-group-by rows and writes the results
 * into the rows it adds, using the same column index as the source grid. RecalculateFilterTotal
 * later refreshes one column of footer row 0 from only the filtered-in, visible rows.
 * RemoveXItemTerm trims a description at its first parenthesis.
 */
using System;
using System.Linq;

namespace solraTix
{
    #region Using Directives
    using System.Windows.Forms;

    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    #endregion //Using Directives

    /// <summary>
    /// Class CommonFunctionsGroup.
    /// </summary>
    public static class CommonFunctionsGroup
    {
        /// <summary>
        /// Populate total DataGridView grid for statistics.
        /// </summary>
        /// <param name="dgvSource">The source data gridview.</param>
        /// <param name="dgvTotal">The total data gridview.</param>
        /// <param name="year">The year being processed.</param>
        public static void PopulateTotalDataGridViewForAnnualStatistics(UltraGrid dgvSource, DataGridView dgvTotal, int year)
        {
            // Any failure in the steps below, such as a line number outside 1 to 8 or a month
            // column past December, is caught and shown in a translated message box rather than
            // thrown.
            try
            {
                PrepareTotalDataGridView(dgvSource, dgvTotal);

                // Eight footer rows, one per line number; source line N accumulates into index N -
                // 1.
                int rows = 8;
                const int lineNoColumn = 1;
                var nameList = new string[rows];
                // One decimal per footer row and source column; columns 0 to 2 hold the marker,
                // line number and name, so only columns from 3 on receive values.
                decimal[,] totalValues = new decimal[rows, dgvSource.Rows.Band.Columns.Count];

                for (int x = 0; x < rows; x++)
                {
                    // Starting each name empty lets the first source row seen for a line supply
                    // that line's name.
                    nameList[x] = string.Empty;

                    for (int y = 0; y < dgvSource.Rows.Band.Columns.Count; y++)
                    {
                        totalValues[x, y] = 0.00m;
                    }
                }

                UltraGridRow[] rowCollection = dgvSource.Rows.GetAllNonGroupByRows();
                foreach (UltraGridRow oRow in rowCollection)
                {
                    int lineIndex = Convert.ToInt16(oRow.Cells[lineNoColumn].Value) - 1;
                    if (String.IsNullOrEmpty(nameList[lineIndex]))
                    {
                        nameList[lineIndex] = Convert.ToString(oRow.Cells[2].Value);
                    }

                    if (lineIndex != 1 && lineIndex != 3)
                    {
                        for (int i = 3; i < dgvSource.Rows.Band.Columns.Count; i++)
                        {
                            totalValues[lineIndex, i] += Convert.ToDecimal(oRow.Cells[i].Value);
                        }
                    }
                }

                // Running count of days across the month columns, used as the divisor for the last
                // column.
                var incrDaysInYear = 0;

                // Every column from 3 except the last is a month, with month = i - 2, so column 3
                // is January. The last column is the year total. Twelve months need 16 columns; a
                // 13th month column would make DaysInMonth throw.
                for (int i = 3; i < dgvSource.Rows.Band.Columns.Count; i++)
                {
                    if (i < (dgvSource.Rows.Band.Columns.Count - 1))
                    {
                        // For example, year 2024 and i = 4 give February, so 29 days.
                        var daysInMonth = DateTime.DaysInMonth(year, (i - 2));
                        incrDaysInYear += daysInMonth;

                        if (daysInMonth != 0)
                        {
                            if (totalValues[0, i] != 0)
                            {
                                totalValues[1, i] = totalValues[0, i] / daysInMonth;
                            }
                        }
                    }
                    else
                    {
                        if (incrDaysInYear != 0)
                        {
                            if (totalValues[0, i] != 0)
                            {
                                totalValues[1, i] = totalValues[0, i] / incrDaysInYear;
                            }
                        }
                    }

                    if ((totalValues[2, i] != 0) && (totalValues[0, i] != 0))
                    {
                        totalValues[3, i] = totalValues[2, i] / totalValues[0, i];
                    }
                }

                // Adds all eight rows at once so rows 0 to 7 can be addressed by index.
                dgvTotal.Rows.Add(rows);
                for (int x = 0; x < rows; x++)
                {
                    if (x == 1)
                    {
                        // The per-day line is computed but its row is hidden in the footer.
                        dgvTotal.Rows[x].Visible = false;
                    }

                    dgvTotal.Rows[x].Cells[0].Value = "Ʃ";
                    // Shows the 1-based line number, matching the source's line-number column.
                    dgvTotal.Rows[x].Cells[1].Value = x + 1;
                    dgvTotal.Rows[x].Cells[2].Value = nameList[x];

                    for (int i = 3; i < dgvSource.Rows.Band.Columns.Count; i++)
                    {
                        // The source's columns and the footer's columns share indices because
                        // PrepareTotalDataGridView added the footer columns in source order.
                        dgvTotal.Rows[x].Cells[i].Value = totalValues[x, i];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message, Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Populate total DataGridView grid for group list.
        /// </summary>
        /// <param name="dgvSource">The source data gridview.</param>
        /// <param name="dgvTotal">The total data gridview.</param>
        public static void PopulateTotalDataGridViewForGroupList(UltraGrid dgvSource, DataGridView dgvTotal)
        {
            // Failures are reported in a message box, as in the other Populate methods.
            try
            {
                PrepareTotalDataGridView(dgvSource, dgvTotal);

                int blockedRoomCount = 0;
                int reservedRoomCount = 0;
                foreach (UltraGridRow oRow in dgvSource.Rows.GetAllNonGroupByRows())
                {
                    // Only source columns 11 and 12 are totalled; all other footer cells stay
                    // empty.
                    blockedRoomCount += Convert.ToInt32(oRow.Cells[11].Value);
                    reservedRoomCount += Convert.ToInt32(oRow.Cells[12].Value);
                }

                // The group list footer has a single row, so row 0 is the only target.
                dgvTotal.Rows.Add();
                dgvTotal.Rows[0].Cells[0].Value = "Ʃ";
                dgvTotal.Rows[0].Cells[11].Value = blockedRoomCount;
                dgvTotal.Rows[0].Cells[12].Value = reservedRoomCount;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message, Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Populate total DataGridView grid for statistics.
        /// </summary>
        /// <param name="dgvSource">The source data gridview.</param>
        /// <param name="dgvTotal">The total data gridview</param>
        /// <param name="incrIndexColumn">The index of the summation column for given index value</param>
        public static void PopulateTotalDataGridViewForStatistics(UltraGrid dgvSource, DataGridView dgvTotal, int incrIndexColumn)
        {
            try
            {
                PrepareTotalDataGridView(dgvSource, dgvTotal);

                int reservationCount = 0;
                int nightCount = 0;
                int clientCount = 0;
                decimal totalRoomFees = 0.00m;
                decimal totalPackageFees = 0.00m;
                decimal totalALaCarteFees = 0.00m;
                decimal totalOtherFees = 0.00m;
                decimal totalRevenuePercentage = 0.00m;
                decimal averagePerReservation = 0.00m;
                decimal averagePerNight = 0.00m;
                decimal averagePerClient = 0.00m;
                foreach (UltraGridRow oRow in dgvSource.Rows.GetAllNonGroupByRows())
                {
                    // incrIndexColumn shifts the whole block of eleven columns. For example, an
                    // offset of 2 reads the reservation count from cell 3 and writes the averages
                    // to cells 11 to 13.
                    reservationCount += Convert.ToInt32(oRow.Cells[1 + incrIndexColumn].Value);
                    nightCount += Convert.ToInt32(oRow.Cells[2 + incrIndexColumn].Value);
                    clientCount += Convert.ToInt32(oRow.Cells[3 + incrIndexColumn].Value);
                    totalRoomFees += Convert.ToDecimal(oRow.Cells[4 + incrIndexColumn].Value);
                    // The fee and % Revenu columns are summed as they are, row by row, with
                    // nothing weighted or divided.
                    totalPackageFees += Convert.ToDecimal(oRow.Cells[5 + incrIndexColumn].Value);
                    totalALaCarteFees += Convert.ToDecimal(oRow.Cells[6 + incrIndexColumn].Value);
                    totalOtherFees += Convert.ToDecimal(oRow.Cells[7 + incrIndexColumn].Value);
                    totalRevenuePercentage += Convert.ToDecimal(oRow.Cells[8 + incrIndexColumn].Value);
                }

                // A sum of zero leaves the average at 0 instead of dividing by zero.
                if (reservationCount > 0)
                {
                    // These three are the room fees divided by the summed counts, not sums of the
                    // rows. A zero count leaves the value at 0.
                    averagePerReservation = totalRoomFees / reservationCount;
                }

                if (nightCount > 0)
                {
                    averagePerNight = totalRoomFees / nightCount;
                }

                if (clientCount > 0)
                {
                    averagePerClient = totalRoomFees / clientCount;
                }

                dgvTotal.Rows.Add();
                dgvTotal.Rows[0].Cells[0].Value = "Ʃ";
                // Each value goes back into the same offset column it was read from; the averages
                // take the three columns after the percentage.
                dgvTotal.Rows[0].Cells[1 + incrIndexColumn].Value = reservationCount;
                dgvTotal.Rows[0].Cells[2 + incrIndexColumn].Value = nightCount;
                dgvTotal.Rows[0].Cells[3 + incrIndexColumn].Value = clientCount;
                dgvTotal.Rows[0].Cells[4 + incrIndexColumn].Value = totalRoomFees;
                dgvTotal.Rows[0].Cells[5 + incrIndexColumn].Value = totalPackageFees;
                dgvTotal.Rows[0].Cells[6 + incrIndexColumn].Value = totalALaCarteFees;
                dgvTotal.Rows[0].Cells[7 + incrIndexColumn].Value = totalOtherFees;
                dgvTotal.Rows[0].Cells[8 + incrIndexColumn].Value = totalRevenuePercentage;
                dgvTotal.Rows[0].Cells[9 + incrIndexColumn].Value = averagePerReservation;
                dgvTotal.Rows[0].Cells[10 + incrIndexColumn].Value = averagePerNight;
                dgvTotal.Rows[0].Cells[11 + incrIndexColumn].Value = averagePerClient;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message, Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prepare total DataGridView grid.
        /// <remarks> Synchronize DataGridView formatting with UltraGrid </remarks>
        /// </summary>
        /// <param name="dgvSource">The source data gridview.</param>
        /// <param name="dgvTotal">The total data gridview.</param>
        private static void PrepareTotalDataGridView(UltraGrid dgvSource, DataGridView dgvTotal)
        {
            try
            {
                // Clearing both collections lets each populate call rebuild the footer from
                // scratch, even after the grid's columns change.
                dgvTotal.Columns.Clear();
                dgvTotal.Rows.Clear();

                // Columns are added in band-0 order, so footer column x always lines up with grid
                // column x.
                for (int x = 0; x < dgvSource.DisplayLayout.Bands[0].Columns.Count; x++)
                {
                    if (dgvSource.DisplayLayout.Bands[0].Columns[x].IsGroupByColumn)
                    {
                        // A group-by column becomes a narrow, 17-pixel visible placeholder with no
                        // copied formatting.
                        dgvTotal.Columns.Add("ColumnName", "Header");
                        dgvTotal.Columns[x].Width = 17;
                        dgvTotal.Columns[x].Visible = true;
                    }
                    else
                    {
                        dgvTotal.Columns.Add("ColumnName", "Header");

                        // Maps the grid's horizontal alignment to the matching middle alignment;
                        // any other HAlign value leaves the alignment NotSet.
                        switch (dgvSource.DisplayLayout.Bands[0].Columns[x].CellAppearance.TextHAlign)
                        {
                            case Infragistics.Win.HAlign.Center:
                                dgvTotal.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;

                            case Infragistics.Win.HAlign.Left:
                                dgvTotal.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;

                            case Infragistics.Win.HAlign.Right:
                                dgvTotal.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;

                            default:
                                dgvTotal.Columns[x].DefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
                                break;
                        }

                        // Copying the format string makes footer numbers display the same way as
                        // the grid's cells.
                        dgvTotal.Columns[x].DefaultCellStyle.Format = dgvSource.DisplayLayout.Bands[0].Columns[x].Format;
                        // Hidden grid columns are hidden in the footer too, which keeps the
                        // visible columns aligned.
                        dgvTotal.Columns[x].Visible = !dgvSource.DisplayLayout.Bands[0].Columns[x].Hidden;
                        dgvTotal.Columns[x].Width = dgvSource.DisplayLayout.Bands[0].Columns[x].Width;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Traduction.Get("Impossible de copier de l'information vers la bande totaux") + Environment.NewLine + ex.Message, Traduction.Get("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recalculates the sum of non-group by rows for given column of source UltraGrid and updates footer DataGridView in the same column.
        /// </summary>
        /// <param name="dataGridViewTotal">The DataGridView instance to be updated .</param>
        /// <param name="dataGridView">The source UltraGrid instance containing value to calculate.</param>
        /// <param name="gridDataSource">The UltraGrid data source.</param>
        /// <param name="columnIndex">Column index (has to be the same for both source and destination).</param>
        public static void RecalculateFilterTotal(DataGridView dataGridViewTotal, UltraGrid dataGridView, UltraDataSource gridDataSource, int columnIndex)
        {
            // The column type comes from the data source's band, not from the grid's layout.
            Type colType = gridDataSource.Band.Columns[columnIndex].DataType;

            // The sum starts at that type's default value, 0 for numeric types. A type without a
            // parameterless constructor, such as string, makes this throw, and nothing in this
            // method catches it.
            dynamic resultValue = Activator.CreateInstance(colType);

            foreach (UltraGridRow filteredInRow in dataGridView.Rows.GetFilteredInNonGroupByRows())
            {
                // Rows are skipped if they are filtered out or hidden, so the footer matches what
                // the user can see.
                if (!filteredInRow.IsFilteredOut && !filteredInRow.Hidden)
                {
                    dynamic someValue = Activator.CreateInstance(colType);
                    someValue = filteredInRow.Cells[columnIndex].Value;
                    // The dynamic addition is resolved at run time from the cell's actual value
                    // type.
                    resultValue += someValue;
                }
            }

            // Requires the footer to already have row 0 and this column, as the Populate methods
            // create.
            dataGridViewTotal.Rows[0].Cells[columnIndex].Value = resultValue;
        }

        /// <summary>
        /// Remove Extra X item promotion description
        /// </summary>
        /// <param name="inDescription">The in description.</param>
        /// <returns>System.String.</returns>
        public static string RemoveXItemTerm(string inDescription)
        {
            // Only the first '(' counts; any later text, including other parentheses, is dropped
            // with it.
            int idxOpenParenthesis = inDescription.IndexOf('(');

            if (idxOpenParenthesis != -1)
            {
                // The cut ends one character before '(' to drop the separator before it. For
                // example, "Forfait (2X)" becomes "Forfait". A '(' at index 0 gives an empty
                // string.
                inDescription = inDescription.Substring(0, Math.Max(0, idxOpenParenthesis - 1));
            }

            // Text without a parenthesis is returned unchanged.
            return (inDescription);
        }
    }
}
