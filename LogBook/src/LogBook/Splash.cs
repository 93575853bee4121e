using System;
using System.Drawing;
using System.Windows.Forms;

namespace LogBook
{
	/// <summary>
	/// Käynnistysikkuna: valmistelee rekisterin, kansiot ja tietokannan ja avaa StartFormin.
	/// Jää piiloon ajamaan viestisilmukkaa; StartFormin sulkeminen lopettaa ohjelman.
	/// </summary>
	public class Splash : Form
	{
		private RWRegistery.RWRegistery SplashReg = new RWRegistery.RWRegistery();
		private CheckDatabase SplashCheckDb = new CheckDatabase();
		
		public Splash()
		{
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ShowInTaskbar = false;
			this.Size = new Size(300, 100);
			this.Shown += new EventHandler(SplashShown);
		}
		
		void SplashShown(object sender, EventArgs e)
		{
			// Runs from Shown rather than the constructor, so the splash is painted before the
			// database work starts.
			prepareDatabase();
			// The splash is hidden, not closed. StartForm's FormClosed handler is what ends the
			// program.
			Hide();
			StartForm SplashStartForm = new StartForm();
			SplashStartForm.Show();
		}
		
		/// <summary>
		/// rekisteri ja kansiot, tietokanta tyhjästä pohjasta ja taulujen päivitys
		/// </summary>
		private void prepareDatabase()
		{
			SplashReg.checkRegister();
			// A database is copied from the empty template only when no existing file is reported.
			// Tables are checked only when either call returns 1.
			if (SplashCheckDb.DatabaseFileExist("LogBookDB.db3") == 1
			    || SplashCheckDb.CopyEmptyDatabaseToUse("EmptyLogBookDB.db3", "LogBookDB.db3") == 1) {
				SplashCheckDb.CheckDatabaseTablesAndFileds(0, string.Empty, string.Empty);
			}
		}
	}
}
