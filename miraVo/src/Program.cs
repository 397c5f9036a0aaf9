/*
 * Reads the startup arguments, stores the connection name and language in Constant, opens the
 * shared ODBC connection, then shows a report form and runs the message loop, closing the
 * connection once the loop ends.
 */
using System;
using System.Windows.Forms;
using miraVo.Forms.Configuration;
using miraVo.Forms.Configuration.Availability;
using miraVo.Forms.Configuration.Discount;
using hProgressBar;
using System.Globalization;
using System.Threading;
using miraVo.DataStructure;
using miraVo.Forms;


namespace miraVo {
	internal static class Program {
		private static System.Threading.Mutex mutex;		

		[STAThread]
		private static void Main() {
			// If this call returns false, Main returns at once without showing any window or
			// touching the database.
			if (!LormeRa.Instance.CreateNewMutex(out mutex, false)) return;
			string[] args = Environment.GetCommandLineArgs();
			if (System.Diagnostics.Debugger.IsAttached == true)
				args = new string[]{"", "CoOwner", "fr", "1439"};

			// GetCommandLineArgs puts the executable path at index 0, so four entries mean three
			// real arguments: connection name, language code and an integer passed to ReportForm.
			if (args.Length < 4 || string.IsNullOrWhiteSpace(args[1])) {
				MessageBox.Show("Cette application doit être démarrée par le logiciel Belsatra.\r\nThis application must be started by Belsatra software.", 
					"Avertissement / Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else {
				Constant.belsatraDsn = args[1];
				Constant.ownerDsn = args[1];
				if (args.Length > 2)
					Constant.language = args[2].ToLower().Trim();
				if (args.Length > 3)
					pId = Convert.ToInt32(args[3], CultureInfo.InvariantCulture);
				SQL.SQLConnection.ConnectionInfo(Constant.belsatraDsn);
				SQL.SQLConnection.ConnectionToDataBase();

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				new ReportForm(pId).Show();
				// Run without a form keeps the loop alive after ReportForm closes; it returns only
				// when Application.Exit is called, and only then is the connection closed.
				Application.Run();
				SQL.SQLConnection.DisonnectionToDataBase();
			}
		}

		static int pId = 0;
	}

}
