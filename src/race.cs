/*
 * Shows the stage that frmMain.nCircuitNr selects: its name, its date and its circuit image. For
 * number 0 it shows the route map and no date. Stages 1 and up read their date from the dtinfo row
 * one lower, as the calendar dialog does.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LeTour
{
	public class race : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		private Label lblRace;
		private Label lblDate;
		private PictureBox pictureBox1;

		private void InitializeComponent()
		{
			this.lblRace = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// lblRace
			// 
			this.lblRace.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lblRace.Location = new System.Drawing.Point(0, 0);
			this.lblRace.Name = "lblRace";
			this.lblRace.Size = new System.Drawing.Size(240, 20);
			// 
			// lblDate
			// 
			this.lblDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblDate.Location = new System.Drawing.Point(0, 20);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(240, 20);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Location = new System.Drawing.Point(0, 40);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(240, 228);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// race
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblRace);
			this.Name = "race";
			this.Text = "Stage";
			this.Load += new System.EventHandler(this.race_Load);
			this.ResumeLayout(false);
		}
		#endregion

		// set by main just before ShowDialog
		public main frmMain;

		// ctor
		public race()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stage 0 is the calendar entry: it has no dtinfo row, so it shows the map and no date.
		/// </summary>
		private void race_Load(object sender, System.EventArgs e)
		{
			int n = frmMain.nCircuitNr;
			this.lblRace.Text = frmMain.races[n];
			if (n == 0)
			{
				this.pictureBox1.Image = (Image) frmMain.rm.GetObject("Map");
			}
			else
			{
				DateTime dt = new DateTime(2000+frmMain.dtinfo[n-1,2],frmMain.dtinfo[n-1,1],frmMain.dtinfo[n-1,0]);
				this.lblDate.Text = dt.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				// The image name is built from the stage number, so stage 7 loads the resource
				// "circuit7".
				this.pictureBox1.Image = (Image) frmMain.rm.GetObject("circuit" + n);
			}
		}
	}
}
