using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel.Design;

namespace GelatoGUI
{
	/// <summary>
	/// Form1 contains all the GUI logic for Agilent N5530S measuring receiver. 
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{ 
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-generated layout; controls start disabled and overlapping panels hidden, so
		/// runtime code must enable and show them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GelatoGUI.Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuFileLoadState = new System.Windows.Forms.MenuItem();
			this.mnuFileSaveState = new System.Windows.Forms.MenuItem();
			this.mnuFileSaveStateAs = new System.Windows.Forms.MenuItem();
			this.mnuFileExport = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.mnuFileExit = new System.Windows.Forms.MenuItem();
			this.mnuView = new System.Windows.Forms.MenuItem();
			this.mnuViewStandard = new System.Windows.Forms.MenuItem();
			this.mnuViewAdvanced = new System.Windows.Forms.MenuItem();
			this.mnuViewBatch = new System.Windows.Forms.MenuItem();
			this.mnuUtilities = new System.Windows.Forms.MenuItem();
			this.mnuHardware = new System.Windows.Forms.MenuItem();
			this.mnuCalFactors = new System.Windows.Forms.MenuItem();
			this.menuCopySAFiles = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuPreset = new System.Windows.Forms.MenuItem();
			this.mnuRestart = new System.Windows.Forms.MenuItem();
			this.mnuLocal = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.lblResult = new System.Windows.Forms.Label();
			this.lblMode = new System.Windows.Forms.Label();
			this.gbxRatio = new System.Windows.Forms.GroupBox();
			this.cmbRatio = new System.Windows.Forms.ComboBox();
			this.btnRatioOK = new System.Windows.Forms.Button();
			this.tbxRatio = new System.Windows.Forms.TextBox();
			this.btnRangingAuto = new System.Windows.Forms.RadioButton();
			this.btnRangingManual = new System.Windows.Forms.RadioButton();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.tbxReference = new System.Windows.Forms.TextBox();
			this.btnReferenceOK = new System.Windows.Forms.Button();
			this.btnReferenceInternal = new System.Windows.Forms.RadioButton();
			this.btnReferenceExternal = new System.Windows.Forms.RadioButton();
			this.tbxTuning = new System.Windows.Forms.TextBox();
			this.btnTuningManual = new System.Windows.Forms.RadioButton();
			this.btnTuningAuto = new System.Windows.Forms.RadioButton();
			this.btnTuningOK = new System.Windows.Forms.Button();
			this.mbtnPM = new GelatoGUI.MeasurementButton();
			this.mbtnFM = new GelatoGUI.MeasurementButton();
			this.mbtnRFLevel = new GelatoGUI.MeasurementButton();
			this.mbtnRFPower = new GelatoGUI.MeasurementButton();
			this.mbtnDistortion = new GelatoGUI.MeasurementButton();
			this.mbtnRate = new GelatoGUI.MeasurementButton();
			this.mbtnAM = new GelatoGUI.MeasurementButton();
			this.mbtnFrequency = new GelatoGUI.MeasurementButton();
			this.unitLabel1 = new GelatoGUI.UnitLabel();
			this.lblTuning = new System.Windows.Forms.Label();
			this.labelCal = new System.Windows.Forms.Label();
			this.lblReference = new System.Windows.Forms.Label();
			this.lblRatio = new System.Windows.Forms.Label();
			this.lblSignalLo = new System.Windows.Forms.Label();
			this.lblSignalHi = new System.Windows.Forms.Label();
			this.lblRanging = new System.Windows.Forms.Label();
			this.pnlBatchMode = new System.Windows.Forms.Panel();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.mnuBatchAdd = new System.Windows.Forms.ContextMenu();
			this.pnlOptionGroups = new System.Windows.Forms.Panel();
			this.groupBoxCal = new System.Windows.Forms.GroupBox();
			this.gbxRanging = new System.Windows.Forms.GroupBox();
			this.lblDBM = new System.Windows.Forms.Label();
			this.btnUpDownOK = new System.Windows.Forms.Button();
			this.gbxReference = new System.Windows.Forms.GroupBox();
			this.lblMHZ = new System.Windows.Forms.Label();
			this.gbxTuning = new System.Windows.Forms.GroupBox();
			this.cmbTuning = new System.Windows.Forms.ComboBox();
			this.lblCalSA = new System.Windows.Forms.Label();
			this.lblZeroPM = new System.Windows.Forms.Label();
			this.lblCalPM = new System.Windows.Forms.Label();
			this.tmrSignalHi = new System.Windows.Forms.Timer(this.components);
			this.tmrSignalLo = new System.Windows.Forms.Timer(this.components);
			this.lblHP50 = new System.Windows.Forms.Label();
			this.lblLP = new System.Windows.Forms.Label();
			this.lblDetector = new System.Windows.Forms.Label();
			this.lblFM = new System.Windows.Forms.Label();
			this.lblFM75 = new System.Windows.Forms.Label();
			this.lblFM750 = new System.Windows.Forms.Label();
			this.lblFM50 = new System.Windows.Forms.Label();
			this.lblPeakRMS = new System.Windows.Forms.Label();
			this.lblPeakHold = new System.Windows.Forms.Label();
			this.lblPeakMinus = new System.Windows.Forms.Label();
			this.lblPeakPlus = new System.Windows.Forms.Label();
			this.lblLP20 = new System.Windows.Forms.Label();
			this.lblLP15 = new System.Windows.Forms.Label();
			this.lblLP3 = new System.Windows.Forms.Label();
			this.lblHP300 = new System.Windows.Forms.Label();
			this.lblFM25 = new System.Windows.Forms.Label();
			this.lblPeakPlusMinus = new System.Windows.Forms.Label();
			this.pnlRatio = new System.Windows.Forms.Panel();
			this.btnRatio = new System.Windows.Forms.RadioButton();
			this.btnNormal = new System.Windows.Forms.RadioButton();
			this.lblDisplayBanner = new System.Windows.Forms.Label();
			this.lblCalBanner = new System.Windows.Forms.Label();
			this.lblFMNone = new System.Windows.Forms.Label();
			this.lblLP200 = new System.Windows.Forms.Label();
			this.pnlHPFilter = new System.Windows.Forms.Panel();
			this.lblHP = new System.Windows.Forms.Label();
			this.lblHP20 = new System.Windows.Forms.Label();
			this.lblHPBanner = new System.Windows.Forms.Label();
			this.pnlHPBtns = new System.Windows.Forms.Panel();
			this.btnHP20 = new System.Windows.Forms.RadioButton();
			this.btnHP300 = new System.Windows.Forms.RadioButton();
			this.btnHP50 = new System.Windows.Forms.RadioButton();
			this.pnlDetector = new System.Windows.Forms.Panel();
			this.lblDetectorBanner = new System.Windows.Forms.Label();
			this.pnlDetectorBtns = new System.Windows.Forms.Panel();
			this.btnRMS = new System.Windows.Forms.RadioButton();
			this.btnPeak2 = new System.Windows.Forms.RadioButton();
			this.btnPeakMinus = new System.Windows.Forms.RadioButton();
			this.btnPeakPlus = new System.Windows.Forms.RadioButton();
			this.calBtnPeakHold = new GelatoGUI.CalibrationButton();
			this.pnlLPFilter = new System.Windows.Forms.Panel();
			this.lblLPBanner = new System.Windows.Forms.Label();
			this.pnlLPBtns = new System.Windows.Forms.Panel();
			this.btnLP200 = new System.Windows.Forms.RadioButton();
			this.btnLP20 = new System.Windows.Forms.RadioButton();
			this.btnLP15 = new System.Windows.Forms.RadioButton();
			this.btnLP3 = new System.Windows.Forms.RadioButton();
			this.pnlFM = new System.Windows.Forms.Panel();
			this.lblFMBanner = new System.Windows.Forms.Label();
			this.pnlFMBtns = new System.Windows.Forms.Panel();
			this.btnFM25 = new System.Windows.Forms.RadioButton();
			this.btnFMNone = new System.Windows.Forms.RadioButton();
			this.btnFM750 = new System.Windows.Forms.RadioButton();
			this.btnFM75 = new System.Windows.Forms.RadioButton();
			this.btnFM50 = new System.Windows.Forms.RadioButton();
			this.pnlDisplay = new System.Windows.Forms.Panel();
			this.lblUncal = new System.Windows.Forms.Label();
			this.lblBandwidth = new System.Windows.Forms.Label();
			this.lblRange2 = new System.Windows.Forms.Label();
			this.lblAverage = new System.Windows.Forms.Label();
			this.btnClearError = new System.Windows.Forms.Button();
			this.lblError = new System.Windows.Forms.Label();
			this.lblNotForSale = new System.Windows.Forms.Label();
			this.pbxDisplay = new System.Windows.Forms.PictureBox();
			this.tbxBatchResults = new System.Windows.Forms.TextBox();
			this.gbxMeasButtons = new System.Windows.Forms.GroupBox();
			this.gbxStandard = new System.Windows.Forms.GroupBox();
			this.lblPreset = new System.Windows.Forms.Label();
			this.lblNormalStd = new System.Windows.Forms.Label();
			this.lblCalibration = new System.Windows.Forms.Label();
			this.lblDisplay = new System.Windows.Forms.Label();
			this.lblRatioStd = new System.Windows.Forms.Label();
			this.btnPreset = new System.Windows.Forms.Button();
			this.calBtnZero = new GelatoGUI.CalibrationButton();
			this.calBtnPM = new GelatoGUI.CalibrationButton();
			this.toolTipRatio = new System.Windows.Forms.ToolTip(this.components);
			this.pnlToolbar = new System.Windows.Forms.Panel();
			this.tbrBatchMode = new System.Windows.Forms.ToolBar();
			this.tbrBtnAdd = new System.Windows.Forms.ToolBarButton();
			this.tbrBtnRemove = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.tbrBtnRun = new System.Windows.Forms.ToolBarButton();
			this.tbrBtnAbort = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.tbrBtnClear = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblBatchMeasureName = new System.Windows.Forms.Label();
			this.tmrCal = new System.Windows.Forms.Timer(this.components);
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.exportResultsDialog = new System.Windows.Forms.SaveFileDialog();
			this.saveStateDialog = new System.Windows.Forms.SaveFileDialog();
			this.loadStateDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTipTune = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipReference = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipRanging = new System.Windows.Forms.ToolTip(this.components);
			this.tmrProcessing = new System.Windows.Forms.Timer(this.components);
			this.tmrMode = new System.Windows.Forms.Timer(this.components);
			this.calBtnSA = new GelatoGUI.CalibrationButton();
			this.tmrUncal = new System.Windows.Forms.Timer(this.components);
			this.gbxRatio.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.pnlBatchMode.SuspendLayout();
			this.pnlOptionGroups.SuspendLayout();
			this.gbxRanging.SuspendLayout();
			this.gbxReference.SuspendLayout();
			this.gbxTuning.SuspendLayout();
			this.pnlRatio.SuspendLayout();
			this.pnlHPFilter.SuspendLayout();
			this.pnlHPBtns.SuspendLayout();
			this.pnlDetector.SuspendLayout();
			this.pnlDetectorBtns.SuspendLayout();
			this.pnlLPFilter.SuspendLayout();
			this.pnlLPBtns.SuspendLayout();
			this.pnlFM.SuspendLayout();
			this.pnlFMBtns.SuspendLayout();
			this.pnlDisplay.SuspendLayout();
			this.gbxMeasButtons.SuspendLayout();
			this.gbxStandard.SuspendLayout();
			this.pnlToolbar.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuFile,
																					  this.mnuView,
																					  this.mnuUtilities,
																					  this.menuItem5});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuFileLoadState,
																					this.mnuFileSaveState,
																					this.mnuFileSaveStateAs,
																					this.mnuFileExport,
																					this.menuItem12,
																					this.mnuFileExit});
			this.mnuFile.Text = "File";
			// 
			// mnuFileLoadState
			// 
			this.mnuFileLoadState.Enabled = false;
			this.mnuFileLoadState.Index = 0;
			this.mnuFileLoadState.Text = "Load State...";
			this.mnuFileLoadState.Click += new System.EventHandler(this.menuFileItem_Click);
			// 
			// mnuFileSaveState
			// 
			this.mnuFileSaveState.Enabled = false;
			this.mnuFileSaveState.Index = 1;
			this.mnuFileSaveState.Text = "Save State";
			this.mnuFileSaveState.Click += new System.EventHandler(this.menuFileItem_Click);
			// 
			// mnuFileSaveStateAs
			// 
			this.mnuFileSaveStateAs.Enabled = false;
			this.mnuFileSaveStateAs.Index = 2;
			this.mnuFileSaveStateAs.Text = "Save State As...";
			this.mnuFileSaveStateAs.Click += new System.EventHandler(this.menuFileItem_Click);
			// 
			// mnuFileExport
			// 
			this.mnuFileExport.Index = 3;
			this.mnuFileExport.Text = "Export Results...";
			this.mnuFileExport.Visible = false;
			this.mnuFileExport.Click += new System.EventHandler(this.menuFileItem_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 4;
			this.menuItem12.Text = "-";
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Index = 5;
			this.mnuFileExit.Text = "Exit";
			this.mnuFileExit.Click += new System.EventHandler(this.menuFileItem_Click);
			// 
			// mnuView
			// 
			this.mnuView.Index = 1;
			this.mnuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuViewStandard,
																					this.mnuViewAdvanced,
																					this.mnuViewBatch});
			this.mnuView.Text = "View";
			// 
			// mnuViewStandard
			// 
			this.mnuViewStandard.Checked = true;
			this.mnuViewStandard.DefaultItem = true;
			this.mnuViewStandard.Enabled = false;
			this.mnuViewStandard.Index = 0;
			this.mnuViewStandard.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.mnuViewStandard.Text = "Standard";
			this.mnuViewStandard.Click += new System.EventHandler(this.mnuViewStandard_Click);
			// 
			// mnuViewAdvanced
			// 
			this.mnuViewAdvanced.Enabled = false;
			this.mnuViewAdvanced.Index = 1;
			this.mnuViewAdvanced.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.mnuViewAdvanced.Text = "Advanced";
			this.mnuViewAdvanced.Click += new System.EventHandler(this.mnuViewAdvanced_Click);
			// 
			// mnuViewBatch
			// 
			this.mnuViewBatch.Enabled = false;
			this.mnuViewBatch.Index = 2;
			this.mnuViewBatch.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.mnuViewBatch.Text = "Batch";
			this.mnuViewBatch.Click += new System.EventHandler(this.mnuViewBatch_Click);
			// 
			// mnuUtilities
			// 
			this.mnuUtilities.Index = 2;
			this.mnuUtilities.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuHardware,
																						 this.mnuCalFactors,
																						 this.menuCopySAFiles,
																						 this.menuItem1,
																						 this.mnuPreset,
																						 this.mnuRestart,
																						 this.mnuLocal});
			this.mnuUtilities.Text = "Utilities";
			// 
			// mnuHardware
			// 
			this.mnuHardware.Enabled = false;
			this.mnuHardware.Index = 0;
			this.mnuHardware.Text = "Hardware...";
			this.mnuHardware.Click += new System.EventHandler(this.menuHardware_Click);
			// 
			// mnuCalFactors
			// 
			this.mnuCalFactors.Enabled = false;
			this.mnuCalFactors.Index = 1;
			this.mnuCalFactors.Text = "Calibration Factors...";
			this.mnuCalFactors.Click += new System.EventHandler(this.mnuCalFactors_Click);
			// 
			// menuCopySAFiles
			// 
			this.menuCopySAFiles.Enabled = false;
			this.menuCopySAFiles.Index = 2;
			this.menuCopySAFiles.Text = "Copy Files from SA...";
			this.menuCopySAFiles.Click += new System.EventHandler(this.menuCopySAFiles_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// mnuPreset
			// 
			this.mnuPreset.Enabled = false;
			this.mnuPreset.Index = 4;
			this.mnuPreset.Text = "Preset";
			this.mnuPreset.Click += new System.EventHandler(this.mnuPreset_Click);
			// 
			// mnuRestart
			// 
			this.mnuRestart.Enabled = false;
			this.mnuRestart.Index = 5;
			this.mnuRestart.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.mnuRestart.Text = "Measurement Restart";
			this.mnuRestart.Click += new System.EventHandler(this.mnuRestart_Click);
			// 
			// mnuLocal
			// 
			this.mnuLocal.Enabled = false;
			this.mnuLocal.Index = 6;
			this.mnuLocal.Text = "Instrument Local";
			this.mnuLocal.Click += new System.EventHandler(this.mnuLocal_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.mnuHelp,
																					  this.menuItem19,
																					  this.mnuAbout});
			this.menuItem5.Text = "Help";
			// 
			// mnuHelp
			// 
			this.mnuHelp.Enabled = false;
			this.mnuHelp.Index = 0;
			this.mnuHelp.Text = "N5530S Help...";
			this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Index = 1;
			this.menuItem19.Text = "-";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Enabled = false;
			this.mnuAbout.Index = 2;
			this.mnuAbout.Text = "About Agilent N5530S...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.BackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid1.CommandsBackColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.propertyGrid1.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.Control;
			this.propertyGrid1.Location = new System.Drawing.Point(356, 248);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
			this.propertyGrid1.Size = new System.Drawing.Size(296, 278);
			this.propertyGrid1.TabIndex = 40;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			// 
			// lblResult
			// 
			this.lblResult.BackColor = System.Drawing.Color.Black;
			this.lblResult.Font = new System.Drawing.Font("Agilent TT Cond", 44.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResult.ForeColor = System.Drawing.Color.White;
			this.lblResult.Location = new System.Drawing.Point(168, 85);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(468, 100);
			this.lblResult.TabIndex = 0;
			this.lblResult.Text = "55,555,555,555.555";
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMode
			// 
			this.lblMode.BackColor = System.Drawing.Color.Black;
			this.lblMode.Font = new System.Drawing.Font("Agilent TT Cond", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMode.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMode.Location = new System.Drawing.Point(20, 27);
			this.lblMode.Name = "lblMode";
			this.lblMode.Size = new System.Drawing.Size(616, 40);
			this.lblMode.TabIndex = 22;
			this.lblMode.Text = "Initializing";
			this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gbxRatio
			// 
			this.gbxRatio.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.cmbRatio,
																				   this.btnRatioOK,
																				   this.tbxRatio});
			this.gbxRatio.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxRatio.Location = new System.Drawing.Point(0, 0);
			this.gbxRatio.Name = "gbxRatio";
			this.gbxRatio.Size = new System.Drawing.Size(336, 64);
			this.gbxRatio.TabIndex = 41;
			this.gbxRatio.TabStop = false;
			this.gbxRatio.Text = "Ratio";
			// 
			// cmbRatio
			// 
			this.cmbRatio.Enabled = false;
			this.cmbRatio.Location = new System.Drawing.Point(232, 24);
			this.cmbRatio.Name = "cmbRatio";
			this.cmbRatio.Size = new System.Drawing.Size(56, 25);
			this.cmbRatio.TabIndex = 60;
			this.cmbRatio.SelectedIndexChanged += new System.EventHandler(this.cmbRatio_SelectedIndexChanged);
			// 
			// btnRatioOK
			// 
			this.btnRatioOK.Enabled = false;
			this.btnRatioOK.Location = new System.Drawing.Point(288, 24);
			this.btnRatioOK.Name = "btnRatioOK";
			this.btnRatioOK.Size = new System.Drawing.Size(42, 25);
			this.btnRatioOK.TabIndex = 1;
			this.btnRatioOK.Text = "Apply";
			this.btnRatioOK.Click += new System.EventHandler(this.btnRatioOK_Click);
			// 
			// tbxRatio
			// 
			this.tbxRatio.Enabled = false;
			this.tbxRatio.Location = new System.Drawing.Point(144, 24);
			this.tbxRatio.MaxLength = 8;
			this.tbxRatio.Name = "tbxRatio";
			this.tbxRatio.Size = new System.Drawing.Size(88, 25);
			this.tbxRatio.TabIndex = 0;
			this.tbxRatio.Text = "";
			this.tbxRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxRatio.TextChanged += new System.EventHandler(this.tbxRatio_TextChanged);
			// 
			// btnRangingAuto
			// 
			this.btnRangingAuto.Checked = true;
			this.btnRangingAuto.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRangingAuto.Location = new System.Drawing.Point(8, 24);
			this.btnRangingAuto.Name = "btnRangingAuto";
			this.btnRangingAuto.Size = new System.Drawing.Size(64, 25);
			this.btnRangingAuto.TabIndex = 56;
			this.btnRangingAuto.TabStop = true;
			this.btnRangingAuto.Text = "Auto";
			this.btnRangingAuto.CheckedChanged += new System.EventHandler(this.rangingStatusChanged);
			// 
			// btnRangingManual
			// 
			this.btnRangingManual.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnRangingManual.Location = new System.Drawing.Point(72, 24);
			this.btnRangingManual.Name = "btnRangingManual";
			this.btnRangingManual.Size = new System.Drawing.Size(64, 25);
			this.btnRangingManual.TabIndex = 55;
			this.btnRangingManual.Text = "Manual";
			this.btnRangingManual.CheckedChanged += new System.EventHandler(this.rangingStatusChanged);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Enabled = false;
			this.numericUpDown1.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.numericUpDown1.Increment = new System.Decimal(new int[] {
																			 2,
																			 0,
																			 0,
																			 0});
			this.numericUpDown1.Location = new System.Drawing.Point(144, 24);
			this.numericUpDown1.Maximum = new System.Decimal(new int[] {
																		   30,
																		   0,
																		   0,
																		   0});
			this.numericUpDown1.Minimum = new System.Decimal(new int[] {
																		   30,
																		   0,
																		   0,
																		   -2147483648});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(88, 25);
			this.numericUpDown1.TabIndex = 57;
			this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown1.Value = new System.Decimal(new int[] {
																		 30,
																		 0,
																		 0,
																		 0});
			this.numericUpDown1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown1_KeyPress);
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// tbxReference
			// 
			this.tbxReference.Enabled = false;
			this.tbxReference.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbxReference.Location = new System.Drawing.Point(144, 24);
			this.tbxReference.MaxLength = 8;
			this.tbxReference.Name = "tbxReference";
			this.tbxReference.Size = new System.Drawing.Size(88, 25);
			this.tbxReference.TabIndex = 2;
			this.tbxReference.Text = "10.0";
			this.tbxReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxReference.TextChanged += new System.EventHandler(this.tbxReference_TextChanged);
			// 
			// btnReferenceOK
			// 
			this.btnReferenceOK.Enabled = false;
			this.btnReferenceOK.Location = new System.Drawing.Point(288, 24);
			this.btnReferenceOK.Name = "btnReferenceOK";
			this.btnReferenceOK.Size = new System.Drawing.Size(42, 25);
			this.btnReferenceOK.TabIndex = 5;
			this.btnReferenceOK.Text = "Apply";
			this.btnReferenceOK.Click += new System.EventHandler(this.btnReferenceOK_Click);
			// 
			// btnReferenceInternal
			// 
			this.btnReferenceInternal.Checked = true;
			this.btnReferenceInternal.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReferenceInternal.Location = new System.Drawing.Point(8, 24);
			this.btnReferenceInternal.Name = "btnReferenceInternal";
			this.btnReferenceInternal.Size = new System.Drawing.Size(64, 25);
			this.btnReferenceInternal.TabIndex = 0;
			this.btnReferenceInternal.TabStop = true;
			this.btnReferenceInternal.Text = "Internal";
			this.btnReferenceInternal.CheckedChanged += new System.EventHandler(this.referenceStatusChanged);
			// 
			// btnReferenceExternal
			// 
			this.btnReferenceExternal.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnReferenceExternal.Location = new System.Drawing.Point(72, 24);
			this.btnReferenceExternal.Name = "btnReferenceExternal";
			this.btnReferenceExternal.Size = new System.Drawing.Size(72, 24);
			this.btnReferenceExternal.TabIndex = 1;
			this.btnReferenceExternal.Text = "External";
			this.btnReferenceExternal.CheckedChanged += new System.EventHandler(this.referenceStatusChanged);
			// 
			// tbxTuning
			// 
			this.tbxTuning.Enabled = false;
			this.tbxTuning.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbxTuning.Location = new System.Drawing.Point(144, 24);
			this.tbxTuning.MaxLength = 8;
			this.tbxTuning.Name = "tbxTuning";
			this.tbxTuning.Size = new System.Drawing.Size(88, 25);
			this.tbxTuning.TabIndex = 57;
			this.tbxTuning.Text = "100";
			this.tbxTuning.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxTuning.TextChanged += new System.EventHandler(this.tbxTuning_TextChanged);
			// 
			// btnTuningManual
			// 
			this.btnTuningManual.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTuningManual.Location = new System.Drawing.Point(72, 24);
			this.btnTuningManual.Name = "btnTuningManual";
			this.btnTuningManual.Size = new System.Drawing.Size(64, 25);
			this.btnTuningManual.TabIndex = 56;
			this.btnTuningManual.Text = "Manual";
			this.btnTuningManual.CheckedChanged += new System.EventHandler(this.tuningStatusChanged);
			// 
			// btnTuningAuto
			// 
			this.btnTuningAuto.Checked = true;
			this.btnTuningAuto.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTuningAuto.Location = new System.Drawing.Point(8, 24);
			this.btnTuningAuto.Name = "btnTuningAuto";
			this.btnTuningAuto.Size = new System.Drawing.Size(56, 25);
			this.btnTuningAuto.TabIndex = 55;
			this.btnTuningAuto.TabStop = true;
			this.btnTuningAuto.Text = "Auto";
			this.btnTuningAuto.CheckedChanged += new System.EventHandler(this.tuningStatusChanged);
			// 
			// btnTuningOK
			// 
			this.btnTuningOK.Enabled = false;
			this.btnTuningOK.Location = new System.Drawing.Point(288, 24);
			this.btnTuningOK.Name = "btnTuningOK";
			this.btnTuningOK.Size = new System.Drawing.Size(42, 25);
			this.btnTuningOK.TabIndex = 4;
			this.btnTuningOK.Text = "Apply";
			this.btnTuningOK.Click += new System.EventHandler(this.btnTuningOK_Click);
			// 
			// mbtnPM
			// 
			this.mbtnPM.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnPM.Enabled = false;
			this.mbtnPM.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnPM.Location = new System.Drawing.Point(8, 200);
			this.mbtnPM.Measurement = Agilent.N5530S.MeasurementType.PM;
			this.mbtnPM.Name = "mbtnPM";
			this.mbtnPM.Size = new System.Drawing.Size(104, 56);
			this.mbtnPM.TabIndex = 7;
			this.mbtnPM.Text = "PM Deviation";
			this.mbtnPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnPM.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnFM
			// 
			this.mbtnFM.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnFM.Enabled = false;
			this.mbtnFM.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnFM.Location = new System.Drawing.Point(8, 136);
			this.mbtnFM.Measurement = Agilent.N5530S.MeasurementType.FM;
			this.mbtnFM.Name = "mbtnFM";
			this.mbtnFM.Size = new System.Drawing.Size(104, 56);
			this.mbtnFM.TabIndex = 6;
			this.mbtnFM.Text = "FM Deviation";
			this.mbtnFM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnFM.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnRFLevel
			// 
			this.mbtnRFLevel.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnRFLevel.Enabled = false;
			this.mbtnRFLevel.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnRFLevel.Location = new System.Drawing.Point(8, 456);
			this.mbtnRFLevel.Measurement = Agilent.N5530S.MeasurementType.TunedRFLevel;
			this.mbtnRFLevel.Name = "mbtnRFLevel";
			this.mbtnRFLevel.Size = new System.Drawing.Size(104, 56);
			this.mbtnRFLevel.TabIndex = 5;
			this.mbtnRFLevel.Text = "Tuned RF Level";
			this.mbtnRFLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnRFLevel.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnRFPower
			// 
			this.mbtnRFPower.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnRFPower.Enabled = false;
			this.mbtnRFPower.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnRFPower.Location = new System.Drawing.Point(8, 392);
			this.mbtnRFPower.Measurement = Agilent.N5530S.MeasurementType.RFPower;
			this.mbtnRFPower.Name = "mbtnRFPower";
			this.mbtnRFPower.Size = new System.Drawing.Size(104, 56);
			this.mbtnRFPower.TabIndex = 4;
			this.mbtnRFPower.Text = "RF Power";
			this.mbtnRFPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnRFPower.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnDistortion
			// 
			this.mbtnDistortion.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnDistortion.Enabled = false;
			this.mbtnDistortion.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnDistortion.Location = new System.Drawing.Point(8, 328);
			this.mbtnDistortion.Measurement = Agilent.N5530S.MeasurementType.Modulation_Distortion;
			this.mbtnDistortion.Name = "mbtnDistortion";
			this.mbtnDistortion.Size = new System.Drawing.Size(104, 56);
			this.mbtnDistortion.TabIndex = 3;
			this.mbtnDistortion.Text = "Modulation Distortion";
			this.mbtnDistortion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnDistortion.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnRate
			// 
			this.mbtnRate.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnRate.Enabled = false;
			this.mbtnRate.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnRate.Location = new System.Drawing.Point(8, 264);
			this.mbtnRate.Measurement = Agilent.N5530S.MeasurementType.Modulation_Rate;
			this.mbtnRate.Name = "mbtnRate";
			this.mbtnRate.Size = new System.Drawing.Size(104, 56);
			this.mbtnRate.TabIndex = 2;
			this.mbtnRate.Text = "Modulation Rate";
			this.mbtnRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnRate.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnAM
			// 
			this.mbtnAM.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnAM.Enabled = false;
			this.mbtnAM.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnAM.Location = new System.Drawing.Point(8, 72);
			this.mbtnAM.Measurement = Agilent.N5530S.MeasurementType.AM;
			this.mbtnAM.Name = "mbtnAM";
			this.mbtnAM.Size = new System.Drawing.Size(104, 56);
			this.mbtnAM.TabIndex = 1;
			this.mbtnAM.Text = "AM Depth";
			this.mbtnAM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnAM.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// mbtnFrequency
			// 
			this.mbtnFrequency.Appearance = System.Windows.Forms.Appearance.Button;
			this.mbtnFrequency.Enabled = false;
			this.mbtnFrequency.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mbtnFrequency.Location = new System.Drawing.Point(8, 8);
			this.mbtnFrequency.Measurement = Agilent.N5530S.MeasurementType.Frequency;
			this.mbtnFrequency.Name = "mbtnFrequency";
			this.mbtnFrequency.Size = new System.Drawing.Size(104, 56);
			this.mbtnFrequency.TabIndex = 0;
			this.mbtnFrequency.Text = "Frequency Counter";
			this.mbtnFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mbtnFrequency.CheckedChanged += new System.EventHandler(this.measurementButton_CheckChanged);
			// 
			// unitLabel1
			// 
			this.unitLabel1.BackColor = System.Drawing.Color.Black;
			this.unitLabel1.Font = new System.Drawing.Font("Agilent TT Cond", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.unitLabel1.Location = new System.Drawing.Point(470, 85);
			this.unitLabel1.Measurement = Agilent.N5530S.MeasurementType.Frequency;
			this.unitLabel1.Name = "unitLabel1";
			this.unitLabel1.RatioOn = false;
			this.unitLabel1.Size = new System.Drawing.Size(177, 96);
			this.unitLabel1.TabIndex = 50;
			// 
			// lblTuning
			// 
			this.lblTuning.BackColor = System.Drawing.Color.Black;
			this.lblTuning.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTuning.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblTuning.Location = new System.Drawing.Point(108, 66);
			this.lblTuning.Name = "lblTuning";
			this.lblTuning.Size = new System.Drawing.Size(88, 14);
			this.lblTuning.TabIndex = 55;
			this.lblTuning.Text = "Manual Tune";
			this.lblTuning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCal
			// 
			this.labelCal.BackColor = System.Drawing.Color.Black;
			this.labelCal.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.labelCal.Location = new System.Drawing.Point(372, 66);
			this.labelCal.Name = "labelCal";
			this.labelCal.Size = new System.Drawing.Size(88, 14);
			this.labelCal.TabIndex = 57;
			this.labelCal.Text = "CAL?";
			this.labelCal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblReference
			// 
			this.lblReference.BackColor = System.Drawing.Color.Black;
			this.lblReference.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblReference.Location = new System.Drawing.Point(196, 66);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(88, 14);
			this.lblReference.TabIndex = 60;
			this.lblReference.Text = "Ext Ref";
			this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRatio
			// 
			this.lblRatio.BackColor = System.Drawing.Color.Black;
			this.lblRatio.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRatio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblRatio.Location = new System.Drawing.Point(47, 66);
			this.lblRatio.Name = "lblRatio";
			this.lblRatio.Size = new System.Drawing.Size(48, 14);
			this.lblRatio.TabIndex = 62;
			this.lblRatio.Text = "Ratio";
			this.lblRatio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSignalLo
			// 
			this.lblSignalLo.BackColor = System.Drawing.Color.Black;
			this.lblSignalLo.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalLo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblSignalLo.Location = new System.Drawing.Point(460, 66);
			this.lblSignalLo.Name = "lblSignalLo";
			this.lblSignalLo.Size = new System.Drawing.Size(88, 14);
			this.lblSignalLo.TabIndex = 69;
			this.lblSignalLo.Text = "Signal LO";
			this.lblSignalLo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSignalHi
			// 
			this.lblSignalHi.BackColor = System.Drawing.Color.Black;
			this.lblSignalHi.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSignalHi.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblSignalHi.Location = new System.Drawing.Point(548, 66);
			this.lblSignalHi.Name = "lblSignalHi";
			this.lblSignalHi.Size = new System.Drawing.Size(88, 14);
			this.lblSignalHi.TabIndex = 68;
			this.lblSignalHi.Text = "Signal HI";
			this.lblSignalHi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRanging
			// 
			this.lblRanging.BackColor = System.Drawing.Color.Black;
			this.lblRanging.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRanging.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblRanging.Location = new System.Drawing.Point(284, 66);
			this.lblRanging.Name = "lblRanging";
			this.lblRanging.Size = new System.Drawing.Size(88, 14);
			this.lblRanging.TabIndex = 65;
			this.lblRanging.Text = "Manual Range";
			this.lblRanging.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlBatchMode
			// 
			this.pnlBatchMode.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.listView1});
			this.pnlBatchMode.Location = new System.Drawing.Point(8, 250);
			this.pnlBatchMode.Name = "pnlBatchMode";
			this.pnlBatchMode.Size = new System.Drawing.Size(336, 276);
			this.pnlBatchMode.TabIndex = 77;
			this.pnlBatchMode.Visible = false;
			// 
			// listView1
			// 
			this.listView1.AllowDrop = true;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1});
			this.listView1.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(336, 276);
			this.listView1.TabIndex = 1;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
			this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
			this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
			this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Measurement";
			this.columnHeader1.Width = 332;
			// 
			// pnlOptionGroups
			// 
			this.pnlOptionGroups.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.groupBoxCal,
																						  this.gbxRanging,
																						  this.gbxReference,
																						  this.gbxTuning,
																						  this.gbxRatio});
			this.pnlOptionGroups.Location = new System.Drawing.Point(8, 207);
			this.pnlOptionGroups.Name = "pnlOptionGroups";
			this.pnlOptionGroups.Size = new System.Drawing.Size(336, 323);
			this.pnlOptionGroups.TabIndex = 78;
			// 
			// groupBoxCal
			// 
			this.groupBoxCal.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxCal.Location = new System.Drawing.Point(0, 256);
			this.groupBoxCal.Name = "groupBoxCal";
			this.groupBoxCal.Size = new System.Drawing.Size(336, 64);
			this.groupBoxCal.TabIndex = 59;
			this.groupBoxCal.TabStop = false;
			this.groupBoxCal.Text = "Calibration";
			// 
			// gbxRanging
			// 
			this.gbxRanging.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblDBM,
																					 this.btnRangingAuto,
																					 this.btnRangingManual,
																					 this.numericUpDown1,
																					 this.btnUpDownOK});
			this.gbxRanging.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxRanging.Location = new System.Drawing.Point(0, 192);
			this.gbxRanging.Name = "gbxRanging";
			this.gbxRanging.Size = new System.Drawing.Size(336, 64);
			this.gbxRanging.TabIndex = 44;
			this.gbxRanging.TabStop = false;
			this.gbxRanging.Text = "Ranging";
			// 
			// lblDBM
			// 
			this.lblDBM.Location = new System.Drawing.Point(232, 24);
			this.lblDBM.Name = "lblDBM";
			this.lblDBM.Size = new System.Drawing.Size(48, 25);
			this.lblDBM.TabIndex = 59;
			this.lblDBM.Text = "dBm";
			this.lblDBM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnUpDownOK
			// 
			this.btnUpDownOK.Enabled = false;
			this.btnUpDownOK.Location = new System.Drawing.Point(288, 24);
			this.btnUpDownOK.Name = "btnUpDownOK";
			this.btnUpDownOK.Size = new System.Drawing.Size(42, 25);
			this.btnUpDownOK.TabIndex = 6;
			this.btnUpDownOK.Text = "Apply";
			this.btnUpDownOK.Click += new System.EventHandler(this.btnUpDownOK_Click);
			// 
			// gbxReference
			// 
			this.gbxReference.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.lblMHZ,
																					   this.btnReferenceInternal,
																					   this.btnReferenceExternal,
																					   this.tbxReference,
																					   this.btnReferenceOK});
			this.gbxReference.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxReference.Location = new System.Drawing.Point(0, 128);
			this.gbxReference.Name = "gbxReference";
			this.gbxReference.Size = new System.Drawing.Size(336, 64);
			this.gbxReference.TabIndex = 43;
			this.gbxReference.TabStop = false;
			this.gbxReference.Text = "Reference (1-30 MHz)";
			// 
			// lblMHZ
			// 
			this.lblMHZ.Location = new System.Drawing.Point(232, 24);
			this.lblMHZ.Name = "lblMHZ";
			this.lblMHZ.Size = new System.Drawing.Size(48, 24);
			this.lblMHZ.TabIndex = 6;
			this.lblMHZ.Text = "MHz";
			this.lblMHZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gbxTuning
			// 
			this.gbxTuning.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tbxTuning,
																					this.btnTuningOK,
																					this.cmbTuning,
																					this.btnTuningManual,
																					this.btnTuningAuto});
			this.gbxTuning.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxTuning.Location = new System.Drawing.Point(0, 64);
			this.gbxTuning.Name = "gbxTuning";
			this.gbxTuning.Size = new System.Drawing.Size(336, 64);
			this.gbxTuning.TabIndex = 42;
			this.gbxTuning.TabStop = false;
			this.gbxTuning.Text = "Tuning";
			// 
			// cmbTuning
			// 
			this.cmbTuning.Enabled = false;
			this.cmbTuning.Items.AddRange(new object[] {
														   "Hz",
														   "kHz",
														   "MHz",
														   "GHz"});
			this.cmbTuning.Location = new System.Drawing.Point(232, 24);
			this.cmbTuning.Name = "cmbTuning";
			this.cmbTuning.Size = new System.Drawing.Size(56, 25);
			this.cmbTuning.TabIndex = 61;
			this.cmbTuning.Text = "Hz";
			this.cmbTuning.SelectedIndexChanged += new System.EventHandler(this.cmbTuning_SelectedIndexChanged);
			// 
			// lblCalSA
			// 
			this.lblCalSA.Location = new System.Drawing.Point(218, 248);
			this.lblCalSA.Name = "lblCalSA";
			this.lblCalSA.Size = new System.Drawing.Size(78, 14);
			this.lblCalSA.TabIndex = 5;
			this.lblCalSA.Text = "Calibrate SA";
			this.lblCalSA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblZeroPM
			// 
			this.lblZeroPM.Location = new System.Drawing.Point(32, 248);
			this.lblZeroPM.Name = "lblZeroPM";
			this.lblZeroPM.Size = new System.Drawing.Size(72, 14);
			this.lblZeroPM.TabIndex = 4;
			this.lblZeroPM.Text = "Zero PM";
			this.lblZeroPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCalPM
			// 
			this.lblCalPM.Location = new System.Drawing.Point(124, 248);
			this.lblCalPM.Name = "lblCalPM";
			this.lblCalPM.Size = new System.Drawing.Size(76, 14);
			this.lblCalPM.TabIndex = 3;
			this.lblCalPM.Text = "Calibrate PM";
			this.lblCalPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tmrSignalHi
			// 
			this.tmrSignalHi.Interval = 200;
			this.tmrSignalHi.Tick += new System.EventHandler(this.tmrSignalHi_Tick);
			// 
			// tmrSignalLo
			// 
			this.tmrSignalLo.Interval = 200;
			this.tmrSignalLo.Tick += new System.EventHandler(this.tmrSignalLo_Tick);
			// 
			// lblHP50
			// 
			this.lblHP50.Location = new System.Drawing.Point(112, 24);
			this.lblHP50.Name = "lblHP50";
			this.lblHP50.Size = new System.Drawing.Size(48, 14);
			this.lblHP50.TabIndex = 92;
			this.lblHP50.Text = "50 Hz";
			this.lblHP50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLP
			// 
			this.lblLP.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLP.Location = new System.Drawing.Point(104, 0);
			this.lblLP.Name = "lblLP";
			this.lblLP.Size = new System.Drawing.Size(64, 14);
			this.lblLP.TabIndex = 96;
			this.lblLP.Text = "LP FILTER";
			this.lblLP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDetector
			// 
			this.lblDetector.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDetector.Location = new System.Drawing.Point(104, 0);
			this.lblDetector.Name = "lblDetector";
			this.lblDetector.Size = new System.Drawing.Size(64, 14);
			this.lblDetector.TabIndex = 98;
			this.lblDetector.Text = "DETECTOR";
			this.lblDetector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFM
			// 
			this.lblFM.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFM.Location = new System.Drawing.Point(80, 0);
			this.lblFM.Name = "lblFM";
			this.lblFM.Size = new System.Drawing.Size(112, 14);
			this.lblFM.TabIndex = 97;
			this.lblFM.Text = "FM DE-EMPHASIS";
			this.lblFM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFM75
			// 
			this.lblFM75.Location = new System.Drawing.Point(160, 24);
			this.lblFM75.Name = "lblFM75";
			this.lblFM75.Size = new System.Drawing.Size(48, 14);
			this.lblFM75.TabIndex = 122;
			this.lblFM75.Text = "75 us";
			this.lblFM75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFM750
			// 
			this.lblFM750.Location = new System.Drawing.Point(208, 24);
			this.lblFM750.Name = "lblFM750";
			this.lblFM750.Size = new System.Drawing.Size(48, 14);
			this.lblFM750.TabIndex = 121;
			this.lblFM750.Text = "750 us";
			this.lblFM750.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFM50
			// 
			this.lblFM50.Location = new System.Drawing.Point(112, 24);
			this.lblFM50.Name = "lblFM50";
			this.lblFM50.Size = new System.Drawing.Size(48, 14);
			this.lblFM50.TabIndex = 120;
			this.lblFM50.Text = "50 us";
			this.lblFM50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPeakRMS
			// 
			this.lblPeakRMS.Location = new System.Drawing.Point(168, 24);
			this.lblPeakRMS.Name = "lblPeakRMS";
			this.lblPeakRMS.Size = new System.Drawing.Size(32, 14);
			this.lblPeakRMS.TabIndex = 116;
			this.lblPeakRMS.Text = "RMS";
			this.lblPeakRMS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPeakHold
			// 
			this.lblPeakHold.Location = new System.Drawing.Point(202, 24);
			this.lblPeakHold.Name = "lblPeakHold";
			this.lblPeakHold.Size = new System.Drawing.Size(60, 14);
			this.lblPeakHold.TabIndex = 115;
			this.lblPeakHold.Text = "Peak Hold";
			this.lblPeakHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPeakMinus
			// 
			this.lblPeakMinus.Location = new System.Drawing.Point(64, 24);
			this.lblPeakMinus.Name = "lblPeakMinus";
			this.lblPeakMinus.Size = new System.Drawing.Size(48, 14);
			this.lblPeakMinus.TabIndex = 114;
			this.lblPeakMinus.Text = "Peak -";
			this.lblPeakMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPeakPlus
			// 
			this.lblPeakPlus.Location = new System.Drawing.Point(16, 24);
			this.lblPeakPlus.Name = "lblPeakPlus";
			this.lblPeakPlus.Size = new System.Drawing.Size(48, 14);
			this.lblPeakPlus.TabIndex = 113;
			this.lblPeakPlus.Text = "Peak +";
			this.lblPeakPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLP20
			// 
			this.lblLP20.Location = new System.Drawing.Point(140, 24);
			this.lblLP20.Name = "lblLP20";
			this.lblLP20.Size = new System.Drawing.Size(56, 14);
			this.lblLP20.TabIndex = 112;
			this.lblLP20.Text = "30 kHz";
			this.lblLP20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLP15
			// 
			this.lblLP15.Location = new System.Drawing.Point(80, 24);
			this.lblLP15.Name = "lblLP15";
			this.lblLP15.Size = new System.Drawing.Size(48, 14);
			this.lblLP15.TabIndex = 111;
			this.lblLP15.Text = "15 kHz";
			this.lblLP15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLP3
			// 
			this.lblLP3.Location = new System.Drawing.Point(16, 24);
			this.lblLP3.Name = "lblLP3";
			this.lblLP3.Size = new System.Drawing.Size(48, 14);
			this.lblLP3.TabIndex = 110;
			this.lblLP3.Text = "3 kHz";
			this.lblLP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHP300
			// 
			this.lblHP300.Location = new System.Drawing.Point(208, 24);
			this.lblHP300.Name = "lblHP300";
			this.lblHP300.Size = new System.Drawing.Size(48, 14);
			this.lblHP300.TabIndex = 109;
			this.lblHP300.Text = "300 Hz";
			this.lblHP300.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFM25
			// 
			this.lblFM25.Location = new System.Drawing.Point(64, 24);
			this.lblFM25.Name = "lblFM25";
			this.lblFM25.Size = new System.Drawing.Size(48, 14);
			this.lblFM25.TabIndex = 123;
			this.lblFM25.Text = "25 us";
			this.lblFM25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPeakPlusMinus
			// 
			this.lblPeakPlusMinus.Location = new System.Drawing.Point(108, 24);
			this.lblPeakPlusMinus.Name = "lblPeakPlusMinus";
			this.lblPeakPlusMinus.Size = new System.Drawing.Size(56, 14);
			this.lblPeakPlusMinus.TabIndex = 125;
			this.lblPeakPlusMinus.Text = "Peak +- 2";
			this.lblPeakPlusMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlRatio
			// 
			this.pnlRatio.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnRatio,
																				  this.btnNormal});
			this.pnlRatio.Location = new System.Drawing.Point(504, 496);
			this.pnlRatio.Name = "pnlRatio";
			this.pnlRatio.Size = new System.Drawing.Size(144, 48);
			this.pnlRatio.TabIndex = 137;
			// 
			// btnRatio
			// 
			this.btnRatio.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnRatio.Location = new System.Drawing.Point(96, 0);
			this.btnRatio.Name = "btnRatio";
			this.btnRatio.Size = new System.Drawing.Size(48, 48);
			this.btnRatio.TabIndex = 1;
			this.btnRatio.Text = "On";
			this.btnRatio.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnRatio.CheckedChanged += new System.EventHandler(this.ratioStatusChanged);
			// 
			// btnNormal
			// 
			this.btnNormal.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnNormal.Checked = true;
			this.btnNormal.Location = new System.Drawing.Point(0, 0);
			this.btnNormal.Name = "btnNormal";
			this.btnNormal.Size = new System.Drawing.Size(48, 48);
			this.btnNormal.TabIndex = 0;
			this.btnNormal.TabStop = true;
			this.btnNormal.Text = "Off";
			this.btnNormal.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnNormal.CheckedChanged += new System.EventHandler(this.ratioStatusChanged);
			// 
			// lblDisplayBanner
			// 
			this.lblDisplayBanner.Image = ((System.Drawing.Image)(resources.GetObject("lblDisplayBanner.Image")));
			this.lblDisplayBanner.Location = new System.Drawing.Point(344, 224);
			this.lblDisplayBanner.Name = "lblDisplayBanner";
			this.lblDisplayBanner.Size = new System.Drawing.Size(272, 24);
			this.lblDisplayBanner.TabIndex = 134;
			// 
			// lblCalBanner
			// 
			this.lblCalBanner.Image = ((System.Drawing.Image)(resources.GetObject("lblCalBanner.Image")));
			this.lblCalBanner.Location = new System.Drawing.Point(24, 224);
			this.lblCalBanner.Name = "lblCalBanner";
			this.lblCalBanner.Size = new System.Drawing.Size(272, 24);
			this.lblCalBanner.TabIndex = 132;
			// 
			// lblFMNone
			// 
			this.lblFMNone.Location = new System.Drawing.Point(16, 24);
			this.lblFMNone.Name = "lblFMNone";
			this.lblFMNone.Size = new System.Drawing.Size(48, 14);
			this.lblFMNone.TabIndex = 131;
			this.lblFMNone.Text = "None";
			this.lblFMNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLP200
			// 
			this.lblLP200.Location = new System.Drawing.Point(204, 24);
			this.lblLP200.Name = "lblLP200";
			this.lblLP200.Size = new System.Drawing.Size(56, 14);
			this.lblLP200.TabIndex = 113;
			this.lblLP200.Text = "300 kHz";
			this.lblLP200.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlHPFilter
			// 
			this.pnlHPFilter.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblHP,
																					  this.lblHP20,
																					  this.lblHPBanner,
																					  this.lblHP300,
																					  this.lblHP50,
																					  this.pnlHPBtns});
			this.pnlHPFilter.Location = new System.Drawing.Point(24, 10);
			this.pnlHPFilter.Name = "pnlHPFilter";
			this.pnlHPFilter.Size = new System.Drawing.Size(272, 88);
			this.pnlHPFilter.TabIndex = 0;
			// 
			// lblHP
			// 
			this.lblHP.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHP.Location = new System.Drawing.Point(104, 0);
			this.lblHP.Name = "lblHP";
			this.lblHP.Size = new System.Drawing.Size(64, 14);
			this.lblHP.TabIndex = 126;
			this.lblHP.Text = "HP FILTER";
			this.lblHP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHP20
			// 
			this.lblHP20.Location = new System.Drawing.Point(16, 24);
			this.lblHP20.Name = "lblHP20";
			this.lblHP20.Size = new System.Drawing.Size(48, 14);
			this.lblHP20.TabIndex = 110;
			this.lblHP20.Text = "20 Hz";
			this.lblHP20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHPBanner
			// 
			this.lblHPBanner.Image = ((System.Drawing.Image)(resources.GetObject("lblHPBanner.Image")));
			this.lblHPBanner.Location = new System.Drawing.Point(0, 0);
			this.lblHPBanner.Name = "lblHPBanner";
			this.lblHPBanner.Size = new System.Drawing.Size(272, 24);
			this.lblHPBanner.TabIndex = 135;
			// 
			// pnlHPBtns
			// 
			this.pnlHPBtns.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnHP20,
																					this.btnHP300,
																					this.btnHP50});
			this.pnlHPBtns.Location = new System.Drawing.Point(16, 40);
			this.pnlHPBtns.Name = "pnlHPBtns";
			this.pnlHPBtns.Size = new System.Drawing.Size(240, 48);
			this.pnlHPBtns.TabIndex = 147;
			// 
			// btnHP20
			// 
			this.btnHP20.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnHP20.Checked = true;
			this.btnHP20.Location = new System.Drawing.Point(0, 0);
			this.btnHP20.Name = "btnHP20";
			this.btnHP20.Size = new System.Drawing.Size(48, 48);
			this.btnHP20.TabIndex = 0;
			this.btnHP20.TabStop = true;
			this.btnHP20.Text = "20";
			this.btnHP20.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnHP20.CheckedChanged += new System.EventHandler(this.hpFilterChanged);
			// 
			// btnHP300
			// 
			this.btnHP300.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnHP300.Location = new System.Drawing.Point(192, 0);
			this.btnHP300.Name = "btnHP300";
			this.btnHP300.Size = new System.Drawing.Size(48, 48);
			this.btnHP300.TabIndex = 2;
			this.btnHP300.Text = "300";
			this.btnHP300.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnHP300.CheckedChanged += new System.EventHandler(this.hpFilterChanged);
			// 
			// btnHP50
			// 
			this.btnHP50.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnHP50.Location = new System.Drawing.Point(96, 0);
			this.btnHP50.Name = "btnHP50";
			this.btnHP50.Size = new System.Drawing.Size(48, 48);
			this.btnHP50.TabIndex = 1;
			this.btnHP50.Text = "50";
			this.btnHP50.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnHP50.CheckedChanged += new System.EventHandler(this.hpFilterChanged);
			// 
			// pnlDetector
			// 
			this.pnlDetector.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblPeakRMS,
																					  this.lblPeakHold,
																					  this.lblPeakMinus,
																					  this.lblPeakPlusMinus,
																					  this.lblDetector,
																					  this.lblPeakPlus,
																					  this.lblDetectorBanner,
																					  this.pnlDetectorBtns});
			this.pnlDetector.Location = new System.Drawing.Point(344, 120);
			this.pnlDetector.Name = "pnlDetector";
			this.pnlDetector.Size = new System.Drawing.Size(272, 88);
			this.pnlDetector.TabIndex = 3;
			// 
			// lblDetectorBanner
			// 
			this.lblDetectorBanner.Image = ((System.Drawing.Image)(resources.GetObject("lblDetectorBanner.Image")));
			this.lblDetectorBanner.Location = new System.Drawing.Point(0, 0);
			this.lblDetectorBanner.Name = "lblDetectorBanner";
			this.lblDetectorBanner.Size = new System.Drawing.Size(272, 24);
			this.lblDetectorBanner.TabIndex = 130;
			// 
			// pnlDetectorBtns
			// 
			this.pnlDetectorBtns.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.btnRMS,
																						  this.btnPeak2,
																						  this.btnPeakMinus,
																						  this.btnPeakPlus,
																						  this.calBtnPeakHold});
			this.pnlDetectorBtns.Location = new System.Drawing.Point(16, 40);
			this.pnlDetectorBtns.Name = "pnlDetectorBtns";
			this.pnlDetectorBtns.Size = new System.Drawing.Size(240, 48);
			this.pnlDetectorBtns.TabIndex = 147;
			// 
			// btnRMS
			// 
			this.btnRMS.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnRMS.Location = new System.Drawing.Point(144, 0);
			this.btnRMS.Name = "btnRMS";
			this.btnRMS.Size = new System.Drawing.Size(48, 48);
			this.btnRMS.TabIndex = 1;
			this.btnRMS.Text = "rms";
			this.btnRMS.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnRMS.CheckedChanged += new System.EventHandler(this.detectorChanged);
			// 
			// btnPeak2
			// 
			this.btnPeak2.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnPeak2.Location = new System.Drawing.Point(96, 0);
			this.btnPeak2.Name = "btnPeak2";
			this.btnPeak2.Size = new System.Drawing.Size(48, 48);
			this.btnPeak2.TabIndex = 2;
			this.btnPeak2.Text = "+-";
			this.btnPeak2.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnPeak2.CheckedChanged += new System.EventHandler(this.detectorChanged);
			// 
			// btnPeakMinus
			// 
			this.btnPeakMinus.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnPeakMinus.Location = new System.Drawing.Point(48, 0);
			this.btnPeakMinus.Name = "btnPeakMinus";
			this.btnPeakMinus.Size = new System.Drawing.Size(48, 48);
			this.btnPeakMinus.TabIndex = 1;
			this.btnPeakMinus.Text = "-";
			this.btnPeakMinus.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnPeakMinus.CheckedChanged += new System.EventHandler(this.detectorChanged);
			// 
			// btnPeakPlus
			// 
			this.btnPeakPlus.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnPeakPlus.Checked = true;
			this.btnPeakPlus.Location = new System.Drawing.Point(0, 0);
			this.btnPeakPlus.Name = "btnPeakPlus";
			this.btnPeakPlus.Size = new System.Drawing.Size(48, 48);
			this.btnPeakPlus.TabIndex = 0;
			this.btnPeakPlus.TabStop = true;
			this.btnPeakPlus.Text = "+";
			this.btnPeakPlus.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnPeakPlus.CheckedChanged += new System.EventHandler(this.detectorChanged);
			// 
			// calBtnPeakHold
			// 
			this.calBtnPeakHold.Appearance = System.Windows.Forms.Appearance.Button;
			this.calBtnPeakHold.Blink = false;
			this.calBtnPeakHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.calBtnPeakHold.Location = new System.Drawing.Point(192, 0);
			this.calBtnPeakHold.Name = "calBtnPeakHold";
			this.calBtnPeakHold.Size = new System.Drawing.Size(48, 48);
			this.calBtnPeakHold.TabIndex = 0;
			this.calBtnPeakHold.Text = "calibrationButton1";
			this.calBtnPeakHold.CheckedChanged += new System.EventHandler(this.cbxPeakHold_CheckedChanged);
			// 
			// pnlLPFilter
			// 
			this.pnlLPFilter.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblLP,
																					  this.lblLP15,
																					  this.lblLPBanner,
																					  this.lblLP3,
																					  this.lblLP200,
																					  this.lblLP20,
																					  this.pnlLPBtns});
			this.pnlLPFilter.Location = new System.Drawing.Point(344, 10);
			this.pnlLPFilter.Name = "pnlLPFilter";
			this.pnlLPFilter.Size = new System.Drawing.Size(272, 88);
			this.pnlLPFilter.TabIndex = 3;
			// 
			// lblLPBanner
			// 
			this.lblLPBanner.Image = ((System.Drawing.Image)(resources.GetObject("lblLPBanner.Image")));
			this.lblLPBanner.Location = new System.Drawing.Point(0, 0);
			this.lblLPBanner.Name = "lblLPBanner";
			this.lblLPBanner.Size = new System.Drawing.Size(272, 24);
			this.lblLPBanner.TabIndex = 128;
			// 
			// pnlLPBtns
			// 
			this.pnlLPBtns.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnLP200,
																					this.btnLP20,
																					this.btnLP15,
																					this.btnLP3});
			this.pnlLPBtns.Location = new System.Drawing.Point(16, 40);
			this.pnlLPBtns.Name = "pnlLPBtns";
			this.pnlLPBtns.Size = new System.Drawing.Size(240, 48);
			this.pnlLPBtns.TabIndex = 147;
			// 
			// btnLP200
			// 
			this.btnLP200.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnLP200.Checked = true;
			this.btnLP200.Location = new System.Drawing.Point(192, 0);
			this.btnLP200.Name = "btnLP200";
			this.btnLP200.Size = new System.Drawing.Size(48, 48);
			this.btnLP200.TabIndex = 3;
			this.btnLP200.TabStop = true;
			this.btnLP200.Text = "200";
			this.btnLP200.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnLP200.CheckedChanged += new System.EventHandler(this.lpFilterChanged);
			// 
			// btnLP20
			// 
			this.btnLP20.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnLP20.Location = new System.Drawing.Point(128, 0);
			this.btnLP20.Name = "btnLP20";
			this.btnLP20.Size = new System.Drawing.Size(48, 48);
			this.btnLP20.TabIndex = 2;
			this.btnLP20.Text = "20";
			this.btnLP20.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnLP20.CheckedChanged += new System.EventHandler(this.lpFilterChanged);
			// 
			// btnLP15
			// 
			this.btnLP15.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnLP15.Location = new System.Drawing.Point(64, 0);
			this.btnLP15.Name = "btnLP15";
			this.btnLP15.Size = new System.Drawing.Size(48, 48);
			this.btnLP15.TabIndex = 1;
			this.btnLP15.Text = "15";
			this.btnLP15.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnLP15.CheckedChanged += new System.EventHandler(this.lpFilterChanged);
			// 
			// btnLP3
			// 
			this.btnLP3.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnLP3.Location = new System.Drawing.Point(0, 0);
			this.btnLP3.Name = "btnLP3";
			this.btnLP3.Size = new System.Drawing.Size(48, 48);
			this.btnLP3.TabIndex = 0;
			this.btnLP3.Text = "3";
			this.btnLP3.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnLP3.CheckedChanged += new System.EventHandler(this.lpFilterChanged);
			// 
			// pnlFM
			// 
			this.pnlFM.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.lblFM,
																				this.lblFM750,
																				this.lblFM50,
																				this.lblFMNone,
																				this.lblFMBanner,
																				this.lblFM25,
																				this.lblFM75,
																				this.pnlFMBtns});
			this.pnlFM.Location = new System.Drawing.Point(24, 120);
			this.pnlFM.Name = "pnlFM";
			this.pnlFM.Size = new System.Drawing.Size(272, 88);
			this.pnlFM.TabIndex = 4;
			// 
			// lblFMBanner
			// 
			this.lblFMBanner.Image = ((System.Drawing.Image)(resources.GetObject("lblFMBanner.Image")));
			this.lblFMBanner.Location = new System.Drawing.Point(0, 0);
			this.lblFMBanner.Name = "lblFMBanner";
			this.lblFMBanner.Size = new System.Drawing.Size(272, 24);
			this.lblFMBanner.TabIndex = 129;
			// 
			// pnlFMBtns
			// 
			this.pnlFMBtns.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.btnFM25,
																					this.btnFMNone,
																					this.btnFM750,
																					this.btnFM75,
																					this.btnFM50});
			this.pnlFMBtns.Location = new System.Drawing.Point(16, 40);
			this.pnlFMBtns.Name = "pnlFMBtns";
			this.pnlFMBtns.Size = new System.Drawing.Size(240, 48);
			this.pnlFMBtns.TabIndex = 147;
			// 
			// btnFM25
			// 
			this.btnFM25.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnFM25.Location = new System.Drawing.Point(48, 0);
			this.btnFM25.Name = "btnFM25";
			this.btnFM25.Size = new System.Drawing.Size(48, 48);
			this.btnFM25.TabIndex = 0;
			this.btnFM25.Text = "25";
			this.btnFM25.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnFM25.CheckedChanged += new System.EventHandler(this.fmDeemphasisChanged);
			// 
			// btnFMNone
			// 
			this.btnFMNone.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnFMNone.Checked = true;
			this.btnFMNone.Location = new System.Drawing.Point(0, 0);
			this.btnFMNone.Name = "btnFMNone";
			this.btnFMNone.Size = new System.Drawing.Size(48, 48);
			this.btnFMNone.TabIndex = 131;
			this.btnFMNone.TabStop = true;
			this.btnFMNone.Text = "None";
			this.btnFMNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnFMNone.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnFMNone.CheckedChanged += new System.EventHandler(this.fmDeemphasisChanged);
			// 
			// btnFM750
			// 
			this.btnFM750.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnFM750.Location = new System.Drawing.Point(192, 0);
			this.btnFM750.Name = "btnFM750";
			this.btnFM750.Size = new System.Drawing.Size(48, 48);
			this.btnFM750.TabIndex = 3;
			this.btnFM750.Text = "750";
			this.btnFM750.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnFM750.CheckedChanged += new System.EventHandler(this.fmDeemphasisChanged);
			// 
			// btnFM75
			// 
			this.btnFM75.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnFM75.Location = new System.Drawing.Point(144, 0);
			this.btnFM75.Name = "btnFM75";
			this.btnFM75.Size = new System.Drawing.Size(48, 48);
			this.btnFM75.TabIndex = 2;
			this.btnFM75.Text = "75";
			this.btnFM75.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnFM75.CheckedChanged += new System.EventHandler(this.fmDeemphasisChanged);
			// 
			// btnFM50
			// 
			this.btnFM50.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnFM50.Location = new System.Drawing.Point(96, 0);
			this.btnFM50.Name = "btnFM50";
			this.btnFM50.Size = new System.Drawing.Size(48, 48);
			this.btnFM50.TabIndex = 1;
			this.btnFM50.Text = "50";
			this.btnFM50.Paint += new System.Windows.Forms.PaintEventHandler(this.ledButton_Paint);
			this.btnFM50.CheckedChanged += new System.EventHandler(this.fmDeemphasisChanged);
			// 
			// pnlDisplay
			// 
			this.pnlDisplay.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblUncal,
																					 this.lblBandwidth,
																					 this.lblRange2,
																					 this.lblAverage,
																					 this.btnClearError,
																					 this.lblError,
																					 this.lblNotForSale,
																					 this.lblMode,
																					 this.lblTuning,
																					 this.lblReference,
																					 this.lblRatio,
																					 this.lblRanging,
																					 this.labelCal,
																					 this.lblSignalHi,
																					 this.lblSignalLo,
																					 this.lblResult,
																					 this.unitLabel1,
																					 this.pbxDisplay,
																					 this.tbxBatchResults});
			this.pnlDisplay.Location = new System.Drawing.Point(4, 0);
			this.pnlDisplay.Name = "pnlDisplay";
			this.pnlDisplay.Size = new System.Drawing.Size(656, 208);
			this.pnlDisplay.TabIndex = 127;
			// 
			// lblUncal
			// 
			this.lblUncal.BackColor = System.Drawing.Color.Black;
			this.lblUncal.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUncal.ForeColor = System.Drawing.Color.Red;
			this.lblUncal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUncal.Location = new System.Drawing.Point(108, 86);
			this.lblUncal.Name = "lblUncal";
			this.lblUncal.Size = new System.Drawing.Size(82, 14);
			this.lblUncal.TabIndex = 149;
			this.lblUncal.Text = "Uncal1";
			this.lblUncal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUncal.Visible = false;
			// 
			// lblBandwidth
			// 
			this.lblBandwidth.BackColor = System.Drawing.Color.Black;
			this.lblBandwidth.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBandwidth.ForeColor = System.Drawing.Color.Red;
			this.lblBandwidth.Location = new System.Drawing.Point(219, 88);
			this.lblBandwidth.Name = "lblBandwidth";
			this.lblBandwidth.Size = new System.Drawing.Size(159, 14);
			this.lblBandwidth.TabIndex = 148;
			this.lblBandwidth.Text = "BandWidth:";
			this.lblBandwidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBandwidth.Visible = false;
			// 
			// lblRange2
			// 
			this.lblRange2.BackColor = System.Drawing.Color.Black;
			this.lblRange2.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRange2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblRange2.Location = new System.Drawing.Point(47, 86);
			this.lblRange2.Name = "lblRange2";
			this.lblRange2.Size = new System.Drawing.Size(45, 14);
			this.lblRange2.TabIndex = 147;
			this.lblRange2.Text = "Range2";
			this.lblRange2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblRange2.Visible = false;
			// 
			// lblAverage
			// 
			this.lblAverage.BackColor = System.Drawing.Color.Black;
			this.lblAverage.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAverage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblAverage.Location = new System.Drawing.Point(402, 87);
			this.lblAverage.Name = "lblAverage";
			this.lblAverage.Size = new System.Drawing.Size(155, 14);
			this.lblAverage.TabIndex = 146;
			this.lblAverage.Text = "Avg: 1";
			this.lblAverage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnClearError
			// 
			this.btnClearError.BackColor = System.Drawing.Color.Black;
			this.btnClearError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearError.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnClearError.ForeColor = System.Drawing.Color.Red;
			this.btnClearError.Location = new System.Drawing.Point(79, 171);
			this.btnClearError.Name = "btnClearError";
			this.btnClearError.Size = new System.Drawing.Size(42, 23);
			this.btnClearError.TabIndex = 145;
			this.btnClearError.Text = "Clear";
			this.btnClearError.Visible = false;
			this.btnClearError.Click += new System.EventHandler(this.btnClearError_Click);
			// 
			// lblError
			// 
			this.lblError.BackColor = System.Drawing.Color.Black;
			this.lblError.Font = new System.Drawing.Font("Agilent TT Cond", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(119, 167);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(418, 28);
			this.lblError.TabIndex = 143;
			this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblNotForSale
			// 
			this.lblNotForSale.BackColor = System.Drawing.Color.Black;
			this.lblNotForSale.Font = new System.Drawing.Font("Agilent TT Cond", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNotForSale.ForeColor = System.Drawing.Color.Black;
			this.lblNotForSale.Location = new System.Drawing.Point(196, 81);
			this.lblNotForSale.Name = "lblNotForSale";
			this.lblNotForSale.Size = new System.Drawing.Size(264, 22);
			this.lblNotForSale.TabIndex = 144;
			this.lblNotForSale.Text = "Prototype Instrument - Not For Sale";
			this.lblNotForSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbxDisplay
			// 
			this.pbxDisplay.Image = ((System.Drawing.Image)(resources.GetObject("pbxDisplay.Image")));
			this.pbxDisplay.Location = new System.Drawing.Point(0, 8);
			this.pbxDisplay.Name = "pbxDisplay";
			this.pbxDisplay.Size = new System.Drawing.Size(656, 200);
			this.pbxDisplay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbxDisplay.TabIndex = 0;
			this.pbxDisplay.TabStop = false;
			// 
			// tbxBatchResults
			// 
			this.tbxBatchResults.BackColor = System.Drawing.Color.Black;
			this.tbxBatchResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbxBatchResults.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbxBatchResults.ForeColor = System.Drawing.Color.White;
			this.tbxBatchResults.Location = new System.Drawing.Point(20, 67);
			this.tbxBatchResults.Multiline = true;
			this.tbxBatchResults.Name = "tbxBatchResults";
			this.tbxBatchResults.ReadOnly = true;
			this.tbxBatchResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxBatchResults.Size = new System.Drawing.Size(616, 114);
			this.tbxBatchResults.TabIndex = 131;
			this.tbxBatchResults.TabStop = false;
			this.tbxBatchResults.Text = "";
			// 
			// gbxMeasButtons
			// 
			this.gbxMeasButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.mbtnFrequency,
																						 this.mbtnAM,
																						 this.mbtnFM,
																						 this.mbtnPM,
																						 this.mbtnRate,
																						 this.mbtnDistortion,
																						 this.mbtnRFPower,
																						 this.mbtnRFLevel});
			this.gbxMeasButtons.Location = new System.Drawing.Point(660, 8);
			this.gbxMeasButtons.Name = "gbxMeasButtons";
			this.gbxMeasButtons.Size = new System.Drawing.Size(120, 519);
			this.gbxMeasButtons.TabIndex = 128;
			this.gbxMeasButtons.TabStop = false;
			// 
			// gbxStandard
			// 
			this.gbxStandard.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.lblPreset,
																					  this.lblNormalStd,
																					  this.lblCalibration,
																					  this.lblDisplay,
																					  this.lblRatioStd,
																					  this.lblCalBanner,
																					  this.lblZeroPM,
																					  this.lblDisplayBanner,
																					  this.pnlFM,
																					  this.lblCalPM,
																					  this.lblCalSA,
																					  this.pnlLPFilter,
																					  this.pnlDetector,
																					  this.pnlHPFilter,
																					  this.btnPreset});
			this.gbxStandard.ForeColor = System.Drawing.Color.Black;
			this.gbxStandard.Location = new System.Drawing.Point(8, 207);
			this.gbxStandard.Name = "gbxStandard";
			this.gbxStandard.Size = new System.Drawing.Size(640, 320);
			this.gbxStandard.TabIndex = 129;
			this.gbxStandard.TabStop = false;
			// 
			// lblPreset
			// 
			this.lblPreset.Location = new System.Drawing.Point(552, 248);
			this.lblPreset.Name = "lblPreset";
			this.lblPreset.Size = new System.Drawing.Size(48, 14);
			this.lblPreset.TabIndex = 143;
			this.lblPreset.Text = "Preset";
			this.lblPreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblNormalStd
			// 
			this.lblNormalStd.Cursor = System.Windows.Forms.Cursors.AppStarting;
			this.lblNormalStd.Location = new System.Drawing.Point(360, 248);
			this.lblNormalStd.Name = "lblNormalStd";
			this.lblNormalStd.Size = new System.Drawing.Size(48, 14);
			this.lblNormalStd.TabIndex = 142;
			this.lblNormalStd.Text = "Normal";
			this.lblNormalStd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCalibration
			// 
			this.lblCalibration.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCalibration.Location = new System.Drawing.Point(116, 224);
			this.lblCalibration.Name = "lblCalibration";
			this.lblCalibration.Size = new System.Drawing.Size(88, 14);
			this.lblCalibration.TabIndex = 141;
			this.lblCalibration.Text = "CALIBRATION";
			this.lblCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDisplay
			// 
			this.lblDisplay.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDisplay.Location = new System.Drawing.Point(452, 224);
			this.lblDisplay.Name = "lblDisplay";
			this.lblDisplay.Size = new System.Drawing.Size(56, 14);
			this.lblDisplay.TabIndex = 140;
			this.lblDisplay.Text = "DISPLAY";
			this.lblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblRatioStd
			// 
			this.lblRatioStd.Location = new System.Drawing.Point(456, 248);
			this.lblRatioStd.Name = "lblRatioStd";
			this.lblRatioStd.Size = new System.Drawing.Size(48, 14);
			this.lblRatioStd.TabIndex = 139;
			this.lblRatioStd.Text = "Ratio";
			this.lblRatioStd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPreset
			// 
			this.btnPreset.Location = new System.Drawing.Point(552, 264);
			this.btnPreset.Name = "btnPreset";
			this.btnPreset.Size = new System.Drawing.Size(48, 48);
			this.btnPreset.TabIndex = 146;
			this.btnPreset.Text = "Preset";
			this.btnPreset.Click += new System.EventHandler(this.btnPreset_Click);
			this.btnPreset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPreset_MouseUp);
			this.btnPreset.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPreset_Paint);
			this.btnPreset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPreset_MouseDown);
			// 
			// calBtnZero
			// 
			this.calBtnZero.Appearance = System.Windows.Forms.Appearance.Button;
			this.calBtnZero.Blink = false;
			this.calBtnZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.calBtnZero.Location = new System.Drawing.Point(52, 520);
			this.calBtnZero.Name = "calBtnZero";
			this.calBtnZero.Size = new System.Drawing.Size(48, 48);
			this.calBtnZero.TabIndex = 145;
			this.calBtnZero.Text = "Zero PM";
			this.calBtnZero.CheckedChanged += new System.EventHandler(this.calBtn_CheckedChanged);
			// 
			// calBtnPM
			// 
			this.calBtnPM.Appearance = System.Windows.Forms.Appearance.Button;
			this.calBtnPM.Blink = false;
			this.calBtnPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.calBtnPM.Location = new System.Drawing.Point(144, 520);
			this.calBtnPM.Name = "calBtnPM";
			this.calBtnPM.Size = new System.Drawing.Size(48, 48);
			this.calBtnPM.TabIndex = 144;
			this.calBtnPM.Text = "Calibrate PM";
			this.calBtnPM.CheckedChanged += new System.EventHandler(this.calBtn_CheckedChanged);
			// 
			// toolTipRatio
			// 
			this.toolTipRatio.Active = false;
			// 
			// pnlToolbar
			// 
			this.pnlToolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tbrBatchMode});
			this.pnlToolbar.Location = new System.Drawing.Point(8, 212);
			this.pnlToolbar.Name = "pnlToolbar";
			this.pnlToolbar.Size = new System.Drawing.Size(640, 38);
			this.pnlToolbar.TabIndex = 131;
			// 
			// tbrBatchMode
			// 
			this.tbrBatchMode.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbrBatchMode.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.tbrBtnAdd,
																							this.tbrBtnRemove,
																							this.toolBarButton3,
																							this.tbrBtnRun,
																							this.tbrBtnAbort,
																							this.toolBarButton6,
																							this.tbrBtnClear});
			this.tbrBatchMode.DropDownArrows = true;
			this.tbrBatchMode.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbrBatchMode.ImageList = this.imageList1;
			this.tbrBatchMode.Location = new System.Drawing.Point(0, 0);
			this.tbrBatchMode.Name = "tbrBatchMode";
			this.tbrBatchMode.ShowToolTips = true;
			this.tbrBatchMode.Size = new System.Drawing.Size(640, 38);
			this.tbrBatchMode.TabIndex = 0;
			this.tbrBatchMode.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tbrBatchMode.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrBatchMode_ButtonClick);
			// 
			// tbrBtnAdd
			// 
			this.tbrBtnAdd.ImageIndex = 0;
			this.tbrBtnAdd.Text = "  Add";
			this.tbrBtnAdd.ToolTipText = "Add a measurement";
			// 
			// tbrBtnRemove
			// 
			this.tbrBtnRemove.ImageIndex = 1;
			this.tbrBtnRemove.Text = "  Remove";
			this.tbrBtnRemove.ToolTipText = "Remove selected measurement";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbrBtnRun
			// 
			this.tbrBtnRun.ImageIndex = 2;
			this.tbrBtnRun.Text = "  Run";
			this.tbrBtnRun.ToolTipText = "Run all measurements in list";
			// 
			// tbrBtnAbort
			// 
			this.tbrBtnAbort.Enabled = false;
			this.tbrBtnAbort.ImageIndex = 8;
			this.tbrBtnAbort.Text = "  Abort";
			this.tbrBtnAbort.ToolTipText = "Abort all measurements";
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbrBtnClear
			// 
			this.tbrBtnClear.ImageIndex = 4;
			this.tbrBtnClear.Text = "  Clear";
			this.tbrBtnClear.ToolTipText = "Clear all results";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(26, 26);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Red;
			// 
			// lblBatchMeasureName
			// 
			this.lblBatchMeasureName.Font = new System.Drawing.Font("Agilent TT Cond", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBatchMeasureName.Location = new System.Drawing.Point(440, 252);
			this.lblBatchMeasureName.Name = "lblBatchMeasureName";
			this.lblBatchMeasureName.Size = new System.Drawing.Size(208, 14);
			this.lblBatchMeasureName.TabIndex = 132;
			this.lblBatchMeasureName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBatchMeasureName.Visible = false;
			// 
			// tmrCal
			// 
			this.tmrCal.Interval = 200;
			this.tmrCal.Tick += new System.EventHandler(this.tmrCal_Tick);
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = "Please select a folder to receive the SA floppy disk files.";
			// 
			// exportResultsDialog
			// 
			this.exportResultsDialog.Filter = "XML Files|*.xml";
			this.exportResultsDialog.Title = "Export Batch Results";
			this.exportResultsDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.exportResultsDialog_FileOk);
			// 
			// saveStateDialog
			// 
			this.saveStateDialog.Filter = "XML Files|*.xml";
			this.saveStateDialog.Title = "Save State File";
			this.saveStateDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveStateDialog_FileOk);
			// 
			// loadStateDialog
			// 
			this.loadStateDialog.Filter = "XML Files|*.xml";
			this.loadStateDialog.Title = "Load State File";
			this.loadStateDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.loadStateDialog_FileOk);
			// 
			// toolTipTune
			// 
			this.toolTipTune.Active = false;
			// 
			// toolTipReference
			// 
			this.toolTipReference.Active = false;
			// 
			// toolTipRanging
			// 
			this.toolTipRanging.Active = false;
			// 
			// tmrProcessing
			// 
			this.tmrProcessing.Interval = 4000;
			this.tmrProcessing.Tick += new System.EventHandler(this.tmrProcessing_Tick);
			// 
			// tmrMode
			// 
			this.tmrMode.Interval = 250;
			this.tmrMode.Tick += new System.EventHandler(this.tmrMode_Tick);
			// 
			// calBtnSA
			// 
			this.calBtnSA.Appearance = System.Windows.Forms.Appearance.Button;
			this.calBtnSA.Blink = false;
			this.calBtnSA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.calBtnSA.Location = new System.Drawing.Point(240, 520);
			this.calBtnSA.Name = "calBtnSA";
			this.calBtnSA.Size = new System.Drawing.Size(48, 48);
			this.calBtnSA.TabIndex = 143;
			this.calBtnSA.Text = "Calibrate SA";
			this.calBtnSA.CheckedChanged += new System.EventHandler(this.calBtn_CheckedChanged);
			// 
			// tmrUncal
			// 
			this.tmrUncal.Interval = 200;
			this.tmrUncal.Tick += new System.EventHandler(this.tmrUncal_Tick);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(794, 550);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gbxStandard,
																		  this.pnlBatchMode,
																		  this.lblBatchMeasureName,
																		  this.propertyGrid1,
																		  this.pnlToolbar,
																		  this.calBtnSA,
																		  this.calBtnPM,
																		  this.calBtnZero,
																		  this.pnlDisplay,
																		  this.gbxMeasButtons,
																		  this.pnlRatio,
																		  this.pnlOptionGroups});
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "N5530S Measuring Receiver";
			this.Move += new System.EventHandler(this.Form1_Move);
			this.gbxRatio.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.pnlBatchMode.ResumeLayout(false);
			this.pnlOptionGroups.ResumeLayout(false);
			this.gbxRanging.ResumeLayout(false);
			this.gbxReference.ResumeLayout(false);
			this.gbxTuning.ResumeLayout(false);
			this.pnlRatio.ResumeLayout(false);
			this.pnlHPFilter.ResumeLayout(false);
			this.pnlHPBtns.ResumeLayout(false);
			this.pnlDetector.ResumeLayout(false);
			this.pnlDetectorBtns.ResumeLayout(false);
			this.pnlLPFilter.ResumeLayout(false);
			this.pnlLPBtns.ResumeLayout(false);
			this.pnlFM.ResumeLayout(false);
			this.pnlFMBtns.ResumeLayout(false);
			this.pnlDisplay.ResumeLayout(false);
			this.gbxMeasButtons.ResumeLayout(false);
			this.gbxStandard.ResumeLayout(false);
			this.pnlToolbar.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
