/*
 * Sets the UI culture to the current culture, then runs the splash form on a single-threaded
 * apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA
{
	/// <summary>
	/// Summary description for AlriMexPRINOTRA.
	/// </summary>
	public class AlriMexPRINOTRA
	{
		
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;
			Application.Run(new SplashImg());
		}
	}
}
