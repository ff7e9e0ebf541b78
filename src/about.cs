/*
 * Shows a fixed-size dialog that, when it loads, takes its title, update number and two images
 * from the main form in frmMain, so the caller must set that field before showing the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LeTour
{
	public class about : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		private Label lblTitle;
		private Label lblUpdate;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblUpdate = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(0, 10);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(240, 20);
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblUpdate
			// 
			this.lblUpdate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblUpdate.Location = new System.Drawing.Point(0, 30);
			this.lblUpdate.Name = "lblUpdate";
			this.lblUpdate.Size = new System.Drawing.Size(240, 20);
			this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(40, 60);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(160, 120);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(90, 200);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(60, 38);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// about
			// 
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblUpdate);
			this.Controls.Add(this.lblTitle);
			this.Name = "about";
			this.Text = "About";
			this.Load += new System.EventHandler(this.about_Load);
			this.ResumeLayout(false);
		}
		#endregion

		// set by main just before ShowDialog
		public main frmMain;

		// ctor
		public about()
		{
			InitializeComponent();
		}

		private void about_Load(object sender, System.EventArgs e)
		{
			this.lblTitle.Text = frmMain.Text;
			this.lblUpdate.Text = "Update " + frmMain.ApplVersionUpdate;
			// Both images are looked up by name in the main form's resource manager and stretched
			// to fit their picture boxes.
			this.pictureBox1.Image = (Image) frmMain.rm.GetObject("exlogodeepweb");
			this.pictureBox2.Image = (Image) frmMain.rm.GetObject("PayPal_mark_60x38");
		}
	}
}
