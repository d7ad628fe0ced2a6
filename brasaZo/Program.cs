/*
 * Shows the main window only when the process runs as administrator and only for one instance at a
 * time. Otherwise it asks Windows for elevation by starting its own executable again with the
 * "runas" verb, then returns.
 */
using System;


namespace brasaZo
{
	static class Program
	{

		private static System.Threading.Mutex s_mutex;

		/// <summary>
		///  应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main()
		{
			bool createdNew = false;
			// The named mutex is requested with initial ownership. createdNew is false when
			// another process already created it, so this launch simply returns.
			s_mutex = new System.Threading.Mutex(true, "brasaZo", out createdNew);
			if (!createdNew)
			{
				return;
			}
			
			if (!IsAdministrator())
			{
				try
				{
					System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
					// The "runas" verb only takes effect through shell execution, so this must be
					// true.
					info.UseShellExecute = true;
					info.FileName = System.Windows.Forms.Application.ExecutablePath;
					info.WorkingDirectory = Environment.CurrentDirectory;
					info.Verb = "runas";
					System.Diagnostics.Process.Start(info);
				}
				catch (Exception exc)
				{
					// Start failures, such as a refused elevation prompt, are shown to the user,
					// and Main then ends.
					System.Windows.Forms.MessageBox.Show(exc.Message);
				}

			}
			else
			{
				System.Windows.Forms.Application.EnableVisualStyles();
				System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
				System.Windows.Forms.Application.Run(new ui_wf_Main());
			}


		}

		public static bool IsAdministrator()
		{
			var current = System.Security.Principal.WindowsIdentity.GetCurrent();
			if (current != null)
			{
				var principal = new System.Security.Principal.WindowsPrincipal(current);
				return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
			}

			// Without an identity, the process counts as not administrator.
			return false;
		}

	}
}
