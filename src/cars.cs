/*
 * Shows the rider table in a sortable list. On load, each row of the main form's driver table
 * becomes one list row. A header click flips that column's direction and hands the list, the
 * column index and its ColHeader to frmMain.SortColumn.
 */
using System;
using System.Windows.Forms;

namespace LeTour
{
	public class cars : System.Windows.Forms.Form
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
			// the columns keep the driver table's order: number, name, nation, team
			this.listView1.Columns.Add(new ColHeader("Nr", 30, System.Windows.Forms.HorizontalAlignment.Left, false));
			this.listView1.Columns.Add(new ColHeader("Name", 110, System.Windows.Forms.HorizontalAlignment.Left, false));
			this.listView1.Columns.Add(new ColHeader("Nat", 35, System.Windows.Forms.HorizontalAlignment.Left, false));
			this.listView1.Columns.Add(new ColHeader("Team", 130, System.Windows.Forms.HorizontalAlignment.Left, false));
			this.listView1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.listView1.FullRowSelect = true;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(240, 268);
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
			// 
			// cars
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.listView1);
			this.Name = "cars";
			this.Text = "Riders";
			this.Load += new System.EventHandler(this.cars_Load);
			this.ResumeLayout(false);
		}
		#endregion

		// set by main just before ShowDialog
		public main frmMain;

		// ctor
		public cars()
		{
			InitializeComponent();
		}

		private void cars_Load(object sender, System.EventArgs e)
		{
			for (int i=0;i<frmMain.NR_DRIVERS;i++)
			{
				// NR_DRIVERS bounds the loop, so it must not exceed the number of rows in driver,
				// or the array index throws.
				ListViewItem item = new ListViewItem(frmMain.driver[i,0]);
				item.SubItems.Add(frmMain.driver[i,1]);
				item.SubItems.Add(frmMain.driver[i,2]);
				item.SubItems.Add(frmMain.driver[i,3]);
				this.listView1.Items.Add(item);
			}
		}

		/// <summary>
		/// Each click on a header turns its direction, so the first click sorts that column
		/// ascending and the next one descending.
		/// </summary>
		private void listView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			// The cast holds because every column added in InitializeComponent is a ColHeader.
			ColHeader clickedCol = (ColHeader) this.listView1.Columns[e.Column];
			clickedCol.ascending = !clickedCol.ascending;
			frmMain.SortColumn(this.listView1, e.Column, clickedCol);
		}
	}
}
