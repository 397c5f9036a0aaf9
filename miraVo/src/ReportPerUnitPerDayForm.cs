using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using miraVo.DataStructure;
using miraVo.SQL;

namespace miraVo
{
    /// <summary>
    /// Le rapport de copropriété : pour chaque jour, le revenu des unités de la répartition en vigueur, moins les
    /// retenues, partagé entre les unités applicables selon leur facteur d'équivalence. Shown per unit then day, or
    /// per day then unit, in detail (one line a unit a day) or in summary (one line a unit, or a day).
    /// </summary>
    public partial class ReportPerUnitPerDayForm : Form
    {
        #region Variable

        private ReportParameter reportParameter;
        private ConfigurationData configurationData;
        private DatesEquivalenceFactorData datesEquivalenceFactor = new DatesEquivalenceFactorData();
        private List<DiscountChargeData> charges = new List<DiscountChargeData>();
        private Dictionary<string, RoomOwnerData> owners = new Dictionary<string, RoomOwnerData>();

        #endregion

        public ReportPerUnitPerDayForm(ReportParameter reportParameter)
        {
            InitializeComponent();
            // Double buffering reduces flicker when the stretched background image repaints.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.reportParameter = reportParameter;
            loadTraduction(Constant.language);
        }

        #region Events

        private void ReportPerUnitPerDayForm_Shown(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void buttonCloseForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Calcul

        /// <summary>
        /// Computes every day of the period, from the start date to the end date included.
        /// </summary>
        internal List<ReportDayData> ComputeReport()
        {
            List<ReportDayData> days = new List<ReportDayData>();
            SQLEquivalenceFactor sqlEquivalenceFactor = new SQLEquivalenceFactor();
            int dayCount = (reportParameter.endDate - reportParameter.startDate).Days + 1;

            configurationData = new SQLConfiguration().GetConfiguration();
            charges = new SQLDiscountCharge().GetChargesBetweenDates(reportParameter.startDate, reportParameter.endDate);

            // The factors of each day first: the travel agent commissions read them for every date.
            for (DateTime date = reportParameter.startDate; date <= reportParameter.endDate; date = date.AddDays(1))
                datesEquivalenceFactor.Add(date, sqlEquivalenceFactor.GetFactors(sqlEquivalenceFactor.GetPoolRecordNo(date)));

            for (DateTime date = reportParameter.startDate; date <= reportParameter.endDate; date = date.AddDays(1))
            {
                days.Add(ComputeDay(date));
                ShowProgress(days.Count * 100 / dayCount);
            }
            return days;
        }

        /// <summary>
        /// One day of the repartition in force:
        /// - a unit is left out of the sharing when its owner stays in it, when it is unavailable or out of service,
        ///   or when it is occupied with no revenue, each as the configuration excludes it;
        /// - Total revenus is the revenue (before taxes) of the units that share;
        /// - the travel agent commissions are held from it, then the management rate and the expense charges of the
        ///   deduction grid in force are taken on what remains: a "%" charge on that amount, a "$" charge once for
        ///   each unit that shares;
        /// - the net revenue goes to the units that share, each by its factor over the total of their factors.
        /// </summary>
        internal ReportDayData ComputeDay(DateTime date)
        {
            ReportDayData day = new ReportDayData(date);
            List<EquivalenceFactorData> factors = datesEquivalenceFactor.GetFactors(date);
            if (factors.Count == 0) return day;

            List<RoomData> rooms = new List<RoomData>();
            foreach (EquivalenceFactorData factor in factors) rooms.Add(new RoomData(factor.unitCode.Trim()));

            List<PastRevenueData> revenues = new SQLPastRevenue().GetPastRevenue(configurationData, rooms, date, reportParameter.reportDate);
            List<AvailabilityData> availabilities = new SQLAvailability().GetAvailability(rooms, date, configurationData);
            List<RoomData> ownerRooms = configurationData.resaOwnerOccupied ? new SQLRoomOwner().IsRoomOwner(date) : new List<RoomData>();
            List<RoomData> excludedRooms = new SQLValidation().GetReservationTypeExcludedRooms(configurationData, date);

            float applicableFactors = 0;
            int applicableUnits = 0;
            foreach (EquivalenceFactorData factor in factors)
            {
                ReportUnitDayData unit = new ReportUnitDayData(factor.unitCode.Trim(), factor.factor);
                foreach (PastRevenueData revenue in revenues)
                    if (revenue.roomNumber.Trim() == unit.roomNumber) unit.revenue += revenue.amount;
                foreach (AvailabilityData availability in availabilities)
                    if (availability.roomNumber.Trim() == unit.roomNumber) unit.occupied = availability.occupied > 0;

                if (IsRoomIn(ownerRooms, unit.roomNumber)) unit.exclusion = "Occupé par le propriétaire";
                else if (IsRoomIn(excludedRooms, unit.roomNumber)) unit.exclusion = "Non disponible ou hors service";
                else if (configurationData.resaZeroRevenue && unit.occupied && unit.revenue == 0) unit.exclusion = "Revenue de chambre à zéro";

                if (unit.IsApplicable())
                {
                    day.revenue += unit.revenue;
                    applicableFactors += unit.factor;
                    applicableUnits++;
                }
                day.units.Add(unit);
            }

            if (configurationData.holdTravelAgentCommission)
                day.commission = new SQLTravelAgent().GetTravelAgentCommission(date, reportParameter.startDate, reportParameter.endDate, datesEquivalenceFactor);
            float basis = day.revenue - day.commission;

            day.managementRate = new SQLDiscountCharge().GetPoolManagementRate(date);
            day.management = basis * day.managementRate / 100;

            if (configurationData.holdExpenseType)
            {
                foreach (DiscountChargeData charge in charges)
                {
                    // A charge belongs to the grid in force from its start date up to the next grid's start date.
                    if (date < charge.startDate || (charge.endDate != DateTime.MinValue && date >= charge.endDate)) continue;
                    if (charge.chargeType.Trim() == "%") day.expense += basis * charge.amount / 100;
                    else day.expense += charge.amount * applicableUnits;
                }
            }

            day.netRevenue = basis - day.management - day.expense;

            foreach (ReportUnitDayData unit in day.units)
                if (unit.IsApplicable() && applicableFactors > 0) unit.ownerDue = day.netRevenue * unit.factor / applicableFactors;

            return day;
        }

        private static bool IsRoomIn(List<RoomData> rooms, string roomNumber)
        {
            foreach (RoomData room in rooms)
                if (room.roomNumber.Trim() == roomNumber.Trim()) return true;
            return false;
        }

        #endregion

        #region Affichage

        /// <summary> Computes the period and fills the list in the order and presentation asked. </summary>
        internal void ShowReport()
        {
            Cursor = Cursors.WaitCursor;
            listViewReport.Items.Clear();
            List<ReportDayData> days = ComputeReport();

            if (reportParameter.reportType == Constant.ReportType.perUnitPerDay)
                ShowPerUnitPerDay(days);
            else
                ShowPerDayPerUnit(days);

            labelProgress.Text = Traduction.get("Terminé 100%");
            Cursor = Cursors.Default;
        }

        private void ShowPerUnitPerDay(List<ReportDayData> days)
        {
            float total = 0;
            foreach (RoomData room in reportParameter.selectedRooms)
            {
                float unitTotal = 0;
                float revenue = 0, commission = 0, management = 0, expense = 0, netRevenue = 0;
                int occupiedDays = 0, applicableDays = 0;
                foreach (ReportDayData day in days)
                {
                    ReportUnitDayData unit = day.GetUnit(room.roomNumber);
                    if (reportParameter.reportPresentation == Constant.ReportPresentation.detail)
                        AddUnitDayLine(room.roomNumber, day, unit);
                    if (unit == null) continue;
                    unitTotal += unit.ownerDue;
                    if (unit.occupied) occupiedDays++;
                    if (!unit.IsApplicable()) continue;
                    applicableDays++;
                    revenue += day.revenue; commission += day.commission; management += day.management; expense += day.expense; netRevenue += day.netRevenue;
                }

                if (reportParameter.reportPresentation == Constant.ReportPresentation.detail)
                    AddLine(Traduction.get("Total"), GetOwnerName(room.roomNumber), "", "", "", "", "", "", "", "", "", Amount(unitTotal));
                else
                    AddLine(room.roomNumber.Trim(), GetOwnerName(room.roomNumber), "", occupiedDays.ToString(), applicableDays.ToString(),
                        Amount(revenue), Amount(commission), Amount(management), Amount(expense), Amount(netRevenue), "", Amount(unitTotal));
                total += unitTotal;
            }
            AddLine(Traduction.get("Total"), "", "", "", "", "", "", "", "", "", "", Amount(total));
        }

        private void ShowPerDayPerUnit(List<ReportDayData> days)
        {
            float total = 0;
            foreach (ReportDayData day in days)
            {
                float dayTotal = 0, factors = 0;
                int occupiedUnits = 0, applicableUnits = 0;
                foreach (RoomData room in reportParameter.selectedRooms)
                {
                    ReportUnitDayData unit = day.GetUnit(room.roomNumber);
                    if (reportParameter.reportPresentation == Constant.ReportPresentation.detail)
                        AddUnitDayLine(room.roomNumber, day, unit);
                    if (unit == null) continue;
                    dayTotal += unit.ownerDue;
                    if (unit.occupied) occupiedUnits++;
                    if (!unit.IsApplicable()) continue;
                    applicableUnits++;
                    factors += unit.factor;
                }

                if (reportParameter.reportPresentation == Constant.ReportPresentation.detail)
                    AddLine(Traduction.get("Total"), "", day.date.ToShortDateString(), "", "", "", "", "", "", "", "", Amount(dayTotal));
                else
                    AddLine("", "", day.date.ToShortDateString(), occupiedUnits.ToString(), applicableUnits.ToString(),
                        Amount(day.revenue), Amount(day.commission), Amount(day.management), Amount(day.expense), Amount(day.netRevenue), Factor(factors), Amount(dayTotal));
                total += dayTotal;
            }
            AddLine(Traduction.get("Total"), "", "", "", "", "", "", "", "", "", "", Amount(total));
        }

        /// <summary> One unit on one day: the day's figures, or "out of the repartition" when the unit has no factor that day. </summary>
        private void AddUnitDayLine(string roomNumber, ReportDayData day, ReportUnitDayData unit)
        {
            if (unit == null)
            {
                AddLine(roomNumber.Trim(), GetOwnerName(roomNumber), day.date.ToShortDateString(), "", Traduction.get("Hors du facteur d'équivalence"),
                    "", "", "", "", "", "", Amount(0));
                return;
            }
            AddLine(roomNumber.Trim(), GetOwnerName(roomNumber), day.date.ToShortDateString(),
                Traduction.get(unit.occupied ? "Occupé" : "Disponible"),
                Traduction.get(unit.IsApplicable() ? "Oui" : unit.exclusion),
                Amount(day.revenue), Amount(day.commission), Amount(day.management), Amount(day.expense), Amount(day.netRevenue),
                Factor(unit.factor), Amount(unit.ownerDue));
        }

        private void AddLine(params string[] columns)
        {
            ListViewItem item = new ListViewItem(columns[0]);
            for (int i = 1; i < columns.Length; i++) item.SubItems.Add(columns[i]);
            listViewReport.Items.Add(item);
        }

        private static string Amount(float amount)
        {
            return String.Format("{0:0.00}", amount);
        }

        private static string Factor(float factor)
        {
            return string.Format("{0:0.####}", factor) + "%";
        }

        private string GetOwnerName(string roomNumber)
        {
            RoomOwnerData owner;
            if (!owners.TryGetValue(roomNumber.Trim(), out owner))
            {
                owner = new SQLRoomOwner().GetRoomOwner(roomNumber.Trim());
                owners.Add(roomNumber.Trim(), owner);
            }
            return (owner.firstName.Trim() + " " + owner.lastName.Trim()).Trim();
        }

        private void ShowProgress(int percent)
        {
            progressBarReport.Value = Math.Min(percent, 100);
            labelProgress.Text = Traduction.get("Progression ") + percent.ToString(CultureInfo.CurrentCulture) + "%";
            progressBarReport.Refresh();
            labelProgress.Refresh();
        }

        #endregion

        #region Language

        /// <summary>
        /// The title names the order and the presentation; the column headers are looked up by their text.
        /// </summary>
        private void loadTraduction(string language)
        {
            Traduction.setLanguage(language);

            string title;
            if (reportParameter.reportType == Constant.ReportType.perUnitPerDay)
                title = reportParameter.reportPresentation == Constant.ReportPresentation.detail ? "Rapport par unité par jour" : "Rapport par unité";
            else
                title = reportParameter.reportPresentation == Constant.ReportPresentation.detail ? "Rapport par jour par unité" : "Rapport par jour";
            this.Text = Traduction.get(title);
            labelReportTitle.Text = Traduction.get(title);

            string firstRoom = reportParameter.selectedRooms.Count > 0 ? reportParameter.selectedRooms[0].roomNumber.Trim() : "";
            string lastRoom = reportParameter.selectedRooms.Count > 0 ? reportParameter.selectedRooms[reportParameter.selectedRooms.Count - 1].roomNumber.Trim() : "";
            labelUnits.Text = Traduction.get("De l'unité") + " " + firstRoom + "   " + Traduction.get("À l'unité") + " " + lastRoom;
            labelDates.Text = Traduction.get("Date de début") + " " + reportParameter.startDate.ToLongDateString() + "   " +
                Traduction.get("Date de fin") + " " + reportParameter.endDate.ToLongDateString() + "   (" +
                Traduction.get(reportParameter.reportDate == Constant.ReportDate.accounting ? "date de comptabilité" : "date de statistique") + ")";

            string word = Traduction.get(buttonCloseForm.Name);
            if (word.Length > 0) buttonCloseForm.Text = word;

            foreach (ColumnHeader column in listViewReport.Columns)
            {
                word = Traduction.get(column.Text);
                if (word.Length > 0) column.Text = word;
            }
        }

        #endregion
    }
}
