/*
 * Lists every stage of the main form's schedule as a date and a stage name. The rows are built
 * once, when the dialog loads, from frmMain, which must be assigned before that.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace LeTour
{
	public class calendar : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		private ListView listView1;

		private void InitializeComponent()
		{
			this.listView1 = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.Add(new ColHeader("Date", 70, System.Windows.Forms.HorizontalAlignment.Left, true));
			this.listView1.Columns.Add(new ColHeader("Stage", 150, System.Windows.Forms.HorizontalAlignment.Left, true));
			this.listView1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.listView1.FullRowSelect = true;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(240, 268);
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// calendar
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.listView1);
			this.Name = "calendar";
			this.Text = "Calendar";
			this.Load += new System.EventHandler(this.calendar_Load);
			this.ResumeLayout(false);
		}
		#endregion

		// set by main just before ShowDialog
		public main frmMain;

		// ctor
		public calendar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// One row a stage: dtinfo row i-1 belongs to races[i], as in GetNextGP.
		/// </summary>
		private void calendar_Load(object sender, System.EventArgs e)
		{
			for (int i=1;i<=frmMain.NR_OF_CIRCUITS;i++)
			{
				// The dtinfo columns hold day, month and a year offset from 2000. For example, a
				// row of 4, 7, 9 gives 4 July 2009, which shows as "04/07/2009".
				DateTime dt = new DateTime(2000+frmMain.dtinfo[i-1,2],frmMain.dtinfo[i-1,1],frmMain.dtinfo[i-1,0]);
				ListViewItem item = new ListViewItem(dt.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
				item.SubItems.Add(frmMain.races[i]);
				this.listView1.Items.Add(item);
			}
		}
	}
}
