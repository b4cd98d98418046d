/*
 * Builds the main measurement window and starts the measurement engine behind it. The constructor
 * creates one setup object per measurement kind and records them, with scalar defaults, in stdList
 * at the positions named by the index constants. It then places the calibration buttons and ratio
 * panel over the standard group box and loads the button images. It obtains the engine, subscribes
 * to its events before starting it, and wires the calibration status events. Finally it fills the
 * batch Add menu from the available commands. Disposal releases the engine together with the
 * designer components.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Reflection;
using Agilent.N5530S;

namespace GelatoGUI {
  public partial class Form1 : System.Windows.Forms.Form {
    private MainMenu mainMenu1;

    //Params are ordered in binary
    //0=Freq Meas, 1=AM Meas, 2=FM Meas, 3=PM Meas,
    //4=Rate Meas, 5=Dist Meas, 6=Power Meas, 7=Level Meas
    private const int FREQ_PARAMS = 0;
    /// <summary>
    /// Each constant is also a position in stdList, and the constructor adds entries in exactly
    /// this order; for example, stdList[POWER_PARAMS] is stdList[6], which holds powerParams.
    /// </summary>
    private const int AM_PARAMS = 1;
    private const int FM_PARAMS = 2;
    private const int PM_PARAMS = 3;
    private const int RATE_PARAMS = 4;
    private const int DIST_PARAMS = 5;
    private const int POWER_PARAMS = 6;
    private const int LEVEL_PARAMS = 7;
    /// <summary>
    /// Indexes 8 to 18 hold plain state values rather than setup objects: the active measurement,
    /// then a state, value and unit for ratio and tuning, a state and value for reference, and a
    /// state and value for ranging.
    /// </summary>
    private const int ACTIVE_MEAS = 8;
    private const int RATIO_STATE = 9;
    private const int RATIO_VALUE = 10;
    private const int RATIO_UNIT = 11;
    private const int TUNE_STATE = 12;
    private const int TUNE_VALUE = 13;
    private const int TUNE_UNIT = 14;
    private const int REF_STATE = 15;
    private const int REF_VALUE = 16;
    private const int RANGE_STATE = 17;
    private const int RANGE_VALUE = 18;

    /// <summary>
    /// amParams and pmParams share the CDemodLevelSetup type but are separate instances created in
    /// the constructor.
    /// </summary>
    private CDirectFreqSetup     freqParams;
    private CDemodLevelSetup     amParams;
    private CFMDemodSetup        fmParams;
    private CDemodLevelSetup     pmParams;
    private CDemodMeasSetup      rateParams;
    private CRFPowerSetup        powerParams;
    private CRFLevelSetup        levelParams;
    private Result               result;

    /// <summary>
    /// These delegates wrap handlers on this form: engineDelegate wraps engine_OnMeasureEvent and
    /// batchDelegate wraps batch_OnBatchEvent, while the engine and batch events are subscribed
    /// through separate proxy handlers.
    /// </summary>
    private EngineDelegate engineDelegate;
    private BatchDelegate batchDelegate;
    private ResultDelegate publishResultsDelegate;
    /// <summary>
    /// The dark gray is built from equal RGB components of 64.
    /// </summary>
    private Color darkGray;
    /// <summary>
    /// The initial capacity of 50 only presizes the list; an ArrayList grows past it as needed.
    /// </summary>
    private ArrayList batchList;
    /// <summary>
    /// Holds the 19 default entries indexed by the constants above, as added in the constructor.
    /// </summary>
    private ArrayList stdList;
    private MeasurementEngine engine;
    private MeasurementType measMode;
    private Image ledButtonOff, ledButtonOn, buttonOff, buttonOn;
    /// <summary>
    /// Starts at FREQ_PARAMS (0), and that starting value is what the constructor stores at
    /// stdList[ACTIVE_MEAS].
    /// </summary>
    private int activeMeas;
    /// <summary>
    /// Header line for the batch results box, restored from here whenever the text box is reset to
    /// its default.
    /// </summary>
    private string tbxDefaultString;
    private string modeText;
    private BatchMeasure batch;
    private Cmd[] cmdArray;
    /// <summary>
    /// This exact handler instance is the one attached to listView1.SelectedIndexChanged in the
    /// constructor.
    /// </summary>
    private System.EventHandler listViewIndexChangedHandler;
    private System.Windows.Forms.Label labelCal;
    private PaintEventHandler paintHandler;
    private UnitLabel unitLabel1;
    private StatusEvent calStatusEvent;
    /// <summary>
    /// Wraps DetermineEvent on the calStatusEvent instance created in the constructor, so it only
    /// works after that instance exists.
    /// </summary>
    private StatusEvent.StatusEventHandler calStatusDelegate;
    private XMLHandler xmlHandler;
    private string exceptionMsg;

    // Used to handle dragging of unit button.
    bool buttonDown;
    string dragString;

    /// <summary>
    /// Placeholder text shown in lblResult before any result has been published.
    /// </summary>
    string nullResult;
    Form frmAbout;

    /// <summary>
    /// The previous ratio, tuning and reference selections start at index 0 and empty text.
    /// </summary>
    int prevRatioSel;
    string prevRatioText;
    int prevTuneSel;
    string prevTuneText;
    string prevRefText;

    private System.Windows.Forms.PropertyGrid propertyGrid1;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuItem menuItem12;
    private System.Windows.Forms.MenuItem menuItem19;
    private System.Windows.Forms.MenuItem menuItem5;
    private System.Windows.Forms.Panel pnlBatchMode;
    private System.Windows.Forms.ListView listView1;
    private System.Windows.Forms.ContextMenu mnuBatchAdd;
    private System.Windows.Forms.Panel pnlOptionGroups;
    private System.Windows.Forms.NumericUpDown numericUpDown1;
    private System.Windows.Forms.RadioButton btnTuningManual;
    private System.Windows.Forms.RadioButton btnTuningAuto;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.RadioButton btnRangingAuto;
    private System.Windows.Forms.RadioButton btnRangingManual;
    private System.Windows.Forms.GroupBox gbxRatio;
    private System.Windows.Forms.GroupBox gbxTuning;
    private System.Windows.Forms.GroupBox gbxReference;
    private System.Windows.Forms.GroupBox gbxRanging;
    private System.Windows.Forms.RadioButton btnReferenceInternal;
    private System.Windows.Forms.RadioButton btnReferenceExternal;
    private System.Windows.Forms.Button btnRatioOK;
    private System.Windows.Forms.TextBox tbxRatio;
    private System.Windows.Forms.TextBox tbxReference;
    private System.Windows.Forms.Button btnReferenceOK;
    private System.Windows.Forms.TextBox tbxTuning;
    private System.Windows.Forms.Button btnTuningOK;
    private System.Windows.Forms.Label lblSignalLo;
    private System.Windows.Forms.Label lblSignalHi;
    private System.Windows.Forms.Timer tmrSignalHi;
    private System.Windows.Forms.Timer tmrSignalLo;
    private System.Windows.Forms.Label lblMode;
    private System.Windows.Forms.Label lblReference;
    private System.Windows.Forms.Label lblRanging;
    private System.Windows.Forms.RadioButton btnHP300;
    private System.Windows.Forms.RadioButton btnHP50;
    private System.Windows.Forms.RadioButton btnHP20;
    private System.Windows.Forms.RadioButton btnPeak2;
    private System.Windows.Forms.RadioButton btnPeakMinus;
    private System.Windows.Forms.RadioButton btnPeakPlus;
    private System.Windows.Forms.RadioButton btnLP200;
    private System.Windows.Forms.RadioButton btnLP20;
    private System.Windows.Forms.RadioButton btnLP15;
    private System.Windows.Forms.RadioButton btnLP3;
    private System.Windows.Forms.RadioButton btnFM750;
    private System.Windows.Forms.RadioButton btnFM75;
    private System.Windows.Forms.RadioButton btnFM50;
    private System.Windows.Forms.RadioButton btnFM25;
    private System.Windows.Forms.MenuItem mnuFile;
    private System.Windows.Forms.MenuItem mnuFileExit;
    private System.Windows.Forms.MenuItem mnuView;
    private System.Windows.Forms.MenuItem mnuViewStandard;
    private System.Windows.Forms.MenuItem mnuViewAdvanced;
    private System.Windows.Forms.MenuItem mnuViewBatch;
    private System.Windows.Forms.Panel pnlDisplay;
    private System.Windows.Forms.PictureBox pbxDisplay;
    private System.Windows.Forms.Panel pnlHPFilter;
    private System.Windows.Forms.Panel pnlDetector;
    private System.Windows.Forms.Panel pnlLPFilter;
    private System.Windows.Forms.Panel pnlFM;
    private System.Windows.Forms.GroupBox gbxMeasButtons;
    private System.Windows.Forms.GroupBox gbxStandard;
    private System.Windows.Forms.Label lblResult;
    private System.Windows.Forms.TextBox tbxBatchResults;
    private System.Windows.Forms.Label lblLP;
    private System.Windows.Forms.Label lblDetector;
    private System.Windows.Forms.Label lblFM;
    private System.Windows.Forms.Label lblHP;
    private System.Windows.Forms.Label lblCalibration;
    private System.Windows.Forms.Label lblDisplay;
    private MeasurementButton mbtnPM;
    private MeasurementButton mbtnFM;
    private MeasurementButton mbtnRFLevel;
    private MeasurementButton mbtnRFPower;
    private MeasurementButton mbtnDistortion;
    private MeasurementButton mbtnRate;
    private MeasurementButton mbtnAM;
    private MeasurementButton mbtnFrequency;
    private System.Windows.Forms.RadioButton btnNormal;
    private System.Windows.Forms.RadioButton btnRatio;
    private System.Windows.Forms.RadioButton btnFMNone;
    private System.Windows.Forms.Label lblRatio;
    private System.Windows.Forms.Form frmHardware;
    private System.Windows.Forms.Button btnUpDownOK;
    private System.Windows.Forms.RadioButton btnRMS;
    private System.Windows.Forms.Panel pnlToolbar;
    private System.Windows.Forms.MenuItem mnuHardware;
    private System.Windows.Forms.MenuItem mnuCalFactors;
    private System.Windows.Forms.ComboBox cmbTuning;
    private System.Windows.Forms.Label lblTuning;
    private System.Windows.Forms.ComboBox cmbRatio;
    private System.Windows.Forms.Label lblBatchMeasureName;
    private System.Windows.Forms.Timer tmrCal;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    private System.Windows.Forms.MenuItem menuCopySAFiles;
    private CalibrationButton calBtnPM;
    private CalibrationButton calBtnZero;
    private CalibrationButton calBtnPeakHold;
    private GroupBox groupBoxCal;
    private MenuItem mnuFileExport;
    private SaveFileDialog exportResultsDialog;
    private SaveFileDialog saveStateDialog;
    private OpenFileDialog loadStateDialog;
    private MenuItem mnuFileLoadState;
    private MenuItem mnuFileSaveState;
    private MenuItem mnuFileSaveStateAs;
    private Panel pnlRatio;
    private MenuItem mnuPreset;
    private Label lblCalSA;
    private Label lblZeroPM;
    private Label lblCalPM;
    private Label lblHP50;
    private Label lblFM75;
    private Label lblFM750;
    private Label lblFM50;
    private Label lblPeakRMS;
    private Label lblPeakHold;
    private Label lblPeakMinus;
    private Label lblPeakPlus;
    private Label lblLP20;
    private Label lblLP15;
    private Label lblLP3;
    private Label lblHP300;
    private Label lblPeakPlusMinus;
    private Label lblDisplayBanner;
    private Label lblCalBanner;
    private Label lblFMNone;
    private Label lblLP200;
    private Label lblLPBanner;
    private Label lblDetectorBanner;
    private Label lblHP20;
    private Label lblFMBanner;
    private Label lblHPBanner;
    private Label lblNormalStd;
    private Label lblRatioStd;
    private Label lblDBM;
    private Label lblMHZ;
    private Label lblFM25;
    private Label lblError;
    private Label lblNotForSale;
    private Button btnClearError;
    private Label lblPreset;
    private Button btnPreset;
    private ImageList imageList1;

    private System.Windows.Forms.ToolBar tbrBatchMode;
    private System.Windows.Forms.ToolBarButton toolBarButton3;
    private System.Windows.Forms.ToolBarButton toolBarButton6;
    private System.Windows.Forms.ToolBarButton tbrBtnAdd;
    private System.Windows.Forms.ToolBarButton tbrBtnRemove;
    private System.Windows.Forms.ToolBarButton tbrBtnRun;
    private System.Windows.Forms.ToolBarButton tbrBtnAbort;
    private System.Windows.Forms.ToolBarButton tbrBtnClear;
    private System.Windows.Forms.ToolTip toolTipRatio;
    private System.Windows.Forms.ToolTip toolTipTune;
    private System.Windows.Forms.ToolTip toolTipReference;
    private System.Windows.Forms.ToolTip toolTipRanging;
    private System.Windows.Forms.Panel pnlFMBtns;
    private System.Windows.Forms.Panel pnlHPBtns;
    private System.Windows.Forms.Panel pnlLPBtns;
    private System.Windows.Forms.Panel pnlDetectorBtns;
    private System.Windows.Forms.MenuItem mnuUtilities;
    private System.Windows.Forms.Timer tmrProcessing;
    private System.Windows.Forms.Timer tmrMode;
    private System.Windows.Forms.MenuItem mnuHelp;
    private System.Windows.Forms.MenuItem mnuAbout;
    private System.Windows.Forms.MenuItem mnuLocal;
    private System.Windows.Forms.Label lblAverage;
    private System.Windows.Forms.MenuItem mnuRestart;
    private System.Windows.Forms.Label lblRange2;
    private System.Windows.Forms.Label lblBandwidth;
    private CalibrationButton calBtnSA;
    private MenuItem menuItem1;
    private Label lblUncal;
    private System.Windows.Forms.Timer tmrUncal;
    private System.Windows.Forms.Form frmCalFactors;

    /// <summary>
    /// The order of steps matters: the controls must exist before they are positioned, stdList must
    /// be filled before the engine starts, and handlers must be attached before engine.Start so
    /// that early events are not lost.
    /// </summary>
    public Form1() {
      xmlHandler = new XMLHandler();
      freqParams = new CDirectFreqSetup();
      amParams = new CDemodLevelSetup();
      fmParams = new CFMDemodSetup();
      pmParams = new CDemodLevelSetup();
      rateParams = new CDemodMeasSetup();
      powerParams = new CRFPowerSetup();
      levelParams = new CRFLevelSetup();
      result = new Result();

      buttonDown = false;
      dragString = "";
      darkGray = Color.FromArgb(64,64,64);
      batchList = new ArrayList(50);
      stdList = new ArrayList(20);
      nullResult="– – –";
      activeMeas = FREQ_PARAMS;
      prevRatioSel=0;
      prevRatioText="";
      prevTuneSel=0;
      prevTuneText="";
      prevRefText="";

      // Creates every designer control; each statement below that touches a control relies on this
      // having run first.
      InitializeComponent();
      // The group box is raised first so that the calibration buttons and ratio panel, raised
      // later, end up drawn above it.
      gbxStandard.BringToFront();

      // The X coordinate sums the nested offsets to turn a child position into the position
      // calBtnZero uses. For example, offsets of 10, 5, 3 and 2 give X = 20, which places the
      // button over btnHP20's column. The Y formula adds only btnPreset's offset to the group
      // box's Y, so all three calibration buttons share the preset button's row.
      calBtnZero.Location = new Point(
        gbxStandard.Location.X  +
        pnlHPFilter.Location.X +
        pnlHPBtns.Location.X +
        btnHP20.Location.X,
        gbxStandard.Location.Y + btnPreset.Location.Y
        );

      // Same calculation as above, using btnHP50's column.
      calBtnPM.Location = new Point(
        gbxStandard.Location.X  +
        pnlHPFilter.Location.X +
        pnlHPBtns.Location.X +
        btnHP50.Location.X,
        gbxStandard.Location.Y + btnPreset.Location.Y
        );

      // Same calculation as above, using btnHP300's column.
      calBtnSA.Location = new Point(
        gbxStandard.Location.X  +
        pnlHPFilter.Location.X +
        pnlHPBtns.Location.X +
        btnHP300.Location.X,
        gbxStandard.Location.Y + btnPreset.Location.Y
        );

      // These buttons must be raised after gbxStandard; otherwise the group box would cover them.
      calBtnZero.BringToFront();
      calBtnPM.BringToFront();
      calBtnSA.BringToFront();

      // The ratio panel is placed by the same nested-offset sum, at btnPeakPlus's column on the
      // preset button's row.
      pnlRatio.Location = new Point(
        gbxStandard.Location.X  +
        pnlDetector.Location.X +
        pnlDetectorBtns.Location.X +
        btnPeakPlus.Location.X,
        gbxStandard.Location.Y + btnPreset.Location.Y
        );

      pnlRatio.BringToFront();

      // Unit changes from the unit label are routed to OnUnitChanged on this form.
      unitLabel1.UnitChanged += new UnitChangedEventHandler(OnUnitChanged);

      // Resources are looked up under the base name "GelatoGUI.Images" in this form's assembly.
      // GetObject returns null for a missing name, so a missing image leaves its field null.
      ResourceManager rm = new ResourceManager("GelatoGUI.Images",
        Assembly.GetAssembly( typeof( Form1 ) ) );
      ledButtonOff = (Image)(rm.GetObject("ledButtonOff"));
      ledButtonOn = (Image)(rm.GetObject("ledButtonOn"));
      buttonOff = (Image)(rm.GetObject("presetOff"));
      buttonOn = (Image)(rm.GetObject("presetOn"));

      //set stdList to defaults
      stdList.Add(freqParams);
      stdList.Add(amParams);
      stdList.Add(fmParams);
      stdList.Add(pmParams);
      stdList.Add(rateParams);
      // rateParams is added a second time, so the RATE_PARAMS and DIST_PARAMS positions both refer
      // to it.
      stdList.Add(rateParams);
      stdList.Add(powerParams);
      stdList.Add(levelParams);
      // activeMeas is boxed here as 0. The list keeps that value and does not follow later changes
      // to the field.
      stdList.Add(activeMeas);
      // The remaining defaults are false for each state flag, an empty string for each text value,
      // and 0 for the ratio and tuning units and the range value.
      stdList.Add(false);
      stdList.Add("");
      stdList.Add(0);
      stdList.Add(false);
      stdList.Add("");
      stdList.Add(0);
      stdList.Add(false);
      stdList.Add("");
      stdList.Add(false);
      stdList.Add(0);
      // The mode timer is started only after stdList holds all 19 entries.
      tmrMode.Start();

      // Create the measurement engine object and the modal dialogs
      engine = MeasurementEngine.GetInstance();
      frmHardware = new HardwareForm(engine);
      frmCalFactors = new CalEditForm();
      frmAbout = new AboutForm();

      //Start the engine
      engineDelegate = new EngineDelegate(this.engine_OnMeasureEvent);

      publishResultsDelegate = new ResultDelegate(publishResults);
      // Both engine events are subscribed before Start, so any result or measurement event raised
      // at startup reaches this form.
      engine.OnResultReady += new MeasurementEngine.ResultReadyEventHandler(engine_ResultReady);

      engine.OnMeasureEvent += new MeasurementEngine.MeasureEventHandler(engine_OnMeasureEventProxy);
      engine.Start();

      calStatusEvent = new StatusEvent();
      calStatusEvent.NegativeMask = -57;
      // The negative and positive events are raised by the same StatusEvent instance that
      // DetermineEvent belongs to.
      calStatusDelegate = new
        StatusEvent.StatusEventHandler(calStatusEvent.DetermineEvent);
      calStatusEvent.OnNegativeEvent +=
        new StatusEvent.StatusEventHandler(calStatusEvent_OnNegativeEvent);
      calStatusEvent.OnPositiveEvent +=
        new StatusEvent.StatusEventHandler(calStatusEvent_OnPositiveEvent);

      //initialize the Batch and add commands to the Add menu
      batch = new BatchMeasure();
      batchDelegate = new BatchDelegate(batch_OnBatchEvent);
      batch.OnBatchEvent += new BatchMeasure.BatchMeasureEventHandler(batch_OnBatchEventProxy);
      // The Add menu is filled in two passes: first the commands whose Output flag is set, then a
      // "-" item, which WinForms draws as a separator, then the rest. Each item uses the command
      // name as its text and shares the batchAddItemClick handler.
      cmdArray =  BatchMeasure.AvailableCmds();
      MenuItem mi1;
      foreach (Cmd c in cmdArray)
        if (c.Output)
        {
          mi1 = new MenuItem(c.Name);
          mi1.Click += new System.EventHandler(batchAddItemClick);
          this.mnuBatchAdd.MenuItems.Add(mi1);
        }
      this.mnuBatchAdd.MenuItems.Add(new MenuItem("-"));
      MenuItem mi2;
      foreach (Cmd c in cmdArray)
        if (!c.Output)
        {
          mi2 = new MenuItem(c.Name);
          mi2.Click += new System.EventHandler(batchAddItemClick);
          this.mnuBatchAdd.MenuItems.Add(mi2);
        }
      // The display starts with the placeholder result and the special-character labels set here
      // in code.
      lblResult.Text = nullResult;
      this.lblPeakPlusMinus.Text = "Peak ± 2";
      this.lblFM25.Text = "25 μs";
      this.lblFM50.Text = "50 μs";
      this.lblFM75.Text = "75 μs";
      this.lblFM750.Text = "750 μs";

      string s1 = "Measurement";
      string s2 = "Value";
      // "Measurement" (11 characters) is padded to 35 and "Value" to 40, so the header is 75
      // characters followed by CRLF; result lines need the same widths to line up under it.
      tbxDefaultString = (s1.PadRight(35) + s2.PadRight(40) + "\r\n");
      tbxBatchResults.Text = tbxDefaultString;

      listViewIndexChangedHandler = new EventHandler(this.listView1_SelectedIndexChanged);
      this.listView1.SelectedIndexChanged += listViewIndexChangedHandler;

      paintHandler = new PaintEventHandler(this.ledButton_Paint);
      // Appends a down-arrow marker to the Add toolbar button's text.
      this.tbrBtnAdd.Text = tbrBtnAdd.Text + " ▾";
    }

    /// <summary>
    /// Only managed resources are released, and only when disposing is true. The engine is disposed
    /// before the designer components, and the base class is always called last.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (this.engine != null)
          this.engine.Dispose();
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
  }
}
