/*
 * Main editing window for an instrument reached over a serial port: constants for categories, DSP
 * memory sizes, meter indexes, control and value kinds and the compressor curve plot, then the
 * form's state fields, its constructor and its designer control fields. The constructor builds the
 * controls, runs makeUITableDictionary, makeControlCollection and chartInit in that order, and
 * only then creates the tone info and data objects, each with a separate copy for cancel, the
 * project lists, the meter buffers and the category flags. It finishes by disabling editing and
 * starting timer_sync. The serial receive buffers come with a lock object and a volatile flag so
 * they can be used from more than one thread.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO; // ファイル出力に必要
using System.Management;
using System.Timers;
using System.Threading;
using System.Windows.Forms.DataVisualization.Charting;

namespace aFrameEdit
{
    public partial class MainForm : Form
    {
        //======================================================
        // Constant Definition
        //------------------------------------------------------
        private const int StatusOK = 0;
        /// <summary>
        /// StatusOK (0) and StatusNG (-1) are the two result codes. They differ in sign, so a test
        /// for a negative result tells them apart.
        /// </summary>
        private const int StatusNG = -1;
        /// <summary>
        /// Category indexes run from 0 to 5 with no gaps. Only the first four, CategoryMain to
        /// CategoryDry, fit isCategoryActive, which the constructor creates with four entries.
        /// CategoryMute (4) and CategoryMix (5) fall outside that array.
        /// </summary>
        private const int CategoryMain = 0;
        private const int CategorySub = 1;
        private const int CategoryXtra = 2;
        private const int CategoryDry = 3;
        private const int CategoryMute = 4;
        private const int CategoryMix = 5;
        private const int DspMemoryGrp = 8;// 1DSPのDRAM面数(8面=40voice)
        private const int DspMemoryNum = 40;// DRAMワード数
        private const int Dsp1PatchNum = 80;// 1DSPの1DRAMあたりのパッチ数
        /// <summary>
        /// Dsp1PatchNum and Dsp2PatchNum are both 80, so code that reads either one gets the same
        /// count.
        /// </summary>
        private const int Dsp2PatchNum = 80;// 2DSPの1DRAMあたりのパッチ数
        /// <summary>
        /// IndicatorCi to IndicatorRo (0 to 3) fit the four entries of peakLevel and prevPeakLevel
        /// that the constructor creates.
        /// </summary>
        private const int IndicatorCi = 0;// Center Input
        private const int IndicatorEi = 1;// Edge Input
        private const int IndicatorLo = 2;// Left Output
        private const int IndicatorRo = 3;// Right Output
        /// <summary>
        /// IndicatorPp and IndicatorPm reuse 0 and 1 in a separate index space. They fit the two
        /// entries of pressure, not the four-entry level lists, so using one set's index on the
        /// other set's list reads the wrong meter.
        /// </summary>
        private const int IndicatorPp = 0;// Peak Pitch Limit
        private const int IndicatorPm = 1;// Peak Target Mute
        private const int GetPrjWait = 0;
        /// <summary>
        /// The UIType codes 0 to 2 name the three control kinds declared below for parameters:
        /// NumericUpDown, ComboBox and TrackBar.
        /// </summary>
        private const int UITypeNumericUD = 0;
        private const int UITypeComboBox = 1;
        private const int UITypeTrackBar = 2;
        private const int ValTypeRaw = 0;
        private const int ValTypeFreq = 1;
        private const int ValTypePowTbl = 2;
        private const int ValTypeTune = 3;
        private const int ValTypePan = 4;
        private const int ValTypeBpm = 5;
        private const int indexXtraType = 27;
        private const int indexXtraDTap = 37;
        /// <summary>
        /// XPOINT and YPOINT are equal, so 0 dB sits at 192 on both axes of the compressor plot.
        /// </summary>
        private const int XPOINT = 192;  // 0dBをX軸上192に固定
        private const int YPOINT = 192;  // 0dBをY軸上192に固定
        /// <summary>
        /// The 48 dB span matches the pair of -48 dB axis labels declared with chart_Comp at the
        /// end of the control list.
        /// </summary>
        private const int CMP_DB_SCALE = 48;  // -48dB～0dB
        private const int CMP_DB_KNEE = 12;
        /// <summary>
        /// KNEE_NUM equals the widest knee, 3, that sizes MAX_DYN_POINT. At 3 the curve needs 96 *
        /// 3 / 2 + 3 = 147 of the 192 points. A knee of 4 would need 96 * 4 / 2 + 3 = 195, more
        /// than the arrays hold, so raising this value also means raising MAX_DYN_POINT.
        /// </summary>
        private const int KNEE_NUM = 3;
        /// <summary>
        /// CMP_KNEE_POINT is exactly half of XPOINT and YPOINT (96 = 192 / 2).
        /// </summary>
        private const int CMP_KNEE_POINT = 96;  // -12dB=XY上96
        /// <summary>
        /// Length of nDynPx and nDynPy, the compressor curve's points; the widest knee (3) needs
        /// CMP_KNEE_POINT * 3 / 2 + 3 of them.
        /// </summary>
        private const int MAX_DYN_POINT = 192;  // MAX -48dBでdryをEQ経由にするかのXYで192

        //======================================================
        // Field
        //------------------------------------------------------
        private System.Timers.Timer timer;
        /// <summary>
        /// 440 Hz is the common A4 reference pitch. Because it is a double, arithmetic with it runs
        /// in floating point, not in integer division.
        /// </summary>
        private const double masterHz = 440.0;
        public CurrentToneInfo currentToneInfo;         // 現在トーンロード情報
        /// <summary>
        /// The constructor creates the cancel copies as objects separate from currentToneInfo and
        /// currentToneData. Edits to one pair do not show in the other unless code assigns or
        /// copies between them.
        /// </summary>
        public CurrentToneInfo currentToneInfoCopyForCancel;
        public CurrentToneData currentToneData;         // 現在トーンデータ
        public CurrentToneData currentToneDataCopyForCancel;
        /// <summary>
        /// Both project lists are public and created in the constructor, so code outside the form
        /// can read them or replace them.
        /// </summary>
        public ProjectToneNameList prjToneNameList;
        public ProjectGroupList prjGroupList;
        private List<int> peakLevel;    // aFrameController通知用
        private List<int> pressure;    // aFrameController通知用
        private int[] prevPeakLevel;    // VU SoundBoard LED点灯制御用
        private bool isEditMode;         // パッチロード時True
        public bool isTonePairChanged;   // PresetトーンC-D Vue用
        public bool isToneInstEdited;    // 音色編集中
        public bool isToneEffectEdited;  // 音色編集中
        public bool isToneInstLoaded;    // トーンロード後の1回のみ変更イベント無視
        public bool isToneEffectLoaded;  // トーンロード後の1回のみ変更イベント無視
        /// <summary>
        /// Starts false. The constructor sets no connection state; it only disables the UI and
        /// starts the sync timer.
        /// </summary>
        public bool isSerialConnected;
        /// <summary>
        /// These skip and user-edit flags all start false, because the constructor leaves them at
        /// their defaults.
        /// </summary>
        private bool instChangedEventSkiped;
        private bool effectChangedEventSkiped;
        private bool instValueChangedEventOnceSkiped;
        private bool effectValueChangedEventOnceSkiped;
        private bool isInstNumericUserEdit;
        private bool isEffectNumericUserEdit;
        /// <summary>
        /// Created with four entries, all false, so every category starts out inactive. Indexes 0
        /// to 3 match CategoryMain to CategoryDry.
        /// </summary>
        private bool[] isCategoryActive;
        /// <summary>
        /// The constructor's own statements never create these control arrays. They stay null until
        /// something assigns them, so code that indexes them has to run after that assignment.
        /// </summary>
        private Label[] InstNameLabelArray;
        private ComboBox[] InstComboBoxArray;
        private NumericUpDown[] InstNumericArray;
        private TrackBar[] InstTrackBarArray;
        private TextBox[] InstPanNowValArray;
        private Label[] InstLevSndNowValArray;
        private NumericUpDown[] InstSCNumericArray;
        private PictureBox[] InstSCPictBoxArray;
        private NumericUpDown[] InstMixNumericArray;
        private PictureBox[] InstMixPictBoxArray;
        private Label[] InstLabelUnitArray;
        private Label[] EffectNameLabelArray;
        private ComboBox[] EffectComboBoxArray;
        private NumericUpDown[] EffectNumericArray;
        private TextBox[] EffectTextBoxArray;
        private Label[] EffectLabelUnitArray;
        /// <summary>
        /// Starts at 0, its default.
        /// </summary>
        private int mtDlyTapSel;
        /// <summary>
        /// Both controller forms start null, so code that shows one has to create an instance first
        /// and can test for null to see whether one exists.
        /// </summary>
        private XtraDelayControllerForm xtraDForm = null;
        private XtraJxControllerForm xtraJxForm = null;
        /// <summary>
        /// The constructor creates both as empty dictionaries. Each maps an int key to a double,
        /// and a key can be used before any value for it is stored only through TryGetValue or
        /// ContainsKey.
        /// </summary>
        private Dictionary<int, double> instFreqTypePreVal;
        private Dictionary<int, double> effectFreqTypePreVal;
        /// <summary>
        /// There is one UITable map for the instrument parameters and one for each of the other
        /// names in the fields: rev, dly, cho, flg, phs, wah, mtDelay, spaceR and spaceZ. All are
        /// public, and the constructor's own statements create none of them.
        /// </summary>
        public Dictionary<int, UITable> instUITable;
        public Dictionary<int, UITable> revUITable;
        public Dictionary<int, UITable> dlyUITable;
        public Dictionary<int, UITable> choUITable;
        public Dictionary<int, UITable> flgUITable;
        public Dictionary<int, UITable> phsUITable;
        public Dictionary<int, UITable> wahUITable;
        public Dictionary<int, UITable> mtDelayUITable;
        public Dictionary<int, UITable> spaceRUITable;
        public Dictionary<int, UITable> spaceZUITable;

        /// <summary>
        /// Number of effect parameter rows (label_effect_name_0 to _25).
        /// </summary>
        private const int numberOfEffectUISlots = 26;
        /// <summary>
        /// The value ends in a space, so an exact string comparison matches only text that also
        /// ends with that space.
        /// </summary>
        private const string aFrameComDeviceName = "Silicon Labs CP210x USB to UART Bridge ";
        /// <summary>
        /// Null until assigned; the constructor sets no port name.
        /// </summary>
        private string aFramePortName;
        /// <summary>
        /// The text and byte receive buffers are both null until assigned.
        /// </summary>
        private string serialRcvStr;
        private List<byte> serialRcvBin;
        /// <summary>
        /// Readonly, so every lock taken on it uses the same instance for the form's whole
        /// lifetime.
        /// </summary>
        private readonly object serialRcvLock = new object();
        private bool isSerialTimedOut;
        /// <summary>
        /// Volatile, so a write made on one thread is seen by another thread polling this flag
        /// without a lock. Only this receive flag is marked that way; isSerialTimedOut is not.
        /// </summary>
        private volatile bool isSerialRcved;
        /// <summary>
        /// isDevFound and is1st both start false.
        /// </summary>
        private bool isDevFound;
        private bool is1st;
        /// <summary>
        /// Public and starts at 0.
        /// </summary>
        public int ResumeCnt;

        /// <summary>
        /// Builds the window in a fixed order. First the controls, then the UI tables, the control
        /// collections and the chart, then the data objects. Last it locks editing and starts the
        /// sync timer.
        /// </summary>
        public MainForm()
        {
            // Runs first, so the control fields declared below exist before the next calls and
            // disableUI can reach them.
            InitializeComponent();
            // These three calls run before the tone objects, lists and dictionaries below are
            // created. While they run, currentToneInfo, peakLevel, isCategoryActive and the freq
            // dictionaries are still null.
            makeUITableDictionary();
            makeControlCollection();
            chartInit();

            // Four separate instances: the live tone info and data, plus one cancel copy of each.
            currentToneInfo = new CurrentToneInfo();
            currentToneInfoCopyForCancel = new CurrentToneInfo();
            currentToneData = new CurrentToneData();
            currentToneDataCopyForCancel = new CurrentToneData();
            prjToneNameList = new ProjectToneNameList();
            prjGroupList = new ProjectGroupList();
            // Four zero levels, one per Indicator index 0 to 3. The list form allows it to be
            // passed on to others as a List.
            peakLevel = new List<int> { 0, 0, 0, 0 };
            // Two zero pressures, one each for IndicatorPp and IndicatorPm.
            pressure = new List<int> { 0, 0 };
            // A new int array holds zeros, so every previous peak level starts at 0.
            prevPeakLevel = new int[4];
            // A new bool array holds false, so all four categories start inactive.
            isCategoryActive = new bool[4];
            // Both dictionaries start empty, one for instrument values and one for effect values.
            instFreqTypePreVal = new Dictionary<int, double>();
            effectFreqTypePreVal = new Dictionary<int, double>();

            // Nothing can be edited until Connect; the sync timer looks for the instrument.
            disableUI();
            // A Windows Forms timer raises Tick on the UI thread, and only once the message loop
            // runs, so the first tick comes after the constructor returns.
            timer_sync.Enabled = true;
        }

        //======================================================
        // Controls
        //------------------------------------------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The form's serial port, declared here next to the other designer fields.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort_aFrame;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox_SelInst;
        private System.Windows.Forms.GroupBox groupBox_SelEffect;
        /// <summary>
        /// Effect row labels. Together with the label_effect_name_16 to _25 fields further down
        /// there are 26 rows, matching numberOfEffectUISlots.
        /// </summary>
        private System.Windows.Forms.Label label_effect_name_15;
        private System.Windows.Forms.Label label_effect_name_14;
        private System.Windows.Forms.Label label_effect_name_13;
        private System.Windows.Forms.Label label_effect_name_12;
        private System.Windows.Forms.Label label_effect_name_11;
        private System.Windows.Forms.Label label_effect_name_10;
        private System.Windows.Forms.Label label_effect_name_9;
        private System.Windows.Forms.Label label_effect_name_8;
        private System.Windows.Forms.Label label_effect_name_7;
        private System.Windows.Forms.Label label_effect_name_6;
        private System.Windows.Forms.Label label_effect_name_5;
        private System.Windows.Forms.Label label_effect_name_4;
        private System.Windows.Forms.Label label_effect_name_3;
        private System.Windows.Forms.Label label_effect_name_2;
        private System.Windows.Forms.Label label_effect_name_1;
        private System.Windows.Forms.Label label_effect_name_0;
        private System.Windows.Forms.Button button_prev_tone;
        private System.Windows.Forms.Button button_next_tone;
        private System.Windows.Forms.GroupBox groupBox_ToneInfo;
        /// <summary>
        /// Four bank buttons, A to D, declared out of order.
        /// </summary>
        private System.Windows.Forms.Button button_bank_A;
        private System.Windows.Forms.Button button_bank_D;
        private System.Windows.Forms.Button button_bank_C;
        private System.Windows.Forms.Button button_bank_B;
        /// <summary>
        /// Four category buttons: Dry, Xtra, Sub and Main. That is the same count as
        /// isCategoryActive, and no button is declared for Mute or Mix.
        /// </summary>
        private System.Windows.Forms.Button button_categ_Dry;
        private System.Windows.Forms.Button button_categ_Xtra;
        private System.Windows.Forms.Button button_categ_Sub;
        private System.Windows.Forms.Button button_categ_Main;
        private System.Windows.Forms.Button button_FNC;
        /// <summary>
        /// Connect and disconnect buttons on toolStrip1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton_Con;
        private System.Windows.Forms.ToolStripButton toolStripButton_Discon;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label_tone_info;
        private System.Windows.Forms.Button button_inst_original;
        private System.Windows.Forms.Button button_inst_save;
        private System.Windows.Forms.ComboBox comboBox_inst_name;
        private System.Windows.Forms.ComboBox comboBox_effect_name;
        private System.Windows.Forms.Button button_effect_save;
        private System.Windows.Forms.Button button_effect_original;
        private System.Windows.Forms.Button button_inst_saveAs;
        private System.Windows.Forms.Button button_effect_saveAs;
        private System.Windows.Forms.Button button_group_save;
        private System.Windows.Forms.Button button_group_original;
        private System.Windows.Forms.GroupBox groupBox_InputLevel;
        /// <summary>
        /// One group box for each of the four categories that have buttons: Main, Sub, Xtra and
        /// Dry.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_InstMain;
        private System.Windows.Forms.GroupBox groupBox_InstSub;
        private System.Windows.Forms.GroupBox groupBox_InstXtra;
        private System.Windows.Forms.GroupBox groupBox_InstDry;
        private System.Windows.Forms.Label label_sel_inst;
        private System.Windows.Forms.Label label_sel_effect;
        private System.Windows.Forms.Label label_Main_OD;
        private System.Windows.Forms.Label label_Main_Mute;
        private System.Windows.Forms.Label label_Main_SC;
        private System.Windows.Forms.Label label_Main_PFM;
        private System.Windows.Forms.Label label_Main_DFM;
        private System.Windows.Forms.Label label_Main_DQM;
        private System.Windows.Forms.Label label_Main_HFD;
        private System.Windows.Forms.Label label_Main_Dcay;
        private System.Windows.Forms.Label label_Main_Tune;
        private System.Windows.Forms.Label label_Main_Hrm_No;
        private System.Windows.Forms.Label label_Main_Ovt;
        private System.Windows.Forms.Label label_Main_In;
        private System.Windows.Forms.Label label_Sub_Dtap;
        private System.Windows.Forms.Label label_Sub_Delay;
        private System.Windows.Forms.Label label_Sub_OD;
        private System.Windows.Forms.Label label_Sub_Mute;
        private System.Windows.Forms.Label label_Sub_SC;
        private System.Windows.Forms.Label label_Sub_PFM;
        private System.Windows.Forms.Label label_Sub_DFM;
        private System.Windows.Forms.Label label_Sub_DQM;
        private System.Windows.Forms.Label label_Sub_HFD;
        private System.Windows.Forms.Label label_Sub_Dcay;
        private System.Windows.Forms.Label label_Sub_Tune;
        private System.Windows.Forms.Label label_Sub_Hrm_No;
        private System.Windows.Forms.Label label_Sub_Ovt;
        private System.Windows.Forms.Label label_Sub_In;
        private System.Windows.Forms.Label label_Xtra_Dtap;
        private System.Windows.Forms.Label label_Xtra_Delay;
        private System.Windows.Forms.Label label_Xtra_Mute;
        private System.Windows.Forms.Label label_Xtra_PFM;
        private System.Windows.Forms.Label label_Xtra_DFM;
        private System.Windows.Forms.Label label_Xtra_DQM;
        private System.Windows.Forms.Label label_Xtra_FltQ;
        private System.Windows.Forms.Label label_Xtra_Hold;
        private System.Windows.Forms.Label label_Xtra_Dcay;
        private System.Windows.Forms.Label label_Xtra_Tune;
        private System.Windows.Forms.Label label_Xtra_Type;
        private System.Windows.Forms.Label label_Xtra_In;
        private System.Windows.Forms.Label label_edge_HPF;
        private System.Windows.Forms.Label label_Center_LPF;
        private System.Windows.Forms.Label label_DryE_EqQ;
        private System.Windows.Forms.Label label_DryE_EqG;
        private System.Windows.Forms.Label label_DryE_EqF;
        private System.Windows.Forms.Label label_DryC_EqQ;
        private System.Windows.Forms.Label label_DryC_EqG;
        private System.Windows.Forms.Label label_DryC_EqF;
        private System.Windows.Forms.Label label_Bend_Curve;
        private System.Windows.Forms.Label label_Mute_Dcay;
        private System.Windows.Forms.Label label_Mute_Mask;
        private System.Windows.Forms.Label label_Mute_Sens;
        private System.Windows.Forms.GroupBox groupBox_Pressure;
        private System.Windows.Forms.Label label_pressure;
        private System.Windows.Forms.GroupBox groupBox_Master;
        private System.Windows.Forms.Label label_master;
        /// <summary>
        /// Main parameters are OD, PFM, DFM, DQM, HFD, Dcay, Hrm_No and In as numeric boxes, plus
        /// PSC and Ovt as combo boxes. Tune and Mute numeric boxes are declared further down.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_OD;
        private System.Windows.Forms.ComboBox comboBox_Main_PSC;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_PFM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_DFM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_DQM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_HFD;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_Dcay;
        private System.Windows.Forms.ComboBox comboBox_Main_Ovt;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_Hrm_No;
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_In;
        /// <summary>
        /// Sub has the Main set plus DTap and Delay.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_DTap;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_Delay;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_OD;
        private System.Windows.Forms.ComboBox comboBox_Sub_PSC;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_PFM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_DFM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_DQM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_HFD;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_Dcay;
        private System.Windows.Forms.ComboBox comboBox_Sub_Ovt;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_Hrm_No;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_In;
        /// <summary>
        /// Xtra has no OD, HFD or Hrm_No, and its Ovt-like choice is comboBox_Xtra_Type. In
        /// exchange it adds FltQ and Hold, and further down Boost and a PSC combo box.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_DTap;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_Delay;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_DFM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_DQM;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_FltQ;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_Hold;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_Dcay;
        private System.Windows.Forms.ComboBox comboBox_Xtra_Type;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_In;
        /// <summary>
        /// The Dry EQ has separate Center (DryC) and Edge (DryE) sets, each with F, G and Q.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_DryE_EqQ;
        private System.Windows.Forms.NumericUpDown numericUpDown_DryE_EqG;
        private System.Windows.Forms.NumericUpDown numericUpDown_DryC_EqQ;
        private System.Windows.Forms.NumericUpDown numericUpDown_DryC_EqG;
        private System.Windows.Forms.NumericUpDown numericUpDown_Bend_Curve;
        private System.Windows.Forms.NumericUpDown numericUpDown_Mute_Dcay;
        private System.Windows.Forms.NumericUpDown numericUpDown_Mute_Mask;
        private System.Windows.Forms.NumericUpDown numericUpDown_Mute_Sens;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_PFM;
        /// <summary>
        /// Unit labels for effect rows 0 to 15. Rows 16 to 25 get theirs further down, so every one
        /// of the 26 rows has a unit label.
        /// </summary>
        private System.Windows.Forms.Label label_effect_unit_15;
        private System.Windows.Forms.Label label_effect_unit_12;
        private System.Windows.Forms.Label label_effect_unit_11;
        private System.Windows.Forms.Label label_effect_unit_9;
        private System.Windows.Forms.Label label_effect_unit_7;
        private System.Windows.Forms.Label label_effect_unit_6;
        private System.Windows.Forms.Label label_effect_unit_5;
        private System.Windows.Forms.Label label_effect_unit_4;
        private System.Windows.Forms.Label label_effect_unit_3;
        private System.Windows.Forms.Label label_effect_unit_8;
        private System.Windows.Forms.Label label_effect_unit_10;
        private System.Windows.Forms.Label label_effect_unit_2;
        private System.Windows.Forms.Label label_effect_unit_13;
        private System.Windows.Forms.Label label_effect_unit_14;
        private System.Windows.Forms.Label label_effect_unit_1;
        private System.Windows.Forms.Label label_effect_unit_0;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// Input meters for center and edge, matching IndicatorCi and IndicatorEi by name.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_in_edge;
        private System.Windows.Forms.ProgressBar progressBar_in_center;
        /// <summary>
        /// Main layer's pan readout, then the Snd and Lev track bars, each with min, max and now
        /// labels.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Main_Pan_now;
        private System.Windows.Forms.Label label_Main_Snd_now;
        private System.Windows.Forms.Label label_Main_Snd_min;
        private System.Windows.Forms.Label label_Main_Snd_max;
        private System.Windows.Forms.Label label_Main_Lev_now;
        private System.Windows.Forms.Label label_Main_Leve_min;
        private System.Windows.Forms.Label label_Main_Lev_max;
        private System.Windows.Forms.Label label_Main_Snd;
        private System.Windows.Forms.Label label_Main_Lev;
        private System.Windows.Forms.TrackBar trackBar_Main_Snd;
        private System.Windows.Forms.TrackBar trackBar_Main_Lev;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TrackBar trackBar_Main_Pan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_mainTune_unit;
        /// <summary>
        /// Sub repeats Main's pan, Snd and Lev set of controls.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Sub_Pan_now;
        private System.Windows.Forms.Label label_Sub_Snd_now;
        private System.Windows.Forms.Label label_Sub_Snd_min;
        private System.Windows.Forms.Label label_Sub_Snd_max;
        private System.Windows.Forms.Label label_Sub_Lev_now;
        private System.Windows.Forms.Label label_Sub_Lev_min;
        private System.Windows.Forms.Label label_Sub_Snd;
        private System.Windows.Forms.Label label_Sub_Lev_max;
        private System.Windows.Forms.Label label_Sub_Lev;
        private System.Windows.Forms.TrackBar trackBar_Sub_Snd;
        private System.Windows.Forms.TrackBar trackBar_Sub_Lev;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TrackBar trackBar_Sub_Pan;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_subTune_unit;
        /// <summary>
        /// Xtra repeats the same pan, Snd and Lev set of controls.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Xtra_Pan_now;
        private System.Windows.Forms.Label label_Xtra_Snd_now;
        private System.Windows.Forms.Label label_Xtra_Snd_min;
        private System.Windows.Forms.Label label_Xtra_Snd_max;
        private System.Windows.Forms.Label label_Xtra_Lev_now;
        private System.Windows.Forms.Label label_Xtra_Lev_min;
        private System.Windows.Forms.Label label_Xtra_Snd;
        private System.Windows.Forms.Label label_Xtra_Lev_max;
        private System.Windows.Forms.Label label_Xtra_Lev;
        private System.Windows.Forms.TrackBar trackBar_Xtra_Snd;
        private System.Windows.Forms.TrackBar trackBar_Xtra_Lev;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TrackBar trackBar_Xtra_Pan;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_XtraHold_unit;
        private System.Windows.Forms.Label label_xtraTune_unit;
        /// <summary>
        /// Dry has two of every mixer control, C for center and E for edge: pan, Snd and Lev.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Dry_CPan_now;
        private System.Windows.Forms.TextBox textBox_Dry_EPan_now;
        private System.Windows.Forms.Label label_Dry_ESnd_now;
        private System.Windows.Forms.Label label_Dry_ESnd_min;
        private System.Windows.Forms.Label label_Dry_ESnd_max;
        private System.Windows.Forms.Label label_Dry_ELev_now;
        private System.Windows.Forms.Label label_Dry_ELev_min;
        private System.Windows.Forms.Label label_Dry_ELev_max;
        private System.Windows.Forms.Label label_Dry_CSnd_now;
        private System.Windows.Forms.Label label_Dry_CSnd_min;
        private System.Windows.Forms.Label label_Dry_CSnd_max;
        private System.Windows.Forms.Label label_Dry_CLev_now;
        private System.Windows.Forms.Label label_Dry_CLev_min;
        private System.Windows.Forms.Label label_DryE_Snd;
        private System.Windows.Forms.Label label_Dry_CLev_max;
        private System.Windows.Forms.Label label_DryE_Lev;
        private System.Windows.Forms.Label label_DryC_Snd;
        private System.Windows.Forms.Label label_DryC_Lev;
        private System.Windows.Forms.TrackBar trackBar_Dry_ESnd;
        private System.Windows.Forms.TrackBar trackBar_Dry_ELev;
        private System.Windows.Forms.TrackBar trackBar_Dry_CSnd;
        private System.Windows.Forms.TrackBar trackBar_Dry_CLev;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TrackBar trackBar_Dry_CPan;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TrackBar trackBar_Dry_EPan;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Two pressure meters, mute and pitch, matching the two entries of pressure.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_press_mute;
        private System.Windows.Forms.ProgressBar progressBar_press_pitch;
        /// <summary>
        /// Master section: a balance track bar with its readout, and a level track bar with min,
        /// max and now labels.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Master_Bal_now;
        private System.Windows.Forms.Label label_Master_Lev_now;
        private System.Windows.Forms.Label label_Master_Lev_min;
        private System.Windows.Forms.Label label_Master_Lev;
        private System.Windows.Forms.Label label_Master_Lev_max;
        private System.Windows.Forms.TrackBar trackBar_Master_Lev;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label53;
        /// <summary>
        /// Left and right output meters, matching IndicatorLo and IndicatorRo by name.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar_R_Out;
        private System.Windows.Forms.ProgressBar progressBar_L_out;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TrackBar trackBar_Master_Bal;
        private System.Windows.Forms.Label label_Main_Pan;
        private System.Windows.Forms.Label label_Sub_Pan;
        private System.Windows.Forms.Label label_Xtra_Pan;
        private System.Windows.Forms.Label label_DryE_Pan;
        private System.Windows.Forms.Label label_DryC_Pan;
        private System.Windows.Forms.Label label_Master_Bal;
        /// <summary>
        /// Numeric boxes for effect rows 0 to 15. Past row 15 only rows 18, 20, 23, 24 and 25 have
        /// one.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_15;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_14;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_13;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_12;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_11;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_10;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_9;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_8;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_7;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_6;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_5;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_4;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_3;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_2;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_1;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_0;
        /// <summary>
        /// Combo boxes exist for rows 0 to 17, 19, 21 and 22. Many rows in 0 to 15 therefore have
        /// both a numeric box and a combo box.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_effect_0;
        private System.Windows.Forms.ComboBox comboBox_effect_5;
        private System.Windows.Forms.ComboBox comboBox_effect_15;
        private System.Windows.Forms.ComboBox comboBox_effect_14;
        private System.Windows.Forms.ComboBox comboBox_effect_11;
        private System.Windows.Forms.ComboBox comboBox_effect_10;
        private System.Windows.Forms.ComboBox comboBox_effect_9;
        private System.Windows.Forms.ComboBox comboBox_effect_8;
        private System.Windows.Forms.ComboBox comboBox_effect_7;
        private System.Windows.Forms.ComboBox comboBox_effect_6;
        /// <summary>
        /// Readouts next to the numeric inputs of each layer. The set differs by layer, for example
        /// Delay and Dcay for Sub and FltQ and Hold for Xtra.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Main_In;
        private System.Windows.Forms.TextBox textBox_Sub_In;
        private System.Windows.Forms.TextBox textBox_Xtra_In;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_Tune;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_Tune;
        private System.Windows.Forms.NumericUpDown numericUpDown_Edge_HPF;
        private System.Windows.Forms.NumericUpDown numericUpDown_Center_LPF;
        private System.Windows.Forms.NumericUpDown numericUpDown_DryE_EqF;
        private System.Windows.Forms.NumericUpDown numericUpDown_DryC_EqF;
        private System.Windows.Forms.TextBox textBox_Sub_Delay;
        private System.Windows.Forms.TextBox textBox_Sub_Dcay;
        private System.Windows.Forms.TextBox textBox_Xtra_Delay;
        private System.Windows.Forms.TextBox textBox_Xtra_FltQ;
        private System.Windows.Forms.TextBox textBox_Xtra_Hold;
        private System.Windows.Forms.TextBox textBox_Xtra_Dcay;
        private System.Windows.Forms.TextBox textBox_DryE_EqQ;
        private System.Windows.Forms.TextBox textBox_DryE_EqG;
        private System.Windows.Forms.TextBox textBox_DryC_EqQ;
        private System.Windows.Forms.TextBox textBox_DryC_EqG;
        private System.Windows.Forms.TextBox textBox_Mute_Mask;
        /// <summary>
        /// Effect text readouts exist for rows 0 to 5, 7 to 14, 23 and 24. Row 6 has none.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Effect_14;
        private System.Windows.Forms.TextBox textBox_Effect_13;
        private System.Windows.Forms.TextBox textBox_Effect_12;
        private System.Windows.Forms.TextBox textBox_Effect_10;
        private System.Windows.Forms.TextBox textBox_Effect_9;
        private System.Windows.Forms.TextBox textBox_Effect_7;
        private System.Windows.Forms.TextBox textBox_Effect_8;
        private System.Windows.Forms.TextBox textBox_Effect_5;
        private System.Windows.Forms.TextBox textBox_Effect_4;
        private System.Windows.Forms.TextBox textBox_Effect_3;
        private System.Windows.Forms.TextBox textBox_Effect_2;
        private System.Windows.Forms.TextBox textBox_Effect_1;
        private System.Windows.Forms.TextBox textBox_Effect_0;
        /// <summary>
        /// A Windows Forms timer, unlike the System.Timers.Timer field above, so its handler can
        /// touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer_sync;
        private System.Windows.Forms.GroupBox groupBox_Connection;
        private System.Windows.Forms.Label label_connect_info;
        private System.Windows.Forms.GroupBox groupBox_PrjTone;
        private System.Windows.Forms.Button button_tone_out;
        private System.Windows.Forms.Button button_tone_in;
        private System.Windows.Forms.Button button_prj_save;
        private System.Windows.Forms.Button button_prj_load;
        /// <summary>
        /// Separate save and open dialogs for single tones and for projects.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialogTone;
        private System.Windows.Forms.SaveFileDialog saveFileDialogProject;
        private System.Windows.Forms.OpenFileDialog openFileDialogTone;
        private System.Windows.Forms.OpenFileDialog openFileDialogProject;
        /// <summary>
        /// For each of Main, Sub and Xtra, a Tune numeric box, a tone numeric box, and tone and
        /// cent text readouts.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_Tune;
        private System.Windows.Forms.NumericUpDown numericUpDown_mainTune_tone;
        private System.Windows.Forms.TextBox textBox_mainTune_tone;
        private System.Windows.Forms.NumericUpDown numericUpDown_subTune_tone;
        private System.Windows.Forms.TextBox textBox_subTune_tone;
        private System.Windows.Forms.NumericUpDown numericUpDown_xtraTune_tone;
        private System.Windows.Forms.TextBox textBox_xtraTune_tone;
        private System.Windows.Forms.TextBox textBox_mainTune_cent;
        private System.Windows.Forms.TextBox textBox_subTune_cent;
        private System.Windows.Forms.TextBox textBox_xtraTune_cent;
        /// <summary>
        /// One Mute numeric box and one readout for each of the three layers.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_Main_Mute;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sub_Mute;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_Mute;
        private System.Windows.Forms.TextBox textBox_Main_Mute;
        private System.Windows.Forms.TextBox textBox_Sub_Mute;
        private System.Windows.Forms.TextBox textBox_Xtra_Mute;
        private System.Windows.Forms.ComboBox comboBox_Xtra_PSC;
        private System.Windows.Forms.Label label_Xtra_SC;
        /// <summary>
        /// Buttons named to match the xtraJxForm and xtraDForm controller window fields.
        /// </summary>
        private System.Windows.Forms.Button button_XtraJx;
        private System.Windows.Forms.Button button_xtraD;
        /// <summary>
        /// For each of the three layers, a pair of radio buttons named cent and freq.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_main_cent;
        private System.Windows.Forms.RadioButton radioButton_main_freq;
        private System.Windows.Forms.RadioButton radioButton_sub_cent;
        private System.Windows.Forms.RadioButton radioButton_sub_freq;
        private System.Windows.Forms.RadioButton radioButton_xtra_cent;
        private System.Windows.Forms.RadioButton radioButton_xtra_freq;
        private System.Windows.Forms.TextBox textBox_Xtra_DTap;
        /// <summary>
        /// Three time group boxes, each declared with an ms and a bpm radio button.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_time1;
        private System.Windows.Forms.RadioButton radioButton_time1_ms;
        private System.Windows.Forms.RadioButton radioButton_time1_bpm;
        private System.Windows.Forms.GroupBox groupBox_time2;
        private System.Windows.Forms.RadioButton radioButton_time2_ms;
        private System.Windows.Forms.RadioButton radioButton_time2_bpm;
        private System.Windows.Forms.ComboBox comboBox_effect_2;
        private System.Windows.Forms.ComboBox comboBox_effect_1;
        /// <summary>
        /// In effect rows 16 to 25, each row has exactly one input: a numeric box for 18, 20, 23,
        /// 24 and 25, and a combo box for 16, 17, 19, 21 and 22.
        /// </summary>
        private System.Windows.Forms.Label label_effect_unit_25;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_25;
        private System.Windows.Forms.Label label_effect_unit_24;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_24;
        private System.Windows.Forms.Label label_effect_unit_23;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_23;
        private System.Windows.Forms.Label label_effect_unit_20;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_20;
        private System.Windows.Forms.Label label_effect_unit_22;
        private System.Windows.Forms.ComboBox comboBox_effect_22;
        private System.Windows.Forms.Label label_effect_unit_21;
        private System.Windows.Forms.ComboBox comboBox_effect_21;
        private System.Windows.Forms.Label label_effect_unit_19;
        private System.Windows.Forms.ComboBox comboBox_effect_19;
        private System.Windows.Forms.Label label_effect_name_24;
        private System.Windows.Forms.Label label_effect_name_23;
        private System.Windows.Forms.Label label_effect_name_22;
        private System.Windows.Forms.Label label_effect_name_21;
        private System.Windows.Forms.Label label_effect_name_20;
        private System.Windows.Forms.Label label_effect_name_19;
        private System.Windows.Forms.Label label_effect_name_18;
        private System.Windows.Forms.Label label_effect_unit_18;
        private System.Windows.Forms.NumericUpDown numericUpDown_effect_18;
        private System.Windows.Forms.Label label_effect_unit_16;
        private System.Windows.Forms.ComboBox comboBox_effect_16;
        private System.Windows.Forms.Label label_effect_name_17;
        private System.Windows.Forms.Label label_effect_name_16;
        /// <summary>
        /// The only text readouts above row 15, for rows 23 and 24.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_Effect_24;
        private System.Windows.Forms.TextBox textBox_Effect_23;
        private System.Windows.Forms.GroupBox groupBox_CenterEdge;
        private System.Windows.Forms.Label label_Xtra_Boost;
        private System.Windows.Forms.NumericUpDown numericUpDown_Xtra_Boost;
        private System.Windows.Forms.Label label_effect_unit_17;
        private System.Windows.Forms.ComboBox comboBox_effect_17;
        private System.Windows.Forms.Label label_effect_name_25;
        private System.Windows.Forms.ComboBox comboBox_effect_3;
        private System.Windows.Forms.TextBox textBox_Effect_11;
        private System.Windows.Forms.ComboBox comboBox_effect_13;
        private System.Windows.Forms.ComboBox comboBox_effect_12;
        private System.Windows.Forms.GroupBox groupBox_time3;
        private System.Windows.Forms.RadioButton radioButton_time3_ms;
        private System.Windows.Forms.RadioButton radioButton_time3_bpm;
        private System.Windows.Forms.ComboBox comboBox_effect_4;
        /// <summary>
        /// The mix controls pair a numeric box with a picture box for Lev, Snd and Pan of the
        /// layers. DryC and DryE have Snd only.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_MixMainLev;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixMainSnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixMainLev;
        private System.Windows.Forms.PictureBox pictureBox_MixMainSnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixSubLev;
        private System.Windows.Forms.PictureBox pictureBox_MixSubLev;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixXtraLev;
        private System.Windows.Forms.PictureBox pictureBox_MixXtraLev;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixSubSnd;
        private System.Windows.Forms.PictureBox pictureBox_MixSubSnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixXtraSnd;
        private System.Windows.Forms.PictureBox pictureBox_MixXtraSnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixDryCSnd;
        private System.Windows.Forms.PictureBox pictureBox_MixDryCSnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixDryESnd;
        private System.Windows.Forms.PictureBox pictureBox_MixDryESnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixMainPan;
        private System.Windows.Forms.PictureBox pictureBox_MixMainPan;
        /// <summary>
        /// Each of Main, Sub and Xtra has an SC numeric box paired with a picture box.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown_MainSC;
        private System.Windows.Forms.PictureBox pictureBox_MainSC;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixSubPan;
        private System.Windows.Forms.PictureBox pictureBox_MixSubPan;
        private System.Windows.Forms.NumericUpDown numericUpDown_MixXtraPan;
        private System.Windows.Forms.PictureBox pictureBox_MixXtraPan;
        private System.Windows.Forms.NumericUpDown numericUpDown_SubSC;
        private System.Windows.Forms.PictureBox pictureBox_SubSC;
        private System.Windows.Forms.NumericUpDown numericUpDown_XtraSC;
        private System.Windows.Forms.PictureBox pictureBox_XtraSC;
        private System.Windows.Forms.Button button_ToneEdit;
        private System.Windows.Forms.Button button_GrpEdit;
        /// <summary>
        /// Compressor curve chart, with labels for the 0 dB and -48 dB ends of both axes.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Comp;
        private System.Windows.Forms.Label label_Comp;
        private System.Windows.Forms.Label label_Y_0dB;
        private System.Windows.Forms.Label label_X_0dB;
        private System.Windows.Forms.Label label_Y_M48dB;
        private System.Windows.Forms.Label label_X_M48dB;
        /// <summary>
        /// Random and factory buttons, one pair for instrument parameters and one for effect
        /// parameters.
        /// </summary>
        private System.Windows.Forms.Button button_InstRdm;
        private System.Windows.Forms.Button button_InstFactory;
        private System.Windows.Forms.Button button_EffectRdm;
        private System.Windows.Forms.Button button_EffectFactory;
    }
}
