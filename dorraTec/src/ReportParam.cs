/*
 * Holds the settings for one report run: type, languages, file name, e-mail fields, export path,
 * variables and data. Both constructors share SetCommonParam and differ only in the data source.
 * One takes a list of data sets as given; the other copies each DataGridView into a new data set.
 * WillThrowExceptions decides whether ShowErrorMessage rethrows errors or shows them in a message
 * box.
 */
using System.Collections.Generic;
using Traitement;
using System.Windows.Forms;
using System.IO;
using System;
using System.Data;
using Microsoft.ExceptionMessageBox;
using System.Globalization;
using combit.ListLabel22;

namespace dorraTec {
   public class ReportParam {

      #region properties

      public Report.ReportType ReportType { get; set; }
      public string DesignerLanguage { get; set; }
      public string ReportLanguage { get; set; }
      public string FilePath { get; set; }
      public string Filename { get; set; }
      public string EmailTo { get; set; }
      public string EmailFilename { get; set; }
      public string EmailSubject { get; set; }
      public string EmailBody { get; set; }
      public List<DataSet> DataSet { get; set; }
      public bool WillThrowExceptions { get; set; }
      /// <summary>
      /// Public field rather than a property; an empty string when the caller gives no export path.
      /// </summary>
      public string ExportPath;
      /// <summary>
      /// Keyed by a name paired with an optional LlFieldType; null when not given.
      /// </summary>
      public Dictionary<KeyValuePair<string, LlFieldType?>, object> Variables { get; set; }
      
      #endregion

      #region constructors
      
      public ReportParam(Report.ReportType reportType, string filename, string designerLanguage, string reportLanguage, string emailTo, string emailFilename, string emailSubject, string emailBody, List<DataSet> dataSet, Dictionary<KeyValuePair<string, LlFieldType?>, object> variables = null, bool willThrowExceptions = false, string exportPath = "") {
         SetCommonParam(reportType, designerLanguage, reportLanguage, emailTo, emailFilename, emailSubject, emailBody, filename, variables, willThrowExceptions, exportPath);
         DataSet = dataSet;
      }

      /// <summary>
      /// Grid contents are copied into data sets during construction, so rows added to the grids
      /// afterwards do not reach the report.
      /// </summary>
      public ReportParam(Report.ReportType reportType, string filename, string designerLanguage, string reportLanguage, string emailTo, string emailFilename, string emailSubject, string emailBody, List<DataGridView> grid, Dictionary<KeyValuePair<string, LlFieldType?>, object> variables = null, bool willThrowExceptions = false, string exportPath = "") {
         SetCommonParam(reportType, designerLanguage, reportLanguage, emailTo, emailFilename, emailSubject, emailBody, filename, variables, willThrowExceptions, exportPath);
         DataSet = BuildDataSetFromDataGridView(reportType, grid);
      }

      #endregion constructors

      #region public methods

      /// <summary>
      /// Set all params except the datasets.
      /// </summary>
      void SetCommonParam(Report.ReportType reportType, string designerLanguage, string reportLanguage, string emailTo, string emailFilename, string emailSubject, string emailBody, string filename, Dictionary<KeyValuePair<string, LlFieldType?>, object> variables, bool willThrowExceptions, string exportPath) {

         ReportType = reportType;
         DesignerLanguage = designerLanguage;
         ReportLanguage = reportLanguage;
         EmailTo = emailTo;
         EmailFilename = emailFilename;
         EmailSubject = emailSubject;
         EmailBody = emailBody;
         // Report folder under the common application data folder, built from the configured
         // serial number and the DSN. Characters not allowed in paths, plus dots and spaces,
         // become underscores; for example, DSN "my db.x" gives "my_db_x".
         FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Allerel Software\\Belsatra\\" + System.Convert.ToString(Configuration.configuration.serialNumber, CultureInfo.InvariantCulture) + "\\" + MainWindow.dsn.Replace('/', '_').Replace('?', '_').Replace('^', '_').Replace('<', '_').Replace('>', '_').Replace('\\', '_').Replace(':', '_').Replace('*', '_').Replace('|', '_').Replace('"', '_').Replace('.', '_').Replace(' ', '_') + "\\Report\\Standard\\");
         // Only the bare name is kept; for example, "summary.txt" gives "summary".
         Filename = Path.GetFileNameWithoutExtension(filename);
         WillThrowExceptions = willThrowExceptions;
         ExportPath = exportPath;
         Variables = variables;
      }

      /// <summary>
      /// Builds one data set per grid, each holding one table named after the grid. Underscores in
      /// column names become dots ("Room_Rate" becomes "Room.Rate"), and columns with no value type
      /// are typed as string. Any error goes to ShowErrorMessage, and the data sets built so far
      /// are returned.
      /// </summary>
      List<DataSet> BuildDataSetFromDataGridView(Report.ReportType reportType, List<DataGridView> grid) {
         List<DataSet> dataSet = new List<DataSet>();
         try {
            for (int i = 0; i < grid.Count; i++) {
               string tableName = grid[i].Name;

            //-- Add a dataset and table
               dataSet.Add(new DataSet());
               dataSet[i].Tables.Add(new DataTable(tableName));

            //-- build columns
               foreach (DataGridViewColumn column in grid[i].Columns)
                  dataSet[i].Tables[tableName].Columns.Add(column.Name.Replace('_', '.'), column.ValueType != null ? column.ValueType : typeof(string));

            //-- Add the rows
               foreach (DataGridViewRow row in grid[i].Rows) {
                  // Cell values are copied by column index, so each row keeps the grid's column
                  // order.
                  object[] dataRow = new object[grid[i].Columns.Count];
                  for (int j = 0; j < grid[i].Columns.Count; j++)
                     dataRow[j] = row.Cells[j].Value;
                  dataSet[i].Tables[tableName].Rows.Add(dataRow);
               }
            }
         } catch(Exception er) {
            ShowErrorMessage(er);
         }
         return dataSet;
      }

      /// <summary>
      /// Affiche un message d'erreur
      /// </summary>
      public void ShowErrorMessage(Exception ex) {
         // A null exception is ignored. Otherwise its full text is shown in a message box, or it
         // is rethrown when WillThrowExceptions is set.
         if (ex != null) {
            if (!WillThrowExceptions)
               MessageBox.Show(ex.ToString(), Traduction.get("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
               throw ex;
         }
      }
      #endregion public methods
   }
}
