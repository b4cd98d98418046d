/*
 * Lets the user edit the power sensor's table of frequencies and calibration factors in a grid.
 * Each time the dialog becomes visible, the XML file is read into a new DataSet, and its first
 * table is bound to the grid. On OK, edits still in progress are committed and the whole set is
 * written back over the file. Leaving with Cancel writes nothing.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GelatoGUI
{
	/// <summary>
	/// The power sensor's calibration factors, kept in CalFactors.xml beside the program. OK saves
	/// the grid to the file; Cancel leaves the file as it was.
	/// </summary>
	public class CalEditForm : System.Windows.Forms.Form
	{
		private DataSet calFactors;
		private System.Windows.Forms.DataGridView dgvCalFactors;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFrequency;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCalFactor;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public CalEditForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The calibration factor file beside the program.
		/// </summary>
		public static string FileName
		{
			// The file is looked up in the folder of this assembly's file, not in the current
			// directory.
			get { return Path.Combine(Path.GetDirectoryName(typeof(CalEditForm).Assembly.Location), "CalFactors.xml"); }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.dgvCalFactors = new System.Windows.Forms.DataGridView();
			this.colFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCalFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvCalFactors)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvCalFactors
			// 
			this.dgvCalFactors.AutoGenerateColumns = false;
			this.dgvCalFactors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								  this.colFrequency,
																								  this.colCalFactor});
			this.dgvCalFactors.Location = new System.Drawing.Point(8, 8);
			this.dgvCalFactors.Name = "dgvCalFactors";
			this.dgvCalFactors.Size = new System.Drawing.Size(280, 240);
			this.dgvCalFactors.TabIndex = 0;
			// 
			// colFrequency
			// 
			this.colFrequency.DataPropertyName = "Frequency";
			this.colFrequency.HeaderText = "Frequency (MHz)";
			this.colFrequency.Name = "colFrequency";
			this.colFrequency.Width = 110;
			// 
			// colCalFactor
			// 
			this.colCalFactor.DataPropertyName = "CalFactor";
			this.colCalFactor.HeaderText = "Cal Factor (%)";
			this.colCalFactor.Name = "colCalFactor";
			this.colCalFactor.Width = 110;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(136, 256);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(216, 256);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// CalEditForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(296, 288);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.dgvCalFactors,
																		  this.btnOK,
																		  this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CalEditForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calibration Factors";
			this.VisibleChanged += new System.EventHandler(this.CalEditForm_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.dgvCalFactors)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The file is read each time the dialog is shown, so edits left with Cancel are dropped.
		/// </summary>
		private void CalEditForm_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible)
				return;
			// A new DataSet on each showing drops any rows left from an earlier showing. If the
			// file is missing, ReadXml throws from this handler.
			calFactors = new DataSet();
			calFactors.ReadXml(FileName);
			// The file's first table must have columns named Frequency and CalFactor, because the
			// grid's columns bind to those names and AutoGenerateColumns is off.
			dgvCalFactors.DataSource = calFactors.Tables[0];
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Both commits are needed: a value still being typed in a cell, or a row not yet left,
			// would otherwise not reach the DataTable and would not be saved.
			dgvCalFactors.EndEdit();
			BindingContext[calFactors.Tables[0]].EndCurrentEdit();
			// Writing the schema keeps the column types for the next ReadXml.
			calFactors.WriteXml(FileName, XmlWriteMode.WriteSchema);
		}
	}
}
