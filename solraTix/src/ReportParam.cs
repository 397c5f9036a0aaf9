using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace solraTix
{
    /// <summary>
    /// ReportParam est obligatoire pour construire et envoyer un document.
    /// Le nom, la langue du modèle et de l'interface, ainsi que le titre doivent être initialisés
    /// </summary>
    public class ReportParam
    {
        /// <summary>
        /// ReportType permet de déterminer :
        /// Le nom du modèle;
        /// Le titre du document
        /// Plusieurs constructeurs sont proposés pour initialiser une source de données
        /// </summary>
        public Report.ReportType ReportType { get; set; }
        /// <summary>
        /// Le nom du fichier est déterminé par le numéro du type du rapport
        /// </summary>
        public string Filename { get; set; }

        public string FilePath { get; set; }
        
        public string ExportPath;
        /// <summary>
        /// Langue pour localiser l'interface du designer de rapports
        /// </summary>
        public string DesignerLanguage { get; set; }
        /// <summary>
        /// Langue pour localiser le document
        /// </summary>
        public string ReportLanguage { get; set; }
        /// <summary>
        /// Titre de l'en-tête
        /// </summary>
        public string Title {get;set;}
        /// <summary>
        /// Source de données du rapport avec au moins une table
        /// </summary>
        public DataSet DataSet { get; set; }

        public List<string> Email { get; set; }
        /// <summary>
        /// Colonnes visibles
        /// </summary>
        public List<bool> ColumnsVisible { get; set; }
        /// <summary>
        /// Open file after export
        /// </summary>
        public bool AutoOpenFile { get; set; } = false;
        /// <summary>
        /// Indique si le document doit être transmis aussi par email
        /// </summary>
        public bool SendByEmail { get; set; } = false;

        public bool SilentMode = true;
        public bool ReceiveAcknowledgement = false;

        /// <summary>
        /// Indique si les erreurs doivent être récupérées dans le code appelant ou affichées par MessageBox
        /// </summary>
        public bool WillThrowExceptions { get; set; }

        public Dictionary<string, object> Variables { get; set; }

        public ReportParam() { }

        /// <summary>
        /// Report constructor with a dataset as source
        /// </summary>
        /// <param name="reportType">To retrieve title and filename</param>
        /// <param name="reportLanguage">Target language</param>
        /// <param name="designerLanguage">Report designer language</param>
        /// <param name="dataSet">Dataset of the report</param>
        /// <param name="columnsVisible">Visible columns</param>
        /// <param name="willThrowExceptions">Define the error handling</param>
        /// <param name="exportPath">Export directory</param>
        /// <param name="autoOpenFile">If true, go to export directory after exporting files</param>
        /// <param name="sendByEmail">If true, activate send by email attribute</param>
        /// <param name="email">Given email addresses</param>
        public ReportParam(Report.ReportType reportType, string designerLanguage, string reportLanguage, 
                            DataSet dataSet, List<bool> columnsVisible = null, 
                            Dictionary<string, object> variables = null, bool willThrowExceptions = false, 
                            string exportPath = "", bool autoOpenFile = false, bool sendByEmail = false, List<string> email = null)
        {
            // SetCommonParam must run first because it replaces ColumnsVisible with a new empty
            // list, which would wipe any visibility set before it.
            SetCommonParam(reportType, designerLanguage, reportLanguage, 
                            variables, willThrowExceptions, exportPath, autoOpenFile, sendByEmail, email);

            DataSet = dataSet;
            // When a list is passed, it is kept by reference, so the padding below also adds
            // entries to the caller's list.
            if (columnsVisible != null)
                ColumnsVisible = columnsVisible;

            // Pads visibility so there is one entry per column of the first table, with extra
            // columns shown. For example, 2 flags for a 5-column table become true for the last 3.
            // A longer list is left as it is. The first table must exist.
            if (ColumnsVisible.Count < dataSet.Tables[0].Columns.Count)
            {
                for (int i = ColumnsVisible.Count; i < dataSet.Tables[0].Columns.Count; i++)
                    ColumnsVisible.Add( true );
            }
        }

        /// <summary>
        /// Report creation with a datagridview as base
        /// </summary>
        /// <param name="reportType">To retrieve titles and filename</param>
        /// <param name="reportLanguage">Target language</param>
        /// <param name="designerLanguage">Report designer language</param>
        /// <param name="grid">Grid holding the data</param>
        /// <param name="variables">Dictionnary of variables that can be accessed in the report</param>
        /// <param name="willThrowExceptions">Define the error handling</param>
        /// <param name="exportPath">Define the export directory</param>
        /// <param name="autoOpenFile">True for opening directory after exported reports</param>
        /// <param name="sendByEmail">True for sending by e-mail</param>
        /// <param name="email">Given email addresses</param>
        public ReportParam(Report.ReportType reportType, string designerLanguage, string reportLanguage, 
            DataGridView grid, Dictionary<string, object> variables = null, bool willThrowExceptions = false, 
            string exportPath = "", bool autoOpenFile = false, bool sendByEmail = false, List<string> email = null)
        {
            SetCommonParam(reportType, designerLanguage, reportLanguage, variables, 
                            willThrowExceptions, exportPath, autoOpenFile, sendByEmail, email);
            // Visibility is read after the data set is built, in the same column order, so flag i
            // matches data column i.
            DataSet = BuildDataSetFromDataGridView(reportType, grid );

            // Get column visibility from the grid
            foreach (DataGridViewColumn column in grid.Columns)
                ColumnsVisible.Add(column.Visible);

        }

        public ReportParam(Report.ReportType reportType, string designerLanguage, string reportLanguage, 
            Infragistics.Win.UltraWinGrid.UltraGrid grid, Dictionary<string, object> variables = null, bool willThrowExceptions = false,
            string exportPath = "", bool autoOpenFile = false, bool sendByEmail = false, List<string> email = null)
        {
            SetCommonParam(reportType, designerLanguage, reportLanguage, 
                variables, willThrowExceptions, exportPath, autoOpenFile, sendByEmail, email);
            DataSet = BuildDataSetFromUltraGrid(reportType, grid);
            
            // Visibility is filled only when the grid is bound to an UltraDataSource. Otherwise
            // ColumnsVisible stays empty.
            Infragistics.Win.UltraWinDataSource.UltraDataSource uds = grid.DataSource as Infragistics.Win.UltraWinDataSource.UltraDataSource;
            if (uds != null)
            {
                // A column counts as visible when it is shown or used for grouping, so grouped
                // columns still reach the report.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
                    ColumnsVisible.Add(!column.Hidden || column.IsGroupByColumn);
            }
        }


        /// <summary>
        /// Sets everything the constructors share. Callers then fill DataSet and add to the fresh
        /// ColumnsVisible list.
        /// </summary>
        private void SetCommonParam(Report.ReportType reportType, string designerLanguage, string reportLanguage,
                                Dictionary<string, object> variables, bool willThrowExceptions, string exportPath,  
                                    bool autoOpenFile, bool sendByEmail, List<string> email)
        {
            ReportType = reportType;

            DesignerLanguage = designerLanguage;
            ReportLanguage = reportLanguage;
            Title = GetReportTitle(ReportType);
            // The type number is padded to at least three digits, so type 7 gives "LT007" and type
            // 1234 gives "LT1234". PadLeft never truncates.
            Filename = "LT" + ((int)reportType).ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(3, '0');
            // The template folder is built as a common application data path, then the vendor
            // folder, the serial number, the cleaned DSN and Report\Standard.
            FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Northwind Labs\\Belsatra\\" +
                Convert.ToString(Sql.GetSerialNumber(), System.Globalization.CultureInfo.InvariantCulture) + "\\" +
                Sql.Dsn.Replace('/', '_').Replace('?', '_').Replace('^', '_').Replace('<', '_').Replace('>', '_').
                                                          Replace('\\', '_').Replace(':', '_').Replace('*', '_').Replace('|', '_').
                                                          Replace('"', '_').Replace('.', '_').Replace(' ', '_') +
                "\\Report\\Standard\\");

            WillThrowExceptions = willThrowExceptions;
            ExportPath = exportPath;
            AutoOpenFile = autoOpenFile;
            SendByEmail = sendByEmail;
            Email = email;

            Variables = variables;
            // This always starts a new empty list, even when the caller passed visibility flags.
            // The dataset constructor restores them afterwards.
            ColumnsVisible = new List<bool>();
        }


        /// <summary>
        /// Get the title from the report type
        /// </summary>
        /// <param name="reportType">Report type</param>
        /// <returns>The title of the report</returns>
        private static string GetReportTitle(Report.ReportType reportType)
        {
            // The enum member name serves as both the title and the data table name.
            return reportType.ToString();
        }



        /// <summary>
        /// Build a dataset from the gridview
        /// </summary>
        /// <returns></returns>
        private DataSet BuildDataSetFromDataGridView(Report.ReportType reportType, DataGridView grid)
        {

            DataSet ds = null;
            try
            {
                string title = GetReportTitle(reportType);
                ds = new DataSet();
                // The table is named after the title and then looked up by that name. Two reports
                // with the same type therefore get the same table name.
                ds.Tables.Add(new DataTable(title));
                // Build columns
                foreach (DataGridViewColumn column in grid.Columns)
                    ds.Tables[title].Columns.Add( column.HeaderText.Replace('.', '_'), column.ValueType != null ? column.ValueType : typeof(string));
                   
                // Fill values
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Hidden rows are left out, so the report shows only what the user can see.
                    if (row.Visible)
                    {
                        object[] values = new object[grid.Columns.Count];
                        for (int i = 0; i < grid.Columns.Count; ++i)
                            values[i] = row.Cells[i].Value;
                        ds.Tables[title].Rows.Add( values );
                    }
                }
            }
            catch (Exception ex)
            {
                // When the error is shown rather than thrown, the partly filled data set is still
                // returned.
                ShowErrorMessage(ex);
            }

            return ds;
        }



        private DataSet BuildDataSetFromUltraGrid(Report.ReportType reportType, Infragistics.Win.UltraWinGrid.UltraGrid grid)
        {

            DataSet ds = null;
            try
            {
                string title = GetReportTitle(reportType);
                Infragistics.Win.UltraWinDataSource.UltraDataSource uds = grid.DataSource as Infragistics.Win.UltraWinDataSource.UltraDataSource;

                ds = new DataSet();
                ds.Tables.Add(new DataTable(title));
                // Build columns
                foreach (Infragistics.Win.UltraWinDataSource.UltraDataColumn column in uds.Band.Columns)
                    ds.Tables[title].Columns.Add(Traduction.Get(column.Key, "fr").Replace('.', '_'), column.DataType);

                // Fill values
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grid.Rows.GetFilteredInNonGroupByRows())
                {
                    // Rows that are still filtered out or hidden are skipped.
                    if (!row.IsFilteredOut && !row.Hidden)
                    {
                        object[] values = new object[uds.Band.Columns.Count];
                        for (int i = 0; i < uds.Band.Columns.Count; ++i)
                            values[i] = row.Cells[i].Value;
                        ds.Tables[title].Rows.Add(values);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }

            return ds;
        }


        public void ShowErrorMessage(Exception ex)
        {
            if (ex != null)
            {
                // WillThrowExceptions decides whether the caller or a MessageBox handles the
                // error. With a null exception nothing happens.
                if (!WillThrowExceptions)
                    MessageBox.Show(ex.ToString(), Traduction.Get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    throw ex;

            }
        }

    }
}
