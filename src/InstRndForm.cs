/*
 * Opens a small dialog that randomizes one instrument tone held by the owning MainForm, moving
 * most chosen parameters part of the way from their current value toward a freshly drawn value by
 * a 0–100 percent rate. The constructor snapshots the tone passed in. Exec runs the helpers picked
 * by the Target combo box, and they write straight into the owner's currentToneData. That result
 * is then copied into the owner's cancel buffer, serialized with a checksum into edit buffer 0,
 * and the owner's controls are refreshed. Closing the form puts the snapshot back into the cancel
 * buffer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace aFrameEdit
{
    public class InstRndForm : Form
    {
        /// <summary>
        /// Reference pitch for the equal-tempered conversion in the Freq and Ratio helpers: MIDI
        /// note 69 maps to 440 and every 12 notes double it, so note 81 gives 880 and note 57 gives
        /// 220.
        /// </summary>
        private const double masterHz = 440;
        // One generator for every draw: generators made in quick succession share a clock seed.
        private static readonly Random random = new Random();
        /// <summary>
        /// These values match the item order added to comboBox_Target in InitializeComponent
        /// (MainPrm, SubPrm, XtraPrm, M+S+X), so SelectedIndex is compared against them directly.
        /// </summary>
        private const int SEL_MAIN_PRM = 0;
        private const int SEL_SUB_PRM = 1;
        private const int SEL_XTRA_PRM = 2;
        private const int SEL_M_S_X_PRM = 3;
        /// <summary>
        /// Equal to Int32.MaxValue; Next(RAND_MAX) returns 0 to RAND_MAX - 1, and each helper
        /// reduces that with % to its own range.
        /// </summary>
        private const int RAND_MAX = 2147483647;
        /// <summary>
        /// Number of values drawn for the low byte in randParamScaleSR (0–29); SCALE_TYPE_NUM gives
        /// 0–12 for the byte above it.
        /// </summary>
        private const int SCALE_NUM = 30;
        private const int SCALE_TYPE_NUM = 13;
        /// <summary>
        /// Org holds the value before the last draw and Rnd holds the drawn target, both per
        /// parameter index. Both arrays are sized from the parent's pNum, and the helpers write
        /// indices up to 77, so pNum must be at least 78 or an IndexOutOfRangeException follows.
        /// </summary>
        private int[] Org;
        private int[] Rnd;
        /// <summary>
        /// Snapshot taken when the dialog opens and never touched by Exec, so closing restores the
        /// pre-dialog tone however many times Exec ran.
        /// </summary>
        private ProjectToneData originalInstTone;
        private IContainer components;
        private Label label1;
        private ComboBox comboBox_Target;
        private Button button_Exec;
        private Label label2;
        private NumericUpDown numericUpDown_Rate;
        private Label label3;

        /// <summary>
        /// InitializeComponent must run first because the combo box and spin box are created there;
        /// the defaults then select MainPrm and a 50 percent rate.
        /// </summary>
        public InstRndForm(ProjectToneData parentInstToneData)
        {
            this.InitializeComponent();
            this.comboBox_Target.SelectedIndex = 0;
            this.numericUpDown_Rate.Value = 50M; // default
            this.Org = new int[parentInstToneData.pNum];
            this.Rnd = new int[parentInstToneData.pNum];
            this.originalInstTone = new ProjectToneData();
            // The empty object built on the line before is replaced, because copyProjectToneData
            // rebinds its ref argument.
            this.copyProjectToneData(ref parentInstToneData, ref this.originalInstTone);
        }

        /// <summary>
        /// The cast requires the form to have been shown with a MainForm as its Owner.
        /// </summary>
        private void InstRndForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm owner = (MainForm)this.Owner;
            // Overwrites whatever Exec stored in the cancel buffer, so once the dialog closes that
            // buffer holds the tone as it was before any randomization.
            owner.currentToneDataCopyForCancel.instToneData = this.originalInstTone;
        }

        /// <summary>
        /// Order matters: parameters are first randomized in place in currentToneData, then that
        /// result is copied into the cancel buffer, and the edit text is built from that copy. Each
        /// press starts from the values left by the previous one, so repeated presses keep
        /// drifting.
        /// </summary>
        private void button_Exec_Click(object sender, EventArgs e)
        {
            MainForm ownerForm = (MainForm)Owner;

            // randomize paramater
            this.atda_RandParam();

            // init work struct for edit
            this.copyProjectToneData(ref ownerForm.currentToneData.instToneData, ref ownerForm.currentToneDataCopyForCancel.instToneData);

            // edit current inst tone
            string newEditbuf = ownerForm.currentToneDataCopyForCancel.instToneData.calcCheckSum().ToString() + "\r\n";
            // The text is the tone's string form followed by its checksum and CRLF, and it is sent
            // to edit buffer 0.
            ownerForm.setEditBuff(0, (ownerForm.currentToneDataCopyForCancel.instToneData.getStringData() + newEditbuf));// CS

            // redraw control1
            ownerForm.toneDataChangedUIControl(0);
            ownerForm.setInstToneInfo();
            ownerForm.enableComboboxInstName();
        }

        /// <summary>
        /// Draws a value uniformly from the owner's inclusive ATDA range for this index and blends
        /// it linearly with the current value by rate percent.
        /// </summary>
        private void randParamLinearSR(int idx, short rate)// min max
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            // ATDA min/maxで規定される値域の値をランダム化する
            int amt = ownerForm.atdaMaxValArray[idx] - ownerForm.atdaMinValArray[idx] + 1;
            // amt counts the values in the inclusive range; for example, min 0 and max 100 give
            // amt 101 and a draw from 0 to 100.
            this.Rnd[idx] = (r1.Next(RAND_MAX) % amt) + ownerForm.atdaMinValArray[idx];
            // Integer blend: Org 20, Rnd 80 and rate 50 give (4000 + 1000) / 100 = 50; rate 0
            // keeps Org and rate 100 gives Rnd.
            ownerForm.currentToneData.instToneData.pVal[idx] = ((this.Rnd[idx] * rate) + (this.Org[idx] * (100 - rate))) / 100;
        }

        /// <summary>
        /// Picks a random MIDI note and turns it into a target in the same form as the current
        /// value. A negative value stays negative as minus note times 100, and a non-negative value
        /// becomes a frequency.
        /// </summary>
        private void randParamFreqSR(int idx, short rate)// 12 - 127 note
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            // % 116 gives 0–115, which the +12 shifts to notes 12–127.
            int note = ((r1.Next(RAND_MAX) % 116) + 12);// [12 - 127]
            if (ownerForm.currentToneData.instToneData.pVal[idx] < 0)
            {
                this.Rnd[idx] = -1 * note * 100;
            }
            else
            {
                // Note 12 gives about 16.35, stored as 16; note 127 gives about 12543.9, stored as
                // 12544.
                this.Rnd[idx] = (int)((masterHz * Math.Pow(2, (note - 69) / 12.0)) + 0.5);
            }
            // This is the same sign test as above, since Org was just read from the same slot;
            // negative values are blended linearly, as in randParamLinearSR.
            if (this.Org[idx] < 0)
            {
                ownerForm.currentToneData.instToneData.pVal[idx] = ((this.Rnd[idx] * rate) + (this.Org[idx] * (100 - rate))) / 100;
            }
            else
            {
                // 0時に例外が発生するため
                double org = Math.Max(1, this.Org[idx]);
                double rnd = this.Rnd[idx];
                // Geometric blend: the result moves rate percent of the way along the ratio
                // between the two values. For example, org 220, rnd 880 and rate 50 give 220 ×
                // 4^0.5 = 440, and the +0.5 rounds before the int cast.
                ownerForm.currentToneData.instToneData.pVal[idx] = (int)((org * Math.Pow((rnd / org), rate / 100.0)) + 0.5);
            }
        }

        /// <summary>
        /// Works like randParamFreqSR, except that a negative value draws its target from the
        /// owner's MixPowTable, and the geometric blend is used for both signs.
        /// </summary>
        private void randParamRatioSR(int idx, short rate)
        {
            Random r1 = random;
            Int32 note;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            if (ownerForm.currentToneData.instToneData.pVal[idx] < 0)
            {
                // FIXED RATIO
                note = ((r1.Next(RAND_MAX) % 79) + 10);	// [10 - 88]
                // Notes 10–88 index MixPowTable, so the table needs at least 89 entries; the sign
                // is flipped to keep the negative form.
                this.Rnd[idx] = -1 * ownerForm.MixPowTable[note];
            }
            else
            {
                // RATIO
                note = ((r1.Next(RAND_MAX) % 116) + 12);// [12 - 127]
                this.Rnd[idx] = (int)((masterHz * Math.Pow(2, (note - 69) / 12.0)) + 0.5);
            }
            double org = this.Org[idx];
            double rnd = this.Rnd[idx];
            // When both values are negative the ratio is positive, so the result keeps org's
            // negative sign.
            ownerForm.currentToneData.instToneData.pVal[idx] = (int)((org * Math.Pow((rnd / org), rate / 100.0)) + 0.5);
        }

        /// <summary>
        /// Draws a target from MixPowTable at a random index and blends it geometrically, as in
        /// randParamFreqSR.
        /// </summary>
        private void randParamDcay3000SR(int idx, short rate)
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            // Indices run 1–107, so MixPowTable needs at least 108 entries for this helper.
            int note = ((r1.Next(RAND_MAX) % 107) + 1);		// 1 - 107
            this.Rnd[idx] = ownerForm.MixPowTable[note];
            // 0時に例外が発生するため
            double org = Math.Max(1, this.Org[idx]);
            double rnd = this.Rnd[idx];
            ownerForm.currentToneData.instToneData.pVal[idx] = (int)((org * Math.Pow((rnd / org), rate / 100.0)) + 0.5);
        }

        private void randParamDcay999SR(int idx, short rate)
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            // % 88 plus 1 gives table indices 1–88; the table value is then capped, so this target
            // never exceeds 999.
            int note = ((r1.Next(RAND_MAX) % 88) + 1);		// 1 - 88
            this.Rnd[idx] = Math.Min(999, ownerForm.MixPowTable[note]);//999 is not typo.
            // 0時に例外が発生するため
            double org = Math.Max(1, this.Org[idx]);
            double rnd = this.Rnd[idx];
            ownerForm.currentToneData.instToneData.pVal[idx] = (int)((org * Math.Pow((rnd / org), rate / 100.0)) + 0.5);
        }

        /// <summary>
        /// Draws 0–100 without consulting the owner's ATDA ranges, then blends linearly as in
        /// randParamLinearSR.
        /// </summary>
        private void randParamLinear100SR(int idx, short rate)
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            this.Rnd[idx] = r1.Next(RAND_MAX) % 101;// 0 - 100
            ownerForm.currentToneData.instToneData.pVal[idx] = ((this.Rnd[idx] * rate) + (this.Org[idx] * (100 - rate))) / 100;
        }

        /// <summary>
        /// Used for selector-like values that are not blended: any rate of 1 or more replaces the
        /// value outright with a draw from the ATDA range, while rate 0 keeps it.
        /// </summary>
        private void randParamTypeSR(int idx, short rate)// min max
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            int amt = ownerForm.atdaMaxValArray[idx] - ownerForm.atdaMinValArray[idx] + 1;
            this.Rnd[idx] = (r1.Next(RAND_MAX) % amt) + ownerForm.atdaMinValArray[idx];
            ownerForm.currentToneData.instToneData.pVal[idx] = rate < 1 ? this.Org[idx] : this.Rnd[idx];
        }

        private void randParamScaleSR(int idx, short rate)// min max
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            this.Org[idx] = ownerForm.currentToneData.instToneData.pVal[idx];
            short min = (short)(r1.Next(RAND_MAX) % SCALE_NUM);// 0 - 29
            short type = (short)(r1.Next(RAND_MAX) % SCALE_TYPE_NUM);
            // Packs the two draws into one value with min in the low byte: min 5 and type 3 give 5
            // | (3 << 8) = 773. As in randParamTypeSR, any non-zero rate replaces the value whole.
            this.Rnd[idx] = (short)(min | (type << 8));
            ownerForm.currentToneData.instToneData.pVal[idx] = rate < 1 ? this.Org[idx] : this.Rnd[idx];
        }

        /// <summary>
        /// An index outside the four known targets leaves the tone unchanged.
        /// </summary>
        private void atda_RandParam()
        {
            switch (this.comboBox_Target.SelectedIndex)
            {
                case SEL_MAIN_PRM:
                    this.randParamMain();
                    break;
                case SEL_SUB_PRM:
                    this.randParamSub();
                    break;
                case SEL_XTRA_PRM:
                    this.randParamXtra();
                    break;
                // The three groups write disjoint index ranges, so their order only affects which
                // draws each takes from the shared Random.
                case SEL_M_S_X_PRM:
                    this.randParamMain();
                    this.randParamSub();
                    this.randParamXtra();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Covers parameter indices 0–11. Slot 0 is forced to 50 and slots 10 and 11 to 0 whatever
        /// the rate; every other slot goes through a helper.
        /// </summary>
        private void randParamMain()
        {
            MainForm ownerForm = (MainForm)Owner;
            // Casts the spin-box decimal to short; with the default of zero decimal places this is
            // a whole number from 0 to 100.
            short rate = (short)this.numericUpDown_Rate.Value;
            int pIdx;
            for (pIdx = 0; pIdx <= 11; ++pIdx)
            {
                switch (pIdx)
                {
                    case 0:// NA_MAIN_OP_DETUNE
                        ownerForm.currentToneData.instToneData.pVal[0] = 50;
                        break;
                    case 1:// NA_OP_TYPE
                        this.randParamTypeSR(pIdx, rate);// 0 - 5
                        break;
                    case 2:// NA_OP_FB
                    case 4:// NA_OP_EG
                    case 5:// NA_OP_AL_PARA
                    case 6:// NA_OP_VOLUME
                    case 7:// NA_OP_PAN
                    case 8:// NA_OP_WG_SW0
                        this.randParamLinearSR(pIdx, rate);		// 0 - 100
                        break;
                    case 3:// NA_OP_FX_INTENSITY
                        this.randParamFreqSR(pIdx, rate);
                        break;
                    case 9:// NA_MOD_SCALE
                        this.randParamScaleSR(pIdx, rate);
                        break;
                    case 10:// NA_OP_WG_SW1
                        ownerForm.currentToneData.instToneData.pVal[10] = 0;// 0 UNVISIBLE
                        break;
                    case 11:// NA_OP_CUTOFF_KF
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 0;
                        break;
                    default:
                        break;
                }
                // Slot 55 is set to 70 only when it is 0. The test sits inside the loop, but once
                // the first pass has set it, later passes leave it alone.
                if (ownerForm.currentToneData.instToneData.pVal[55] == 0)
                {
                    ownerForm.currentToneData.instToneData.pVal[55] = 70;
                }
            }
        }

        /// <summary>
        /// Follows the same scheme as randParamMain for indices 12–25, with slot 16 drawn from
        /// MixPowTable and slot 56 as the slot defaulted to 70.
        /// </summary>
        private void randParamSub()
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            short rate = (short)this.numericUpDown_Rate.Value;
            for (int pIdx = 12; pIdx <= 25; ++pIdx)
            {
                switch (pIdx)
                {
                    case 12:// NA_SUB_OP_DETUNE
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 50;// special case
                        break;
                    case 13:// NA_OP_TYPE
                        this.randParamTypeSR(pIdx, rate);// 0 - 5
                        break;
                    case 14:// NA_OP_FB
                    case 17:// NA_OP_EG
                    case 18:// NA_OP_AL_PARA
                    case 19:// NA_OP_VOLUME
                    case 20:// NA_OP_PAN
                    case 24:// NA_OP_WG_SW0
                        this.randParamLinearSR(pIdx, rate);		// 0 - 100
                        break;
                    case 15:// NA_OP_FX_INTENSITY
                        this.randParamFreqSR(pIdx, rate);
                        break;
                    case 16:// NA_OP_EG_SUSTAIN
                        this.randParamDcay3000SR(pIdx, rate);
                        break;
                    case 21:// NA_OP_SCALE
                        this.randParamScaleSR(pIdx, rate);
                        break;
                    case 25:// NA_OP_WG_AMP_FREQ
                        this.Org[pIdx] = ownerForm.currentToneData.instToneData.pVal[pIdx];
                        // Slot 24 has already been redrawn earlier in this same ascending loop, so
                        // this test sees its new value; changing the loop order would change which
                        // switch state is used.
                        if (ownerForm.currentToneData.instToneData.pVal[24/*NA_OP_WG_SW0*/] > 0)
                        {
                            // Draws from 0 to the ATDA maximum, ignoring the minimum. When the
                            // switch is 0 the target is 0, but the linear blend still applies, so
                            // Org 8 at rate 50 becomes 4.
                            this.Rnd[pIdx] = r1.Next(RAND_MAX) % (ownerForm.atdaMaxValArray[pIdx] + 1);
                        }
                        else
                        {
                            this.Rnd[pIdx] = 0;// if WG_SW0 = 0 SELF FREQ
                        }
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = ((this.Rnd[pIdx] * rate) + (this.Org[pIdx] * (100 - rate))) / 100;
                        break;
                    case 22:// NA_OP_WG_SW1
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 0;// 0 UNVISIBLE
                        break;
                    case 23:// NA_OP_CUTOFF_KF
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 0;
                        break;
                    default:
                        break;
                }
                if (ownerForm.currentToneData.instToneData.pVal[56] == 0)
                {
                    ownerForm.currentToneData.instToneData.pVal[56] = 70;
                }
            }
        }

        /// <summary>
        /// Handles two groups: indices 26–37, shaped like the sub group, and indices 67–77, which
        /// use their own mix of helpers. Indices 38–66 are not touched, and slot 57 gets the
        /// 0-to-70 default once, after both loops.
        /// </summary>
        private void randParamXtra()
        {
            Random r1 = random;
            MainForm ownerForm = (MainForm)Owner;
            short rate = (short)this.numericUpDown_Rate.Value;
            for (int pIdx = 26; pIdx <= 37; ++pIdx)
            {
                switch (pIdx)
                {
                    case 26:
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 50;// special case
                        break;
                    case 27:// NA_OP_TYPE
                        this.randParamTypeSR(pIdx, rate);// 0 - 5
                        break;
                    case 30:// NA_OP_FB
                    case 31:// NA_OP_EG
                    case 32:// NA_OP_AL_PARA
                    case 33:// NA_OP_VOLUME
                    case 34:// NA_OP_PAN
                    case 36:// NA_OP_WG_SW0
                        this.randParamLinearSR(pIdx, rate);
                        break;
                    case 28:// NA_OP_FX_INTENSITY
                        this.randParamFreqSR(pIdx, rate);
                        break;
                    case 29:// NA_OP_EG_SUSTAIN
                        this.randParamDcay3000SR(pIdx, rate);
                        break;
                    case 37:// NA_OP_WG_AMP_FREQ
                        this.Org[pIdx] = ownerForm.currentToneData.instToneData.pVal[pIdx];
                        // As in randParamSub, slot 36 has already been redrawn in this loop; here
                        // the target range is fixed at 0–8 instead of coming from the ATDA
                        // maximum.
                        if (ownerForm.currentToneData.instToneData.pVal[36/*NA_OP_WG_SW0*/] > 0)
                        {
                            this.Rnd[pIdx] = (r1.Next(RAND_MAX) % 9);
                        }
                        else
                        {
                            this.Rnd[pIdx] = 0;// if WG_SW0 = 0 SELF FREQ
                        }
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = ((this.Rnd[pIdx] * rate) + (this.Org[pIdx] * (100 - rate))) / 100;
                        break;
                    case 35:// NA_OP_WG_SW1
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 0;// 0 UNVISIBLE
                        break;
                    default:
                        break;
                }
            }
            // Slot 74 is pinned to 100; the remaining slots use the linear, decay, type, ratio and
            // scale helpers.
            for (int pIdx = 67; pIdx <= 77; ++pIdx)
            {
                switch (pIdx)
                {
                    case 67:
                    case 68:
                    case 73:
                        this.randParamLinearSR(pIdx, rate);
                        break;
                    case 69:
                        this.randParamDcay999SR(pIdx, rate);
                        break;
                    case 70:
                        this.randParamTypeSR(pIdx, rate);
                        break;
                    case 71:
                    case 72:
                        this.randParamRatioSR(pIdx, rate);
                        break;
                    case 74:
                        ownerForm.currentToneData.instToneData.pVal[pIdx] = 100;
                        break;
                    case 75:
                    case 76:
                        this.randParamLinear100SR(pIdx, rate);
                        break;
                    case 77:
                        this.randParamScaleSR(pIdx, rate);
                        break;
                    default:
                        break;
                }
            }
            if (ownerForm.currentToneData.instToneData.pVal[57] == 0)
            {
                ownerForm.currentToneData.instToneData.pVal[57] = 70;
            }
        }

        /// <summary>
        /// Both parameters are ref, so the caller's field or local is rebound to the object
        /// returned by objectUtil.DeepCopy rather than the old dst being filled in.
        /// </summary>
        public void copyProjectToneData(ref ProjectToneData src, ref ProjectToneData dst)
        {
            dst = (ProjectToneData)objectUtil.DeepCopy(src);
        }

        /// <summary>
        /// Designer disposal: the component container, if one exists, is disposed only on an
        /// explicit Dispose, and the base form then releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// numericUpDown_Rate gets no Minimum or Maximum, so it keeps the NumericUpDown defaults of
        /// 0 and 100, which bounds rate to 0–100. The combo box is a DropDownList, so only the four
        /// listed targets can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboBox_Target = new ComboBox();
            this.button_Exec = new Button();
            this.label2 = new Label();
            this.numericUpDown_Rate = new NumericUpDown();
            this.label3 = new Label();
            ((ISupportInitialize)this.numericUpDown_Rate).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(14, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Target";
            this.comboBox_Target.BackColor = Color.Black;
            this.comboBox_Target.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Target.FlatStyle = FlatStyle.Flat;
            this.comboBox_Target.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.comboBox_Target.ForeColor = Color.White;
            this.comboBox_Target.FormattingEnabled = true;
            this.comboBox_Target.Items.AddRange(new object[] { "MainPrm", "SubPrm", "XtraPrm", "M+S+X" });
            this.comboBox_Target.Location = new Point(88, 17);
            this.comboBox_Target.Margin = new Padding(2);
            this.comboBox_Target.Name = "comboBox_Target";
            this.comboBox_Target.Size = new Size(160, 24);
            this.comboBox_Target.TabIndex = 5;
            this.button_Exec.Location = new Point(97, 122);
            this.button_Exec.Name = "button_Exec";
            this.button_Exec.Size = new Size(75, 23);
            this.button_Exec.TabIndex = 6;
            this.button_Exec.Text = "Exec";
            this.button_Exec.UseVisualStyleBackColor = true;
            this.button_Exec.Click += new EventHandler(this.button_Exec_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(14, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "Rate";
            this.numericUpDown_Rate.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.numericUpDown_Rate.Location = new Point(88, 69);
            this.numericUpDown_Rate.Name = "numericUpDown_Rate";
            this.numericUpDown_Rate.Size = new Size(120, 22);
            this.numericUpDown_Rate.TabIndex = 8;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(214, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(16, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "%";
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.ClientSize = new Size(279, 157);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_Rate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_Exec);
            this.Controls.Add(this.comboBox_Target);
            this.Controls.Add(this.label1);
            this.Name = "InstRndForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Inst Random Edit";
            this.FormClosed += new FormClosedEventHandler(this.InstRndForm_FormClosed);
            ((ISupportInitialize)this.numericUpDown_Rate).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
