/*
 * xUnit tests that build and show the main form, then drive it through buttons, arrow and Enter
 * keys, icon clicks and menu items. They check the button text, the marker position and the
 * contents of the dialogs that open. Protected event raisers are invoked by reflection. Modal
 * dialogs are read and closed from a timer, because ShowDialog blocks the test until the dialog
 * closes.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LeTour.Tests
{
	// Every test drives main as Program.Main builds it; the dialogs open modal, as for a user.
	public class MainTests
	{
		/// <summary>
		/// Showing the form raises Load and lets Visible report true for controls that are shown,
		/// which the marker checks rely on.
		/// </summary>
		static main Start()
		{
			main f = new main();
			f.Show();
			return f;
		}

		/// <summary>
		/// Looks up a direct child by Name. A missing name yields null, and a control of another
		/// type makes the cast throw.
		/// </summary>
		static T Get<T>(Control parent, string name) where T : Control
		{
			return (T) parent.Controls[name];
		}

		// Calls a protected On... method, as a click or a key press on that control would.
		static void Raise(object target, string method, EventArgs e)
		{
			// Picks the non-public instance method whose single parameter is exactly e's runtime
			// type, so a KeyEventArgs selects OnKeyDown(KeyEventArgs). If no method matches,
			// Invoke is called on null and throws.
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null)
				.Invoke(target, new object[] { e });
		}

		// Runs open, which should show a modal dialog; read gets the dialog while it is up, then it is closed.
		static T Dialog<T>(Action open, Func<Form, T> read)
		{
			T result = default(T);
			Exception error = null;
			bool seen = false;
			// A Windows Forms timer ticks on the UI thread inside the message loop that ShowDialog
			// runs, so the handler can reach the dialog while open() is still blocked.
			Timer timer = new Timer();
			timer.Interval = 20;
			timer.Tick += delegate
			{
				foreach (Form dlg in Application.OpenForms)
				{
					// Only modal forms count, so the main form, which was shown modeless, is
					// skipped.
					if (!dlg.Modal) continue;
					timer.Stop();
					seen = true;
					// An exception from read is kept and rethrown after open returns, wrapped as
					// the inner exception.
					try { result = read(dlg); }
					catch (Exception ex) { error = ex; }
					dlg.Close();
					return;
				}
			};
			timer.Start();
			open();
			timer.Dispose();
			Assert.True(seen, "no dialog opened");
			if (error != null) throw new Exception("while the dialog was open", error);
			return result;
		}

		[Fact]
		public void StartShowsTheCalendarEntryWithTheMarkerHidden()
		{
			using (main f = Start())
			{
				Assert.Equal("LeTour 2009", f.Text);
				// The button names the stage that GetNextGP picks, and the next line expects the
				// calendar entry's name with the built-in dates.
				Assert.Equal(f.races[f.GetNextGP()], Get<Button>(f, "btnInfo").Text);
				Assert.Equal("Le Tour 2009", Get<Button>(f, "btnInfo").Text);
				Assert.False(Get<PictureBox>(f, "gp").Visible);
			}
		}

		[Fact]
		public void ButtonsAndArrowKeysStepAndWrapWithoutReachingTheCalendar()
		{
			using (main f = Start())
			{
				Button info = Get<Button>(f, "btnInfo");
				PictureBox gp = Get<PictureBox>(f, "gp");
				Get<Button>(f, "btnForward").PerformClick();
				Assert.Equal("1 - Monaco>Monaco", info.Text);
				Assert.True(gp.Visible);
				Assert.Equal(Get<PictureBox>(f, "race1").Location, gp.Location);
				// Back from stage 1 wraps to the last stage, 23, not to the calendar entry 0. The
				// forward click above likewise went from 0 to 1.
				Get<Button>(f, "btnBack").PerformClick();
				Assert.Equal("21 - Montereau-F-Yonne>Paris", info.Text);
				Assert.Equal(Get<PictureBox>(f, "race23").Location, gp.Location);
				Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Right));
				Assert.Equal(1, f.nCircuitNr);
				Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Right));
				Assert.Equal(f.races[2], info.Text);
				Assert.Equal(Get<PictureBox>(f, "race2").Location, gp.Location);
				Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Left));
				Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Left));
				Assert.Equal(23, f.nCircuitNr);
			}
		}

		[Fact]
		public void FirstClickOnAnIconSelectsTheSecondOpensTheStage()
		{
			using (main f = Start())
			{
				PictureBox icon = Get<PictureBox>(f, "race12");
				// The first click only selects stage 12. The Dialog call below shows that a click
				// on the already selected icon opens the stage dialog.
				Raise(icon, "OnClick", EventArgs.Empty);
				Assert.Equal(12, f.nCircuitNr);
				Assert.Equal(f.races[12], Get<Button>(f, "btnInfo").Text);
				Assert.Equal(icon.Location, Get<PictureBox>(f, "gp").Location);
				string shown = Dialog(() => Raise(icon, "OnClick", EventArgs.Empty), d => d.Controls["lblRace"].Text);
				Assert.Equal("11 - Vatan>Saint-Fargeau", shown);
			}
		}

		[Fact]
		public void InfoButtonAtAStageShowsItsNameDateAndPicture()
		{
			using (main f = Start())
			{
				Raise(Get<PictureBox>(f, "race7"), "OnClick", EventArgs.Empty);
				string[] shown = Dialog(() => Get<Button>(f, "btnInfo").PerformClick(), d => new string[] {
					d.Controls["lblRace"].Text, d.Controls["lblDate"].Text, Get<PictureBox>(d, "pictureBox1").Image.GetType().Name });
				Assert.Equal(new string[] { "7 - Barcelone>Andorre Arcalis", "10/07/2009", "Bitmap" }, shown);
			}
		}

		[Fact]
		public void EnterInTheCalendarViewShowsTheMapWithoutADate()
		{
			using (main f = Start())
			{
				string[] shown = Dialog(() => Raise(f, "OnKeyDown", new KeyEventArgs(Keys.Return)), d => new string[] {
					d.Controls["lblRace"].Text, d.Controls["lblDate"].Text, Get<PictureBox>(d, "pictureBox1").Image.GetType().Name });
				Assert.Equal(new string[] { "Le Tour 2009", "", "Bitmap" }, shown);
			}
		}

		[Fact]
		public void InfoButtonInTheCalendarViewListsEveryStageWithItsDate()
		{
			using (main f = Start())
			{
				ListViewItem[] rows = Dialog(() => Get<Button>(f, "btnInfo").PerformClick(), d => {
					ListView lv = Get<ListView>(d, "listView1");
					ListViewItem[] items = new ListViewItem[lv.Items.Count];
					lv.Items.CopyTo(items, 0);
					return items;
				});
				// There are 23 rows, one per circuit from 1 to 23: row 0 holds stage 1 and row 22
				// holds stage 23.
				Assert.Equal(23, rows.Length);
				Assert.Equal("04/07/2009", rows[0].Text);
				Assert.Equal("1 - Monaco>Monaco", rows[0].SubItems[1].Text);
				Assert.Equal("26/07/2009", rows[22].Text);
				Assert.Equal("21 - Montereau-F-Yonne>Paris", rows[22].SubItems[1].Text);
			}
		}

		static string[] Column(ListView lv, int column)
		{
			string[] texts = new string[lv.Items.Count];
			for (int i = 0; i < texts.Length; i++) texts[i] = lv.Items[i].SubItems[column].Text;
			return texts;
		}

		static bool Ordered(string[] texts, int direction)
		{
			for (int i = 1; i < texts.Length; i++)
				if (texts[i - 1].CompareTo(texts[i]) * direction > 0) return false;
			return true;
		}

		[Fact]
		public void RidersListsEveryRiderAndAHeaderClickSortsBothWays()
		{
			using (main f = Start())
			{
				bool[] checks = Dialog(() => f.Menu.MenuItems[1].PerformClick(), d => {
					ListView lv = Get<ListView>(d, "listView1");
					string[] names = Column(lv, 1);
					bool listed = lv.Columns.Count == 4 && names.Length == 180
						&& Array.IndexOf(names, "VAN HUMMEL Kenny") >= 0 && Column(lv, 0)[179] == "199";
					Raise(lv, "OnColumnClick", new ColumnClickEventArgs(1));
					// After one click the names ascend while the number column is out of order,
					// which shows that the rows themselves were moved.
					bool up = Ordered(Column(lv, 1), 1) && !Ordered(Column(lv, 0), 1);
					Raise(lv, "OnColumnClick", new ColumnClickEventArgs(1));
					bool down = Ordered(Column(lv, 1), -1) && lv.Items.Count == 180;
					return new bool[] { listed, up, down };
				});
				Assert.Equal(new bool[] { true, true, true }, checks);
			}
		}

		[Fact]
		public void AboutShowsTitleUpdateNumberAndBothPictures()
		{
			using (main f = Start())
			{
				string[] shown = Dialog(() => f.Menu.MenuItems[0].PerformClick(), d => new string[] {
					d.Controls["lblTitle"].Text, d.Controls["lblUpdate"].Text,
					Get<PictureBox>(d, "pictureBox1").Image.GetType().Name, Get<PictureBox>(d, "pictureBox2").Image.GetType().Name });
				Assert.Equal(new string[] { "LeTour 2009", "Update 1", "Bitmap", "Bitmap" }, shown);
			}
		}

		[Fact]
		public void NextStageIsTheFirstDatedTodayOrLater()
		{
			using (main f = new main())
			{
				DateTime today = DateTime.Today;
				for (int i = 0; i < f.NR_OF_CIRCUITS; i++)
				{
					// Row i gets today plus i minus 1 days, so row 0 is yesterday and row 1 is
					// today. Row 1 belongs to stage 2, which GetNextGP must report.
					DateTime d = today.AddDays(i - 1);
					f.dtinfo[i, 0] = d.Day; f.dtinfo[i, 1] = d.Month; f.dtinfo[i, 2] = d.Year - 2000;
				}
				Assert.Equal(2, f.GetNextGP());
			}
		}
	}
}
