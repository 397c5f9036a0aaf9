/*
 * Runs the SQL update for a list of databases on a worker thread and shows its progress in this
 * dialog. The worker's five events are attached in the Load handler, and each handler marshals to
 * the UI thread with Invoke. Three show methods add per-database lines to the resume text, and
 * ShowProgress shows the live command. NotifyResult detaches the handlers and writes the final
 * summary. Load must run before Start, so that no event is raised before a handler is attached;
 * the calling form does this by calling Show before Start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ralroNor
{
    public partial class UpdateDatabase : Form
    {
        private delegate void NotifyCmdNumberDelegate();
        private delegate void NotifyDatabaseDelegate();
        private delegate void NotifyDatabaseVersionDelegate();
        private delegate void NotifyEndOfSessionDatabaseDelegate();
        private delegate void NotifyEndOfUpdateSQLDelegate();
        /// <summary>
        /// Set only when the worker thread cannot be started; when set, NotifyResult shows this
        /// text in place of the summary.
        /// </summary>
        private string updateSQLThreadError = string.Empty;
        /// <summary>
        /// Summary text built up one database at a time by ShowChangeDatabase, ShowDatabaseVersion
        /// and ShowEndOfSessionDatabase, then written out by NotifyResult.
        /// </summary>
        private string resume = string.Empty;
        private ralroNor updateSQL;
        private System.Threading.Thread updateSQLThread;
        /// <summary>
        /// Set by AskToStopThread after the user confirms; when not empty, NotifyResult shows it in
        /// the summary in place of the completion text.
        /// </summary>
        private string threadAbortMessage = string.Empty;

        public UpdateDatabase(List<global::ralroNor.Data.DSNStruct> databaseList)
        {
            InitializeComponent();
            updateSQL = new ralroNor(databaseList);
        }

        /// <summary>
        /// Returns once the thread is launched, so the caller's UI is not blocked during the
        /// update.
        /// </summary>
        public void Start()
        {
            try
            {
                updateSQLThread = new System.Threading.Thread(updateSQL.Start);
                updateSQLThread.Start();
            }
            catch (Exception e)
            {
                updateSQLThreadError = "The program can't launched the SQL's updates." + Environment.NewLine + e.Message;
            }
        }

        /// <summary>
        /// Asks for confirmation, defaulting to No, and returns true only if the worker was told to
        /// stop. If Abort throws, Interrupt is tried alone, and the outcome is kept in
        /// threadAbortMessage.
        /// </summary>
        private bool AskToStopThread()
        {
            bool stoped = false;

            if (MessageBox.Show("The program is updating.  Do you want to abort?",
                                "Abort updating",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    updateSQLThread.Abort();
                    updateSQLThread.Interrupt();
                    stoped = true;
                    threadAbortMessage = "User has stopped the SQL updating." + Environment.NewLine + Environment.NewLine;
                }
                catch (Exception)
                {
                    try
                    {
                        updateSQLThread.Interrupt();
                        stoped = true;
                        threadAbortMessage = "User has stopped the SQL updating." + Environment.NewLine + Environment.NewLine;
                    }
                    catch (Exception exp)
                    {
                        threadAbortMessage = "Can't stop the SQL updating." + Environment.NewLine + exp.Message + Environment.NewLine + Environment.NewLine;
                    }
                }
            }

            return stoped;
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Short-circuit order matters: the prompt is shown only while a started thread is
            // still alive, and the summary is written only if the stop went through.
            if (updateSQLThread != null &&
                updateSQLThread.IsAlive &&
                AskToStopThread())
                NotifyResult();
        }

        /// <summary>
        /// Invoke is synchronous, so the worker waits until the UI has read its Current properties
        /// before it goes on.
        /// </summary>
        private void NotifyCmdNumberEventHandler(object sender, EventArgs e)
        {
            Invoke(new NotifyCmdNumberDelegate(ShowProgress));
        }

        private void NotifyDatabaseEventHandler(object sender, EventArgs e)
        {
            Invoke(new NotifyCmdNumberDelegate(ShowChangeDatabase));
        }

        private void NotifyDatabaseVersionEventHandler(object sender, EventArgs e)
        {
            Invoke(new NotifyCmdNumberDelegate(ShowDatabaseVersion));
        }

        private void NotifyEndOfSessionDatabaseEventHandler(object sender, EventArgs e)
        {
            Invoke(new NotifyCmdNumberDelegate(ShowEndOfSessionDatabase));
        }

        private void NotifyEndOfUpdateSQLEventHandler(object sender, EventArgs e)
        {
            Invoke(new NotifyCmdNumberDelegate(NotifyResult));
        }

        /// <summary>
        /// Runs on the UI thread. Detaching every handler first means no further event from the
        /// worker can change the text once the summary is written.
        /// </summary>
        private void NotifyResult()
        {
            buttonStop.Enabled = false;
            updateSQL.NotifyCmdNumber -= NotifyCmdNumberEventHandler;
            updateSQL.NotifyDatabase -= NotifyDatabaseEventHandler;
            updateSQL.NotifyDatabaseVersion -= NotifyDatabaseVersionEventHandler;
            updateSQL.NotifyEndOfSessionDatabase -= NotifyEndOfSessionDatabaseEventHandler;
            updateSQL.NotifyEndOfUpdateSQL -= NotifyEndOfUpdateSQLEventHandler;

            if (string.IsNullOrEmpty(updateSQLThreadError))
            {
                if (string.IsNullOrEmpty(threadAbortMessage))
                {
                    // Normal end: the resume text, then a pointer to the log files in the current
                    // directory, which is taken as the UPD folder.
                    textBoxSQLRequest.Text = resume + Environment.NewLine +
                                         (string.IsNullOrEmpty(updateSQL.CurrentDatabaseError) ? string.Empty : "UpdateSQL completed." + Environment.NewLine + Environment.NewLine) +
                                         "Look in the log files for any others errors in the UPD files folder." + Environment.NewLine +
                                         "UPD Folder: " + Environment.CurrentDirectory + Environment.NewLine;
                }
                else
                {
                    textBoxSQLRequest.Text = resume + Environment.NewLine +
                                     threadAbortMessage +
                                     "Look in the log files for any others errors in the UPD files folder." + Environment.NewLine +
                                     "UPD Folder: " + Environment.CurrentDirectory + Environment.NewLine;
                }
            }
            else
            {
                textBoxSQLRequest.Text = updateSQLThreadError;
            }

            // Added to every outcome, including the start-failure case.
            textBoxSQLRequest.Text += Environment.NewLine + "You can close this window." + Environment.NewLine;
        }

        private void ShowChangeDatabase()
        {
            // Puts a separator line between databases, so the first database gets none and each
            // later one starts after a row of equals signs.
            if (!string.IsNullOrEmpty(resume))
                resume += Environment.NewLine + Environment.NewLine + "==================================================" + Environment.NewLine + Environment.NewLine;

            resume += "Database: " + updateSQL.CurrentDatabase.DSN + Environment.NewLine;
        }

        private void ShowDatabaseVersion()
        {
            // An empty version means it could not be read, so the matching error text is shown in
            // its place.
            if (string.IsNullOrEmpty(updateSQL.CurrentDatabaseVersion))
            {
                resume += "Version: " + updateSQL.CurrentDatabaseVersionError + Environment.NewLine;
                return;
            }

            // Underscores become dots, so "2_1_0" is shown as "2.1.0".
            resume += "Version: " + updateSQL.CurrentDatabaseVersion.Replace('_', '.') + Environment.NewLine;
        }

        private void ShowEndOfSessionDatabase()
        {
            // No error means the database finished cleanly; otherwise the failing file, its SQL
            // and the error are recorded.
            if (string.IsNullOrEmpty(updateSQL.CurrentDatabaseError))
            {
                resume += "Completed." + Environment.NewLine;
                return;
            }

            resume += Environment.NewLine +
                      "Command from " + updateSQL.CurrentChangementSQL + Environment.NewLine +
                      updateSQL.CurrentSQLString + Environment.NewLine +
                      "Error:" + Environment.NewLine +
                      updateSQL.CurrentDatabaseError + Environment.NewLine;
        }

        private void ShowProgress()
        {
            labelDatabase.Text = updateSQL.CurrentDatabase.DSN;
            labelChangementSQL.Text = updateSQL.CurrentChangementSQL + " (" + updateSQL.CurrentLineNumber + "/" + updateSQL.CurrentNumberOfLine + ")";
            textBoxSQLRequest.Text = updateSQL.CurrentSQLString;
            // Repaints at once, so each command is seen even when events come fast.
            Refresh();
            textBoxSQLRequest.Refresh();
        }

        private void UpdateDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the worker is alive, so the window stays open until the
            // update ends or is stopped.
            if (updateSQLThread != null && updateSQLThread.IsAlive)
            {
                e.Cancel = true;
            }
        }

        private void UpdateDSN_Load(object sender, EventArgs e)
        {
            updateSQL.NotifyCmdNumber += NotifyCmdNumberEventHandler;
            updateSQL.NotifyDatabase += NotifyDatabaseEventHandler;
            updateSQL.NotifyDatabaseVersion += NotifyDatabaseVersionEventHandler;
            updateSQL.NotifyEndOfSessionDatabase += NotifyEndOfSessionDatabaseEventHandler;
            updateSQL.NotifyEndOfUpdateSQL += NotifyEndOfUpdateSQLEventHandler;
        }

    }
}
