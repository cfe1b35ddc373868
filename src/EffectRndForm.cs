/*
 * Randomizes the parameters of the owner's current effect tone and pushes the result back into the
 * main editor. The constructor snapshots the tone it is given and fills the target list. Each Exec
 * click dispatches on the owner's current algorithm number to one routine. That routine pins some
 * parameter indices to fixed values, then draws a random target for each other index, blends it
 * with the current value by the Rate percentage and writes the result into pVal. Exec then mirrors
 * the edited tone into the owner's cancel copy and refreshes the edit buffer and UI, and closing
 * the form puts the constructor's snapshot back into that cancel copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace aFrameEdit
{
    public partial class EffectRndForm : Form
    {
        /// <summary>
        /// Algorithm number that gets the six-entry target list in the constructor and that
        /// effectRandParam routes to stmtdly_RandParam.
        /// </summary>
        const Int32 algoMtDelay = 7;
        // One generator for every draw: generators made in quick succession share a clock seed.
        static readonly Random random = new Random();
        /// <summary>
        /// Order matches the SEL_ constants below, so the combo's SelectedIndex picks the case in
        /// stmtdly_RandParam; for example index 3, "TimePan", runs timeParam and then panParam.
        /// </summary>
        readonly string[] MtDelayTarget = { "TimePrm", "Lev Prm", "Pan Prm", "TimePan", "T+L+P", "FB/HFD" };

        /// <summary>
        /// Passed as the exclusive bound to Random.Next, so each raw draw is 0..2147483646 before a
        /// modulo narrows it; for example Next(RAND_MAX) % 88 + 1 yields 1..88.
        /// </summary>
        private const Int32 RAND_MAX = 2147483647;
        const int SEL_TIME_PRM = 0;
        const int SEL_LEV_PRM = 1;
        const int SEL_PAN_PRM = 2;
        const int SEL_TIME_PAN = 3;
        const int SEL_T_L_P = 4;
        const int SEL_FB_HFD = 5;

        /// <summary>
        /// Scratch arrays indexed like pVal: Org holds the value read before blending and Rnd the
        /// drawn target. Both are sized by the pNum of the tone passed to the constructor, so that
        /// count must exceed every index a routine stores here, which reaches 32 in fbHfdParam.
        /// </summary>
        private Int32[] Org;
        private Int32[] Rnd;
        /// <summary>
        /// Deep copy taken at construction, so later edits to the owner's tone do not reach it;
        /// FormClosed hands it back to the owner as the cancel copy.
        /// </summary>
        private ProjectToneData originalEffectTone;

        public EffectRndForm(ProjectToneData parentEffectToneData)
        {
            InitializeComponent();
            // Algorithms other than 7 get a single entry at index 0. The selection is only read by
            // stmtdly_RandParam, which runs only for algorithm 7.
            comboBox_Target.Items.Clear();
            if(parentEffectToneData.algo == algoMtDelay)
            {
                comboBox_Target.Items.AddRange(MtDelayTarget);
            }
            else
            {
                comboBox_Target.Items.Add("Reg.prm");
            }
            // Starts at the first target and a 50% blend. The NumericUpDown keeps its default
            // 0..100 range, so rate / 100.0 stays between 0 and 1 in every routine.
            comboBox_Target.SelectedIndex = 0;
            numericUpDown_Rate.Value = 50;
            Org = new Int32[parentEffectToneData.pNum];
            Rnd = new Int32[parentEffectToneData.pNum];
            originalEffectTone = new ProjectToneData();
            // Because dst is passed by ref, originalEffectTone is repointed at a fresh deep copy
            // and the object created just above is replaced.
            copyProjectToneData(ref parentEffectToneData, ref originalEffectTone);
        }

        private void button_Exec_Click(object sender, EventArgs e)
        {
            MainForm owner = (MainForm)Owner;
            // Dispatches on the algorithm the owner holds at click time, not the one seen by the
            // constructor.
            effectRandParam(owner.currentToneData.effectToneData.algo);
            // The edit buffer, checksum and UI updates below all read the cancel copy, so it must
            // be refreshed with the randomized tone first.
            copyProjectToneData(ref owner.currentToneData.effectToneData, ref owner.currentToneDataCopyForCancel.effectToneData);
            // The checksum of the same data is appended as its own line after the string form,
            // ending in CRLF.
            string strValue = owner.currentToneDataCopyForCancel.effectToneData.calcCheckSum().ToString() + "\r\n";
            owner.setEditBuff(apSingleViewPoint.Effect, owner.currentToneDataCopyForCancel.effectToneData.getStringData() + strValue);
            owner.toneDataChangedUIControl(apSingleViewPoint.Effect);
            owner.setEffectToneInfo(false);
            owner.enableComboBoxEffectName();
        }

        /// <summary>
        /// With dst passed by ref, the caller's variable or field is repointed at a new deep copy
        /// rather than having its existing object modified.
        /// </summary>
        public void copyProjectToneData(ref ProjectToneData src, ref ProjectToneData dst)
        {
            dst = (ProjectToneData)objectUtil.DeepCopy(src);
        }

        private void EffectRndForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm owner = (MainForm)Owner;
            // Whether or not Exec ran, the owner's cancel copy is reset to the constructor's
            // snapshot, replacing the copies Exec made into it. The randomized currentToneData is
            // left as it is.
            owner.currentToneDataCopyForCancel.effectToneData = originalEffectTone;
        }

        private void effectRandParam(Int32 algo)
        {
            MainForm owner = (MainForm)Owner;
            // Algorithm numbers 1 to 9 each map to one routine; any other value changes nothing.
            switch (algo)
            {
                case 1:
                    strev_RandParam();
                    break;
                case 2:
                    stdelay_RandParam();
                    break;
                case 3:
                    stchorus_RandParam();
                    break;
                case 4:
                    stflanger_RandParam();
                    break;
                case 5:
                    stphaser_RandParam();
                    break;
                case 6:
                    stwah_RandParam();
                    break;
                case algoMtDelay:
                    stmtdly_RandParam();
                    break;
                case 8:
                    spaceR_RandParam();
                    break;
                case 9:
                    spaceZ_RandParam();
                    break;
            }
        }

        /// <summary>
        /// Every routine below follows one pattern: pin some indices to fixed values, then for each
        /// randomized index save the old value in Org, draw Rnd and blend. Here index 5 is pinned
        /// to 100 and skipped in the loop, so the fixed value survives.
        /// </summary>
        private void strev_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[5] = 100;
            owner.currentToneData.effectToneData.pVal[8] = 70;
            owner.currentToneData.effectToneData.pVal[9] = 100;
            owner.currentToneData.effectToneData.pVal[14] = 1;

            Random rnd = random;
            // val random
            for (Int32 i = 0; i <= 7; i++)
            {
                // Skipping index 5 keeps the fixed 100 written above from being blended away.
                if (i == 5) continue;

                if (i == 0)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // Index 0 takes a MixPowTable entry from 1..88 and blends on a ratio scale,
                    // env * (dest / env) ^ (rate / 100). For example, old 100, table value 400 and
                    // rate 50 give 100 * 2 = 200, where adding 0.5 before truncation rounds. At
                    // rate 0 the result is env, so an old value of 0 or less comes back as 1; at
                    // rate 100 it is the table value.
                    Int32 powIdx = rnd.Next(RAND_MAX) % 88 + 1;
                    Rnd[i] = owner.MixPowTable[powIdx];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
                else
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];

                    Int32 range = owner.strevMaxValArray[i] - owner.strevMinValArray[i] + 1;
                    Rnd[i] = rnd.Next(RAND_MAX) % range + owner.strevMinValArray[i];
                    // Linear blend with integer truncation toward a draw in min..max inclusive.
                    // For example, old 20, draw 80 and rate 50 give (4000 + 1000) / 100 = 50. Rate
                    // 0 keeps the old value and rate 100 takes the draw.
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
            }
        }
        /// <summary>
        /// Indices 5, 6 and 7 are pinned and skipped in the loop, and index 15 is set to 1.
        /// </summary>
        private void stdelay_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[5] = 100;
            owner.currentToneData.effectToneData.pVal[6] = 70;
            owner.currentToneData.effectToneData.pVal[7] = 100;
            owner.currentToneData.effectToneData.pVal[15] = 1;

            Random rnd = random;
            // val random
            for (Int32 i = 0; i <= 9; i++)
            {
                if (i == 5 ||
                    i == 6 ||
                    i == 7) continue;

                if (i == 0)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    Rnd[i] = rnd.Next(RAND_MAX) % (owner.stdelayMaxValArray[i] + 1);
                    // Index 0 is all-or-nothing: any rate of 1 or more takes the draw 0..max
                    // outright, and only rate 0 keeps the old value.
                    owner.currentToneData.effectToneData.pVal[i] = (rate < 1 ? Org[i] : Rnd[i]);
                }
                else if (i == 1 || i == 2)
                {
                    // Indices 1 and 2 use table entries 1..128 and are left alone when negative. A
                    // value of 0 still enters this branch and is treated as 1 by the Max.
                    if (owner.currentToneData.effectToneData.pVal[i] >= 0)
                    {
                        Org[i] = owner.currentToneData.effectToneData.pVal[i];
                        Int32 powIdx = rnd.Next(RAND_MAX) % 128 + 1;
                        Rnd[i] = owner.MixPowTable[powIdx];
                        double env = Math.Max(1, (double)Org[i]);
                        double dest = Rnd[i];
                        owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                    }
                }
                else
                {
                    // Indices 3, 4, 8 and 9 blend linearly within the stdelay min/max arrays.
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];

                    Int32 range = owner.stdelayMaxValArray[i] - owner.stdelayMinValArray[i] + 1;
                    Rnd[i] = rnd.Next(RAND_MAX) % range + owner.stdelayMinValArray[i];
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
            }
        }
        /// <summary>
        /// Indices 6 and 7 are pinned to 100 and index 8 to 1, and all of indices 0..5 are then
        /// randomized.
        /// </summary>
        private void stchorus_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[6] = 100;
            owner.currentToneData.effectToneData.pVal[7] = 100;
            owner.currentToneData.effectToneData.pVal[8] = 1;

            Random rnd = random;
            // val random
            for (Int32 i = 0; i <= 5; i++)
            {
                if (i == 0)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    Rnd[i] = rnd.Next(RAND_MAX) % (owner.stchorusMaxValArray[i] + 1);
                    owner.currentToneData.effectToneData.pVal[i] = (rate < 1 ? Org[i] : Rnd[i]);
                }
                else if (i == 1 ||
                         i == 2 ||
                         i == 3)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];

                    Int32 range = owner.stchorusMaxValArray[i] - owner.stchorusMinValArray[i] + 1;
                    Rnd[i] = rnd.Next(RAND_MAX) % range + owner.stchorusMinValArray[i];
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
                else if (i == 4)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // % 57 + 20 picks table entries 20..76.
                    Int32 powNum = rnd.Next(RAND_MAX) % 57 + 20;
                    Rnd[i] = owner.MixPowTable[powNum];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
                else if (i == 5)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // % 53 + 88 picks table entries 88..140.
                    Int32 powNum = rnd.Next(RAND_MAX) % 53 + 88;
                    Rnd[i] = owner.MixPowTable[powNum];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
            }
        }
        /// <summary>
        /// Only index 10 is pinned. Each index from 0 to 5 blends linearly within the flanger
        /// min/max arrays.
        /// </summary>
        private void stflanger_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[10] = 1;

            Random rnd = random;
            for (Int32 i = 0; i <= 5; i++)
            {
                Org[i] = owner.currentToneData.effectToneData.pVal[i];

                Int32 range = owner.stflangerMaxValArray[i] - owner.stflangerMinValArray[i] + 1;
                Rnd[i] = rnd.Next(RAND_MAX) % range + owner.stflangerMinValArray[i];
                owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
            }
        }
        /// <summary>
        /// Only index 11 is pinned. Each index from 0 to 6 blends linearly within the phaser
        /// min/max arrays.
        /// </summary>
        private void stphaser_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[11] = 1;

            Random rnd = random;
            for (Int32 i = 0; i <= 6; i++)
            {
                Org[i] = owner.currentToneData.effectToneData.pVal[i];

                Int32 range = owner.stphaserMaxValArray[i] - owner.stphaserMinValArray[i] + 1;
                Rnd[i] = rnd.Next(RAND_MAX) % range + owner.stphaserMinValArray[i];
                owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
            }
        }
        /// <summary>
        /// Index 9 is pinned to 1. Index 0 is all-or-nothing, indices 1 and 4 blend linearly, and
        /// indices 2 and 3 blend on the ratio scale.
        /// </summary>
        private void stwah_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[9] = 1;

            Random rnd = random;
            for (Int32 i = 0; i <= 4; i++)
            {
                if (i == 0)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    Rnd[i] = rnd.Next(RAND_MAX) % (owner.stwahMaxValArray[i] + 1);
                    owner.currentToneData.effectToneData.pVal[i] = (rate < 1 ? Org[i] : Rnd[i]);
                }
                else if (i == 1 || i == 4)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];

                    Int32 range = owner.stwahMaxValArray[i] - owner.stwahMinValArray[i] + 1;
                    Rnd[i] = rnd.Next(RAND_MAX) % range + owner.stwahMinValArray[i];
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
                else if (i == 2)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // % (89 - 48) + 48 picks table entries 48..88.
                    Int32 powNum = rnd.Next(RAND_MAX) % (89 - 48) + 48;
                    Rnd[i] = owner.MixPowTable[powNum];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
                else if (i == 3)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // % (117 - 88) + 88 picks table entries 88..116.
                    Int32 powNum = rnd.Next(RAND_MAX) % (117 - 88) + 88;
                    Rnd[i] = owner.MixPowTable[powNum];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
            }
        }
        private void spaceR_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[6] = 100;
            owner.currentToneData.effectToneData.pVal[7] = 100;
            owner.currentToneData.effectToneData.pVal[13] = 1;

            Random rnd = random;
            // Indices 6 and 7 match no branch below, so they keep the 100 pinned above.
            for (Int32 i = 0; i <= 7; i++)
            {
                if (i == 0 || i == 5)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];

                    Int32 range = owner.spaceRMaxValArray[i] - owner.spaceRMinValArray[i] + 1;
                    Rnd[i] = rnd.Next(RAND_MAX) % range + owner.spaceRMinValArray[i];
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
                else if (i == 1)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    Rnd[i] = rnd.Next(RAND_MAX) % (owner.spaceRMaxValArray[i] + 1);
                    owner.currentToneData.effectToneData.pVal[i] = (rate < 1 ? Org[i] : Rnd[i]);
                }
                else if (i == 2)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // Table entries 1..79, blended on the ratio scale.
                    Int32 powNum = rnd.Next(RAND_MAX) % 79 + 1;
                    Rnd[i] = owner.MixPowTable[powNum];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
                else if (i == 3)
                {
                    // Index 3 is forced to 1 whatever the rate.
                    owner.currentToneData.effectToneData.pVal[i] = 1;
                }
                else if (i == 4)
                {
                    // Index 4 is only randomized when positive, using entries 1..131; zero or
                    // negative values stay unchanged.
                    if (owner.currentToneData.effectToneData.pVal[i] > 0)
                    {
                        Org[i] = owner.currentToneData.effectToneData.pVal[i];
                        Int32 powNum = rnd.Next(RAND_MAX) % 131 + 1;
                        Rnd[i] = owner.MixPowTable[powNum];
                        double env = Math.Max(1, (double)Org[i]);
                        double dest = Rnd[i];
                        owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                    }
                }
            }
        }
        private void spaceZ_RandParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[6] = 100;
            owner.currentToneData.effectToneData.pVal[7] = 100;
            owner.currentToneData.effectToneData.pVal[9] = 1;

            Random rnd = random;
            for (Int32 i = 0; i <= 5; i++)
            {
                if (i == 0)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    // Unlike index 0 in the delay, chorus and wah routines, this draw of 0..max is
                    // blended linearly instead of being taken all-or-nothing.
                    Rnd[i] = rnd.Next(RAND_MAX) % (owner.spaceZMaxValArray[i] + 1);
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
                else if (i == 1)
                {
                    // Index 1 is forced to 1 whatever the rate.
                    owner.currentToneData.effectToneData.pVal[i] = 1;
                }
                else if (i == 2 || i == 3 || i == 4)
                {
                    // Only positive values are rescaled, using entries 1..131; zero or negative
                    // values stay unchanged.
                    if (owner.currentToneData.effectToneData.pVal[i] > 0)
                    {
                        Org[i] = owner.currentToneData.effectToneData.pVal[i];
                        Int32 powNum = rnd.Next(RAND_MAX) % 131 + 1;
                        Rnd[i] = owner.MixPowTable[powNum];
                        double env = Math.Max(1, (double)Org[i]);
                        double dest = Rnd[i];
                        owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                    }
                }
                else
                {
                    // Index 5 blends linearly within the spaceZ min/max arrays.
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    Int32 range = owner.spaceZMaxValArray[i] - owner.spaceZMinValArray[i] + 1;
                    Rnd[i] = rnd.Next(RAND_MAX) % range + owner.spaceZMinValArray[i];
                    owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
                }
            }
        }
        private void stmtdly_RandParam()
        {
            // Combined targets call several routines in sequence. They work on disjoint index
            // ranges (0..10, 11..20 and 21..30) and each writes the same pinned values, so
            // repeating those writes changes nothing.
            switch (comboBox_Target.SelectedIndex)
            {
                case SEL_TIME_PRM:
                    timeParam();
                    break;
                case SEL_LEV_PRM:
                    levParam();
                    break;
                case SEL_PAN_PRM:
                    panParam();
                    break;
                case SEL_TIME_PAN:
                    timeParam();
                    panParam();
                    break;
                case SEL_T_L_P:
                    timeParam();
                    levParam();
                    panParam();
                    break;
                case SEL_FB_HFD:
                    fbHfdParam();
                    break;
            }
        }

        /// <summary>
        /// Indices 33 to 35 and 40 are pinned to the same values in all four multi-tap routines.
        /// Here indices 0..10 are rescaled on the ratio scale using entries 1..131, and only
        /// positive values are touched.
        /// </summary>
        private void timeParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[33] = 100;
            owner.currentToneData.effectToneData.pVal[34] = 70;
            owner.currentToneData.effectToneData.pVal[35] = 100;
            owner.currentToneData.effectToneData.pVal[40] = 1;

            Random rnd = random;
            for( Int32 i = 0; i <= 10; i++)
            {
                if (owner.currentToneData.effectToneData.pVal[i] > 0)
                {
                    Org[i] = owner.currentToneData.effectToneData.pVal[i];
                    Int32 powNum = rnd.Next(RAND_MAX) % 131 + 1;
                    Rnd[i] = owner.MixPowTable[powNum];
                    double env = Math.Max(1, (double)Org[i]);
                    double dest = Rnd[i];
                    owner.currentToneData.effectToneData.pVal[i] = (int)(env * Math.Pow(dest / env, rate / 100.0) + 0.5);
                }
            }
        }
        /// <summary>
        /// Indices 11..20 blend linearly toward a draw of 0..100.
        /// </summary>
        private void levParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[33] = 100;
            owner.currentToneData.effectToneData.pVal[34] = 70;
            owner.currentToneData.effectToneData.pVal[35] = 100;
            owner.currentToneData.effectToneData.pVal[40] = 1;

            Random rnd = random;
            for (Int32 i = 11; i <= 20; i++)
            {
                Org[i] = owner.currentToneData.effectToneData.pVal[i];
                Rnd[i] = rnd.Next(RAND_MAX) % 101;
                owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
            }
        }
        /// <summary>
        /// Indices 21..30 blend linearly toward a draw of 1..127, where (127 - 1 + 1) is the count
        /// of possible values.
        /// </summary>
        private void panParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[33] = 100;
            owner.currentToneData.effectToneData.pVal[34] = 70;
            owner.currentToneData.effectToneData.pVal[35] = 100;
            owner.currentToneData.effectToneData.pVal[40] = 1;

            Random rnd = random;
            for (Int32 i = 21; i <= 30; i++)
            {
                Org[i] = owner.currentToneData.effectToneData.pVal[i];
                Rnd[i] = rnd.Next(RAND_MAX) % (127 - 1 + 1) + 1;
                owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
            }
        }
        /// <summary>
        /// Indices 31 and 32 blend linearly within the stmtdelay min/max arrays, which are read at
        /// those indices.
        /// </summary>
        private void fbHfdParam()
        {
            MainForm owner = (MainForm)Owner;
            Int16 rate = (Int16)numericUpDown_Rate.Value;

            owner.currentToneData.effectToneData.pVal[33] = 100;
            owner.currentToneData.effectToneData.pVal[34] = 70;
            owner.currentToneData.effectToneData.pVal[35] = 100;
            owner.currentToneData.effectToneData.pVal[40] = 1;

            Random rnd = random;
            for (Int32 i = 31; i <= 32; i++)
            {
                Org[i] = owner.currentToneData.effectToneData.pVal[i];

                Int32 range = owner.stmtdelayMaxValArray[i] - owner.stmtdelayMinValArray[i] + 1;
                Rnd[i] = rnd.Next(RAND_MAX) % range + owner.stmtdelayMinValArray[i];
                owner.currentToneData.effectToneData.pVal[i] = (Rnd[i] * rate + Org[i] * (100 - rate)) / 100;
            }
        }
    }
}
