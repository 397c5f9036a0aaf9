using System;
using System.Collections.Generic;
using miraVo.DataStructure;

namespace miraVo
{
    /// <summary>
    /// Les choix de l'écran principal pour un rapport : ordre, détail ou sommaire, date des revenus, unités choisies
    /// (selectedRooms), toutes les unités chargées qui ont un facteur dans les dates (allRooms) et les dates.
    /// </summary>
    public class ReportParameter
    {
        public Constant.ReportType reportType;
        public Constant.ReportPresentation reportPresentation;
        public Constant.ReportDate reportDate;
        public List<RoomData> selectedRooms;
        public List<RoomData> allRooms;
        public DateTime startDate;
        public DateTime endDate;

        public ReportParameter(Constant.ReportType reportType, Constant.ReportPresentation reportPresentation, Constant.ReportDate reportDate,
            List<RoomData> selectedRooms, List<RoomData> allRooms, DateTime startDate, DateTime endDate)
        {
            this.reportType = reportType;
            this.reportPresentation = reportPresentation;
            this.reportDate = reportDate;
            this.selectedRooms = selectedRooms;
            this.allRooms = allRooms;
            this.startDate = startDate.Date;
            this.endDate = endDate.Date;
        }
    }
}
