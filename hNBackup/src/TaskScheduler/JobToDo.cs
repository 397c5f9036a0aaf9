/*
 * Runs due backup jobs by starting the Firebird service manager tool as a separate process for
 * each job. Execute picks the jobs whose next running time has come. For each one, ExecuteJobToDo
 * advances its schedule and checks that no backup is running and that disk space suffices.
 * StartProcess then moves the previous backup file aside and starts the process without waiting
 * for it. OnProcessExited later logs the exit code and removes the process from the shared process
 * list, and every step logs against the job's hotel number.
 */
using hNBackup.BelsaTraGateway;
using FirebirdSql.Data.FirebirdClient;
using LormeRa;
using LormeRa.Interface;
using LormeRa.Interface.Net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace hNBackup.TaskScheduler
{
    public class JobToDo
    {
        private IFileInfo fileInfo;
        private IDriveInfo driveInfo;
        private IConnectionString connectionString;
        private IRegistryManagement registryManagement;
        private IFile file;
        private INetworkShareAccesser networkShareAccesser;
        /// <summary>
        /// When true, the injected helpers and processes are used as given; otherwise real
        /// implementations are built in the constructor and per job.
        /// </summary>
        private bool isUnitTest;

        private IhNBackupLog hLog = null;
        private List<Job> jobList = null;
        /// <summary>
        /// Shared with the caller: StartProcess appends each started process and OnProcessExited
        /// removes it by Id when it ends.
        /// </summary>
        private List<IProcess> processList = null;

        public JobToDo(IhNBackupLog hLog, List<Job> jobList, List<IProcess> processList, IFileInfo fileInfo, IDriveInfo driveInfo, IConnectionString connectionString, IRegistryManagement registryManagement, IFile file, INetworkShareAccesser networkShareAccesser, bool isUnitTest)
        {
            this.hLog = hLog;
            this.jobList = jobList;
            this.processList = processList;
            this.fileInfo = fileInfo;
            this.driveInfo = driveInfo;

            this.isUnitTest = isUnitTest;
            // Outside unit tests the injected connection string, registry, file and share helpers
            // are ignored and replaced by real ones; fileInfo and driveInfo are always taken as
            // given, but are replaced for each job in ValidateDiskSpace.
            if (this.isUnitTest)
            {
                this.connectionString = connectionString;
                this.registryManagement = registryManagement;
                this.file = file;
                this.networkShareAccesser = networkShareAccesser;
            }
            else
            {
                this.registryManagement = new RegistryManagement();
                this.connectionString = new ConnectionString(this.registryManagement);
                this.file = new InterfaceFile();
                this.networkShareAccesser = new InterfaceNetworkShareAccesser();
            }
        }

        public int Execute()
        {
            // A NextRunningTime of DateTime.MinValue excludes a job, and so does any time later
            // than now.
            List<Job> jobToDoList = jobList.FindAll(item => (item.NextRunningTime > DateTime.MinValue) && (item.NextRunningTime <= DateTime.Now));

            ExecuteJobToDo(jobToDoList);

            // Network share access opened for remote jobs stays open until every due job has been
            // handled.
            if (networkShareAccesser != null)
                networkShareAccesser.Dispose();

            // Returns the number of due jobs, including jobs whose backup was skipped.
            return jobToDoList.Count;
        }

        private bool CleanUpDisk(Job job, ref string backupFilename)
        {
            string filename = string.Empty;

            // Local jobs keep the path as is; for a remote job, e.g. computer SRV and
            // "D:\Backup\Level0 x.nbk", the path becomes "\\SRV\D$\Backup\Level0 x.nbk" through
            // the administrative drive share.
            if ((string.IsNullOrWhiteSpace(job.ComputerName)) || (job.ComputerName.ToLower().Equals(System.Environment.MachineName.ToLower())))
                filename = backupFilename;
            else
            {
                try
                {
                    networkShareAccesser.Access(job.ComputerName, job.Credential.User, job.Credential.Password);
                    filename = @"\\" + job.ComputerName + @"\" + backupFilename.Replace(":", "$");
                }
                catch (Win32Exception e)
                {
                    hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "CleanUpDisk: " + e.ToString(), job.HotelNo);
                    return false;
                }
                catch (Exception e)
                {
                    hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "CleanUpDisk: " + e.ToString(), job.HotelNo);
                    return false;
                }
            }

            // The caller's filename is replaced by the UNC form, so StartProcess passes that form
            // to the backup tool.
            backupFilename = filename;
            hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "CleanUpDisk: backupFilename ==" + backupFilename + "==", job.HotelNo);

            // Keeps one previous generation: "x.nbk" becomes "x old.nbk", and any earlier "x
            // old.nbk" is deleted first so the move can succeed.
            string filenameOld = filename.Replace(".nbk", " old.nbk");
            if (file.Exists(filenameOld))
            {
                try
                {
                    file.Delete(filenameOld);
                }
                catch (Exception exception)
                {
                    hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "Can't delete the old backup" + Environment.NewLine + exception.ToString(), job.HotelNo);
                    return false;
                }
            }

            if (file.Exists(filename))
            {
                try
                {
                    file.Move(filename, filenameOld);
                }
                catch (Exception exception)
                {
                    hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "Can't rename current backup" + Environment.NewLine + exception.ToString(), job.HotelNo);
                    return false;
                }
            }

            // A false return at any step makes StartProcess skip the backup.
            return true;
        }

        private string ConvertLongToString(long number)
        {
            // Right-aligns the figure in 13 characters so the disk-space lines line up, e.g.
            // 1234567 gives "1,234,567" with leading spaces (the separator follows the current
            // culture).
            return number.ToString("n0").PadLeft(13);
        }

        private void ExecuteJobToDo(List<Job> jobToDoList)
        {
            foreach (Job job in jobToDoList)
            {
                // The copy keeps the schedule as it was before ComputeNextRunningTime, so the
                // start log line shows the run being executed.
                Job jobFound = job.Copy();

                hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "---   Start of ExecuteJobToDo   -----------------------------------------------------------------------------", job.HotelNo);
                hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "ExecuteJobToDo: Start " + jobFound.ToShortString(), job.HotelNo);

                // The schedule advances before the checks below, so a skipped job waits for its
                // next slot rather than retrying on the next Execute.
                job.ComputeNextRunningTime();

                hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "ExecuteJobToDo: Next running " + job.ToShortString(), job.HotelNo);

                BackupState backupState = new BackupState(hLog, job.HotelNo, job.BackupDSN, connectionString);

                //If the is no backup in progress and the is space to do the backup, the backup is started
                if ((!backupState.IsBackupState()) && ValidateDiskSpace(job))
                    StartProcess(job);

                hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "---   End of ExecuteJobToDo   -----------------------------------------------------------------------------", job.HotelNo);
            }
        }

        private string GetFirebirdPath()
        {
            // Reads the Firebird instance folder from HKLM; if the value is missing, the empty
            // default makes the tool path the relative "Bin".
            return registryManagement.ReadValue<string>(@"Firebird Project\Firebird Server\Instances", "DefaultInstance", string.Empty, Microsoft.Win32.RegistryHive.LocalMachine);
        }

        private void OnProcessExited(object sender, EventArgs e)
        {
            if (sender is IProcess)
            {
                // Unsubscribing here keeps the handler from running again for the same process
                // object.
                IProcess myProcess = sender as IProcess;
                myProcess.EnableRaisingEvents = false;
                myProcess.Exited -= new EventHandler(OnProcessExited);

                int hotelNo = 0;
                try
                {
                    // StartProcess stores the hotel number in StartInfo.Domain; if it can't be
                    // parsed, the log lines go under hotel 0.
                    hotelNo = Convert.ToInt32(myProcess.StartInfo.Domain);
                }
                catch
                { }

                string preText = "Process id " + myProcess.Id.ToString() + ": ";
                hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, preText + "ExitCode (if = 0, there is no error): " + myProcess.ExitCode.ToString(), hotelNo);
                if (myProcess.ExitCode != 0)
                    hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, preText + "StandardError: " + myProcess.StandardError.ReadToEnd(), hotelNo);

                processList.RemoveAll(item => item.Id == myProcess.Id);
            }

        }

        private string RemoveQuotes(string value)
        {
            // Quotes are stripped because StartProcess wraps these values in its own quotes, and
            // an embedded quote would split the argument.
            return (value == null) ? value : value.Replace("\"", string.Empty);
        }

        private void StartProcess(Job job)
        {
            string firebirdPath = Path.Combine(GetFirebirdPath(), "Bin");
            // No quotes around the name: ProcessStartInfo quotes it itself, and Mono takes quotes as part of the name.
            string exeFilename = Path.Combine(firebirdPath, "fbsvcmgr.exe");
            // For example, level 1 gives "<BackupPath>\Level1 <term>.nbk", the term coming from
            // job.GetExeTerm().
            string backupFilename = Path.Combine(job.BackupPath, "Level" + job.Level.ToString() + " " + job.GetExeTerm() + ".nbk");

            if (!CleanUpDisk(job, ref backupFilename))
                return;

            // A remote job prefixes the service name with "SRV:", for example "SRV:service_mgr"; a
            // local job uses "service_mgr" alone.
            string computerName = (string.IsNullOrWhiteSpace(job.ComputerName) ? string.Empty : job.ComputerName + ":") + "service_mgr ";
            string credentials = "-user USER_PLACEHOLDER -password PASSWORD_PLACEHOLDER ";
            string parameters = "-action_nbak -nbk_level " + job.Level.ToString() + " -dbname \"" + RemoveQuotes(job.DBName) + "\" -nbk_file \"" + RemoveQuotes(backupFilename) + "\" ";

            // In unit tests no process is created, so the caller must already have placed the
            // process to use at the end of processList.
            if (!isUnitTest)
                processList.Add(new InterfaceProcess());

            IProcess process = processList[processList.Count - 1];
            process.StartInfo = new ProcessStartInfo(exeFilename);
            process.StartInfo.Arguments = computerName + credentials + parameters;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.RedirectStandardOutput = true;
            // Redirection of the output streams needs UseShellExecute set to false.
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.WorkingDirectory = firebirdPath;
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnProcessExited);
            process.StartInfo.Domain = job.HotelNo.ToString();

            // The logged line leaves out the credentials part of the arguments.
            hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "NBackup (over network): " + exeFilename + " " + computerName + " " + parameters, job.HotelNo);

            // The process isn't awaited; the result is handled in OnProcessExited when Exited
            // fires.
            process.Start();

            hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "Process id: " + process.Id.ToString(), job.HotelNo);
        }

        private bool ValidateDiskSpace(Job job)
        {
            bool result = false;
            try
            {
                hLog.AddLogLines(LormeRa.Constant.ErrorType.Trace, "DBF filename: " + job.FDBFilename, job.HotelNo);

                // The space check runs only when the database file is on the local machine with a
                // drive-letter path such as "C:\..."; all other jobs pass without a check.
                if ((!string.IsNullOrWhiteSpace(job.FDBFilename)) && ((string.IsNullOrWhiteSpace(job.ComputerName)) || (job.ComputerName.ToUpper().Equals(System.Environment.MachineName.ToUpper()))) && (char.IsLetter(job.FDBFilename[0])) && (job.FDBFilename[1] == ':'))
                {
                    if (!isUnitTest)
                    {
                        fileInfo = new InterfaceFileInfo(job.FDBFilename);
                        // Free space is taken from the drive of the backup path, while the size
                        // comes from the database file.
                        driveInfo = new InterfaceDriveInfo(job.BackupPath[0].ToString().ToUpper());
                    }

                    // The drive needs more than twice the database size free; e.g. a
                    // 10,000,000-byte file with 15,000,000 free fails, and 5,000,000 is reported
                    // missing.
                    if (driveInfo.AvailableFreeSpace > (fileInfo.Length * 2))
                        result = true;
                    else
                        hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, "There is not enough space to backup the file " + job.FDBFilename + Environment.NewLine +
                                     "                        Necessary disk space..: " + ConvertLongToString(fileInfo.Length * 2) + " (" + fileInfo.Length.ToString("n0") + " x " + 2.ToString() + ")" + Environment.NewLine +
                                     "                        Free disk space.......: " + ConvertLongToString(driveInfo.AvailableFreeSpace) + Environment.NewLine +
                                     "                        Missing disk space....: " + ConvertLongToString((fileInfo.Length * 2) - driveInfo.AvailableFreeSpace), job.HotelNo);
                }
                else
                    result = true;
            }
            catch (Exception exception)
            {
                // Any exception in the check leaves the result false, so the backup is skipped.
                hLog.AddLogLines(LormeRa.Constant.ErrorType.Exceptions, exception.ToString(), job.HotelNo);
            }

            return result;
        }
    }
}
