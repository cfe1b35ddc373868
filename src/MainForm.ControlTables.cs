/*
 * Builds the lookup tables and control arrays that let the editor address its controls by number,
 * and handles serial exchanges with the device. makeUITableDictionary fills eleven dictionaries of
 * UITable triples: instUITable, plus revUITable, dlyUITable, choUITable, flgUITable, phsUITable,
 * wahUITable, mtDelayUITable, spaceRUITable and spaceZUITable. makeControlCollection gathers
 * labels, combo boxes, numeric boxes, track bars, text boxes and picture boxes into arrays, so one
 * index can address a row of controls. Each command goes out through writeData and is followed by
 * one of the wait helpers, which spin until a reception flag or the timer's timeout flag is set.
 * changeGroupInternal chains these exchanges to reload the current tone and then redraw the labels
 * and buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;

// System.Timers名前空間を指定しないとSystem.Windows.Forms.Timer()を
// 検索してTimer_Tickでオーバーライドエラー発生

namespace aFrameEdit
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Fills every UITable dictionary in one pass, replacing any dictionaries held before. Each
        /// entry maps a row key to a UITable built from three integers. In the nine effect tables,
        /// the first value is 0 or 1 and the second stays within 0–25, the index range of the
        /// 26-entry effect control arrays built in makeControlCollection.
        /// </summary>
        private void makeUITableDictionary()
        {

            // Has 69 entries, keyed 0–66 and then 77 and 78, so keys 67–76 have no entry and an
            // indexer lookup with them throws KeyNotFoundException. Entries whose first value is 0
            // have second values from 0 to 45, the index span of InstNumericArray. First value 1
            // goes with 0–5, the span of InstComboBoxArray. First value 2 goes with 0–16, the span
            // of InstTrackBarArray.
            instUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      0, 0) },
                { 1, new UITable( 1,      0, 0) },
                { 2, new UITable( 0,      1, 0) },
                { 3, new UITable( 0,      2, 3) },
                { 4, new UITable( 0,      3, 0) },
                { 5, new UITable( 0,      4, 0) },
                { 6, new UITable( 0,      5, 0) },
                { 7, new UITable( 0,      6, 0) },
                { 8, new UITable( 0,      7, 0) },
                { 9, new UITable( 1,      1, 0) },
                {10, new UITable( 0,     42, 0) },
                {11, new UITable( 0,      8, 0) },
                {12, new UITable( 0,      9, 0) },
                {13, new UITable( 1,      2, 0) },
                {14, new UITable( 0,     10, 0) },
                {15, new UITable( 0,     11, 3) },
                {16, new UITable( 0,     12, 2) },
                {17, new UITable( 0,     13, 0) },
                {18, new UITable( 0,     14, 0) },
                {19, new UITable( 0,     15, 0) },
                {20, new UITable( 0,     16, 0) },
                {21, new UITable( 1,      3, 0) },
                {22, new UITable( 0,     43, 0) },
                {23, new UITable( 0,     17, 0) },
                {24, new UITable( 0,     18, 2) },
                {25, new UITable( 0,     19, 0) },
                {26, new UITable( 0,     20, 0) },
                {27, new UITable( 1,      4, 0) },
                {28, new UITable( 0,     21, 3) },
                {29, new UITable( 0,     22, 2) },
                {30, new UITable( 0,     23, 2) },
                {31, new UITable( 0,     24, 2) },
                {32, new UITable( 0,     25, 0) },
                {33, new UITable( 0,     26, 0) },
                {34, new UITable( 0,     27, 0) },
                {35, new UITable( 0,     44, 0) },
                {36, new UITable( 0,     28, 2) },
                {37, new UITable( 0,     29, 2) },
                {38, new UITable( 0,     30, 1) },
                {39, new UITable( 0,     31, 2) },
                {40, new UITable( 0,     32, 2) },
                {41, new UITable( 0,     33, 1) },
                {42, new UITable( 0,     34, 2) },
                {43, new UITable( 0,     35, 2) },
                {44, new UITable( 0,     36, 1) },
                {45, new UITable( 0,     37, 1) },
                {46, new UITable( 0,     38, 0) },
                {47, new UITable( 0,     39, 2) },
                {48, new UITable( 0,     40, 0) },
                {49, new UITable( 0,     41, 0) },
                {50, new UITable( 2,      0, 0) },
                {51, new UITable( 2,      1, 0) },
                {52, new UITable( 2,      2, 0) },
                {53, new UITable( 2,      3, 0) },
                {54, new UITable( 2,      4, 0) },
                {55, new UITable( 2,      5, 0) },
                {56, new UITable( 2,      6, 0) },
                {57, new UITable( 2,      7, 0) },
                {58, new UITable( 2,      8, 0) },
                {59, new UITable( 2,      9, 0) },
                {60, new UITable( 2,     10, 0) },
                {61, new UITable( 2,     11, 0) },
                {62, new UITable( 2,     12, 0) },
                {63, new UITable( 2,     13, 0) },
                {64, new UITable( 2,     14, 0) },
                {65, new UITable( 2,     15, 0) },
                {66, new UITable( 2,     16, 0) },
                {77, new UITable( 1,      5, 0) },
                {78, new UITable( 0,     45, 0) },
 
           };

            // Keys 0–22; the second value equals the key up to 14, then jumps to 16 and 19–25. The
            // final seven entries, for second values 19–25, have the same first and third values
            // in all nine effect tables, so an edit to that tail changes only the table where it
            // is made.
            revUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      0, 2) },
                { 1, new UITable( 0,      1, 2) },
                { 2, new UITable( 0,      2, 0) },
                { 3, new UITable( 0,      3, 0) },
                { 4, new UITable( 0,      4, 0) },
                { 5, new UITable( 0,      5, 0) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 0,      7, 0) },
                { 8, new UITable( 0,      8, 0) },
                { 9, new UITable( 0,      9, 0) },
                {10, new UITable( 1,     10, 0) },
                {11, new UITable( 0,     11, 0) },
                {12, new UITable( 0,     12, 2) },
                {13, new UITable( 0,     13, 2) },
                {14, new UITable( 1,     14, 0) },
                {15, new UITable( 1,     16, 0) },
                {16, new UITable( 1,     19, 0) },
                {17, new UITable( 0,     20, 0) },
                {18, new UITable( 1,     21, 0) },
                {19, new UITable( 1,     22, 0) },
                {20, new UITable( 0,     23, 2) },
                {21, new UITable( 0,     24, 2) },
                {22, new UITable( 0,     25, 0) },
 
           };

            // Keys 0–25, and every second value equals its key. This is the only effect table
            // whose keys cover all 26 effect positions with no jump. Keys 1 and 2 carry 5 as their
            // third value.
            dlyUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 1,      0, 0) },
                { 1, new UITable( 0,      1, 5) },
                { 2, new UITable( 0,      2, 5) },
                { 3, new UITable( 0,      3, 0) },
                { 4, new UITable( 0,      4, 0) },
                { 5, new UITable( 0,      5, 0) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 0,      7, 0) },
                { 8, new UITable( 0,      8, 0) },
                { 9, new UITable( 0,      9, 0) },
                {10, new UITable( 0,     10, 2) },
                {11, new UITable( 1,     11, 0) },
                {12, new UITable( 0,     12, 0) },
                {13, new UITable( 0,     13, 2) },
                {14, new UITable( 0,     14, 2) },
                {15, new UITable( 1,     15, 0) },
                {16, new UITable( 1,     16, 0) },
                {17, new UITable( 1,     17, 0) },
                {18, new UITable( 0,     18, 0) },
                {19, new UITable( 1,     19, 0) },
                {20, new UITable( 0,     20, 0) },
                {21, new UITable( 1,     21, 0) },
                {22, new UITable( 1,     22, 0) },
                {23, new UITable( 0,     23, 2) },
                {24, new UITable( 0,     24, 2) },
                {25, new UITable( 0,     25, 0) },

           };

           // Keys 0–18; the second value equals the key up to 8, then key 9 maps to 16 and each
           // later key to the next value, up to 18 → 25.
           choUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 1,      0, 0) },
                { 1, new UITable( 0,      1, 0) },
                { 2, new UITable( 0,      2, 0) },
                { 3, new UITable( 0,      3, 2) },
                { 4, new UITable( 0,      4, 1) },
                { 5, new UITable( 0,      5, 1) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 0,      7, 0) },
                { 8, new UITable( 1,      8, 0) },
                { 9, new UITable( 1,     16, 0) },
                {10, new UITable( 1,     17, 0) },
                {11, new UITable( 0,     18, 0) },
                {12, new UITable( 1,     19, 0) },
                {13, new UITable( 0,     20, 0) },
                {14, new UITable( 1,     21, 0) },
                {15, new UITable( 1,     22, 0) },
                {16, new UITable( 0,     23, 2) },
                {17, new UITable( 0,     24, 2) },
                {18, new UITable( 0,     25, 0) },
 
           };

            // Keys 0–20; the second value equals the key up to 10, then key 11 maps to 16 and
            // counts up, ending at 20 → 25.
            flgUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      0, 0) },
                { 1, new UITable( 0,      1, 0) },
                { 2, new UITable( 0,      2, 0) },
                { 3, new UITable( 0,      3, 0) },
                { 4, new UITable( 0,      4, 0) },
                { 5, new UITable( 0,      5, 2) },
                { 6, new UITable( 1,      6, 0) },
                { 7, new UITable( 0,      7, 0) },
                { 8, new UITable( 0,      8, 2) },
                { 9, new UITable( 0,      9, 2) },
                {10, new UITable( 1,     10, 0) },
                {11, new UITable( 1,     16, 0) },
                {12, new UITable( 1,     17, 0) },
                {13, new UITable( 0,     18, 0) },
                {14, new UITable( 1,     19, 0) },
                {15, new UITable( 0,     20, 0) },
                {16, new UITable( 1,     21, 0) },
                {17, new UITable( 1,     22, 0) },
                {18, new UITable( 0,     23, 2) },
                {19, new UITable( 0,     24, 2) },
                {20, new UITable( 0,     25, 0) },
 
           };

            // Keys 0–21; the second value equals the key up to 11, then key 12 maps to 16 and
            // counts up, ending at 21 → 25.
            phsUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      0, 0) },
                { 1, new UITable( 0,      1, 0) },
                { 2, new UITable( 0,      2, 0) },
                { 3, new UITable( 0,      3, 0) },
                { 4, new UITable( 0,      4, 0) },
                { 5, new UITable( 0,      5, 2) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 1,      7, 0) },
                { 8, new UITable( 0,      8, 0) },
                { 9, new UITable( 0,      9, 2) },
                {10, new UITable( 0,     10, 2) },
                {11, new UITable( 1,     11, 0) },
                {12, new UITable( 1,     16, 0) },
                {13, new UITable( 1,     17, 0) },
                {14, new UITable( 0,     18, 0) },
                {15, new UITable( 1,     19, 0) },
                {16, new UITable( 0,     20, 0) },
                {17, new UITable( 1,     21, 0) },
                {18, new UITable( 1,     22, 0) },
                {19, new UITable( 0,     23, 2) },
                {20, new UITable( 0,     24, 2) },
                {21, new UITable( 0,     25, 0) },
 
           };

           // Keys 0–19; the second value equals the key up to 9, then key 10 maps to 16 and counts
           // up, ending at 19 → 25.
           wahUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 1,      0, 0) },
                { 1, new UITable( 0,      1, 0) },
                { 2, new UITable( 0,      2, 1) },
                { 3, new UITable( 0,      3, 1) },
                { 4, new UITable( 0,      4, 2) },
                { 5, new UITable( 1,      5, 0) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 0,      7, 2) },
                { 8, new UITable( 0,      8, 2) },
                { 9, new UITable( 1,      9, 0) },
                {10, new UITable( 1,     16, 0) },
                {11, new UITable( 1,     17, 0) },
                {12, new UITable( 0,     18, 0) },
                {13, new UITable( 1,     19, 0) },
                {14, new UITable( 0,     20, 0) },
                {15, new UITable( 1,     21, 0) },
                {16, new UITable( 1,     22, 0) },
                {17, new UITable( 0,     23, 2) },
                {18, new UITable( 0,     24, 2) },
                {19, new UITable( 0,     25, 0) },
 
           };

            // Many keys share one second value. Keys 0–9 all give (0, 1, 5), key 10 gives (0, 2,
            // 5), keys 11–20 give (0, 3, 0) and keys 21–30 give (0, 4, 4). From key 31 the second
            // value counts up from 5 to 14 (key 40), skips 15, and runs 16–25 for keys 41–50. For
            // example, key 25 resolves to second value 4.
            mtDelayUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      1, 5) },
                { 1, new UITable( 0,      1, 5) },
                { 2, new UITable( 0,      1, 5) },
                { 3, new UITable( 0,      1, 5) },
                { 4, new UITable( 0,      1, 5) },
                { 5, new UITable( 0,      1, 5) },
                { 6, new UITable( 0,      1, 5) },
                { 7, new UITable( 0,      1, 5) },
                { 8, new UITable( 0,      1, 5) },
                { 9, new UITable( 0,      1, 5) },
                {10, new UITable( 0,      2, 5) },
                {11, new UITable( 0,      3, 0) },
                {12, new UITable( 0,      3, 0) },
                {13, new UITable( 0,      3, 0) },
                {14, new UITable( 0,      3, 0) },
                {15, new UITable( 0,      3, 0) },
                {16, new UITable( 0,      3, 0) },
                {17, new UITable( 0,      3, 0) },
                {18, new UITable( 0,      3, 0) },
                {19, new UITable( 0,      3, 0) },
                {20, new UITable( 0,      3, 0) },
                {21, new UITable( 0,      4, 4) },
                {22, new UITable( 0,      4, 4) },
                {23, new UITable( 0,      4, 4) },
                {24, new UITable( 0,      4, 4) },
                {25, new UITable( 0,      4, 4) },
                {26, new UITable( 0,      4, 4) },
                {27, new UITable( 0,      4, 4) },
                {28, new UITable( 0,      4, 4) },
                {29, new UITable( 0,      4, 4) },
                {30, new UITable( 0,      4, 4) },
                {31, new UITable( 0,      5, 0) },
                {32, new UITable( 0,      6, 0) },
                {33, new UITable( 0,      7, 0) },
                {34, new UITable( 0,      8, 0) },
                {35, new UITable( 0,      9, 0) },
                {36, new UITable( 1,     10, 0) },
                {37, new UITable( 0,     11, 0) },
                {38, new UITable( 0,     12, 2) },
                {39, new UITable( 0,     13, 2) },
                {40, new UITable( 1,     14, 0) },
                {41, new UITable( 1,     16, 0) },
                {42, new UITable( 1,     17, 0) },
                {43, new UITable( 0,     18, 0) },
                {44, new UITable( 1,     19, 0) },
                {45, new UITable( 0,     20, 0) },
                {46, new UITable( 1,     21, 0) },
                {47, new UITable( 1,     22, 0) },
                {48, new UITable( 0,     23, 2) },
                {49, new UITable( 0,     24, 2) },
                {50, new UITable( 0,     25, 0) },
 
           };

            // Keys 0–21; the second value equals the key up to 13, then key 14 maps to 16 and key
            // 15 to 19. From there it counts up to 21 → 25, skipping 14, 15, 17 and 18.
            spaceRUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      0, 0) },
                { 1, new UITable( 1,      1, 0) },
                { 2, new UITable( 0,      2, 0) },
                { 3, new UITable( 1,      3, 0) },
                { 4, new UITable( 0,      4, 5) },
                { 5, new UITable( 0,      5, 0) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 0,      7, 0) },
                { 8, new UITable( 1,      8, 0) },
                { 9, new UITable( 0,      9, 0) },
                {10, new UITable( 0,     10, 2) },
                {11, new UITable( 0,     11, 2) },
                {12, new UITable( 1,     12, 0) },
                {13, new UITable( 1,     13, 0) },
                {14, new UITable( 1,     16, 0) },
                {15, new UITable( 1,     19, 0) },
                {16, new UITable( 0,     20, 0) },
                {17, new UITable( 1,     21, 0) },
                {18, new UITable( 1,     22, 0) },
                {19, new UITable( 0,     23, 2) },
                {20, new UITable( 0,     24, 2) },
                {21, new UITable( 0,     25, 0) },
 
           };

           // Keys 0–17; the second value equals the key up to 9, then 10 → 16 and 11 → 19,
           // counting up to 17 → 25. Unlike the other tables, the entry for second value 16
           // carries 5 as its third value.
           spaceZUITable = new Dictionary<int, UITable>
            {
                { 0, new UITable( 0,      0, 0) },
                { 1, new UITable( 1,      1, 0) },
                { 2, new UITable( 0,      2, 5) },
                { 3, new UITable( 0,      3, 5) },
                { 4, new UITable( 0,      4, 5) },
                { 5, new UITable( 0,      5, 0) },
                { 6, new UITable( 0,      6, 0) },
                { 7, new UITable( 0,      7, 0) },
                { 8, new UITable( 1,      8, 0) },
                { 9, new UITable( 1,      9, 0) },
                {10, new UITable( 1,     16, 5) },
                {11, new UITable( 1,     19, 0) },
                {12, new UITable( 0,     20, 0) },
                {13, new UITable( 1,     21, 0) },
                {14, new UITable( 1,     22, 0) },
                {15, new UITable( 0,     23, 2) },
                {16, new UITable( 0,     24, 2) },
                {17, new UITable( 0,     25, 0) },

           };

        }

        /// <summary>
        /// Packs the designer-created controls into arrays whose positions serve as indices. Some
        /// arrays list the same control at several positions, so writes through any of those
        /// positions land on one control.
        /// </summary>
        private void makeControlCollection()
        {
            // Holds 79 entries, indices 0–78, the same range as the keys of instUITable. Positions
            // 67 through 77 all repeat label_Xtra_SC, and position 78 is label_Xtra_Boost.
            InstNameLabelArray = new Label[] {
               label_Main_In,
               label_Main_Ovt,
               label_Main_Hrm_No,
               label_Main_Tune,
               label_Main_Dcay,
               label_Main_HFD,
               label_Main_DQM,
               label_Main_DFM,
               label_Main_PFM,
               label_Main_SC,
               label_Main_Mute,
               label_Main_OD,
               label_Sub_In,
               label_Sub_Ovt,
               label_Sub_Hrm_No,
               label_Sub_Tune,
               label_Sub_Dcay,
               label_Sub_HFD,
               label_Sub_DQM,
               label_Sub_DFM,
               label_Sub_PFM,
               label_Sub_SC,
               label_Sub_Mute,
               label_Sub_OD,
               label_Sub_Delay,
               label_Sub_Dtap,
               label_Xtra_In,
               label_Xtra_Type,
               label_Xtra_Tune,
               label_Xtra_Dcay,
               label_Xtra_Hold,
               label_Xtra_FltQ,
               label_Xtra_DQM,
               label_Xtra_DFM,
               label_Xtra_PFM,
               label_Xtra_Mute,
               label_Xtra_Delay,
               label_Xtra_Dtap,
               label_DryC_EqF,
               label_DryC_EqG,
               label_DryC_EqQ,
               label_DryE_EqF,
               label_DryE_EqG,
               label_DryE_EqQ,
               label_Center_LPF,
               label_edge_HPF,
               label_Mute_Sens,
               label_Mute_Mask,
               label_Mute_Dcay,
               label_Bend_Curve,
               label_Main_Pan,
               label_Sub_Pan,
               label_Xtra_Pan,
               label_DryC_Pan,
               label_DryE_Pan,
               label_Main_Lev,
               label_Sub_Lev,
               label_Xtra_Lev,
               label_DryC_Lev,
               label_DryE_Lev,
               label_Main_Snd,
               label_Sub_Snd,
               label_Xtra_Snd,
               label_DryC_Snd,
               label_DryE_Snd,
               label_Master_Lev,
               label_Master_Bal,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_SC,
               label_Xtra_Boost
             };

            // Six combo boxes, indices 0–5, ordered Main, Sub, Xtra, with two boxes per part.
            InstComboBoxArray = new ComboBox[] {
                comboBox_Main_Ovt,
                comboBox_Main_PSC,
                comboBox_Sub_Ovt,
                comboBox_Sub_PSC,
                comboBox_Xtra_Type,
                comboBox_Xtra_PSC};

           // Holds 46 numeric boxes, indices 0–45: 9 for Main, 11 for Sub, 10 for Xtra, then the
           // EQ, filter, mute-setting and bend boxes. The three per-part mute boxes and the boost
           // box come last, at 42–45.
           InstNumericArray = new NumericUpDown[] {
                numericUpDown_Main_In,            // INS
                numericUpDown_Main_Hrm_No,
                numericUpDown_Main_Tune,
                numericUpDown_Main_Dcay,
                numericUpDown_Main_HFD,
                numericUpDown_Main_DQM,
                numericUpDown_Main_DFM,
                numericUpDown_Main_PFM,
                numericUpDown_Main_OD,
                // Sub
                numericUpDown_Sub_In,             // INS
                numericUpDown_Sub_Hrm_No,
                numericUpDown_Sub_Tune,
                numericUpDown_Sub_Dcay,
                numericUpDown_Sub_HFD,
                numericUpDown_Sub_DQM,
                numericUpDown_Sub_DFM,
                numericUpDown_Sub_PFM,
                numericUpDown_Sub_OD,
                numericUpDown_Sub_Delay,
                numericUpDown_Sub_DTap,
                // Xtra
                numericUpDown_Xtra_In,            // INS
                numericUpDown_Xtra_Tune,
                numericUpDown_Xtra_Dcay,
                numericUpDown_Xtra_Hold,
                numericUpDown_Xtra_FltQ,
                numericUpDown_Xtra_DQM,
                numericUpDown_Xtra_DFM,
                numericUpDown_Xtra_PFM,
                numericUpDown_Xtra_Delay,
                numericUpDown_Xtra_DTap,
                // DryC
                numericUpDown_DryC_EqF,
                numericUpDown_DryC_EqG,
                numericUpDown_DryC_EqQ,
                numericUpDown_DryE_EqF,
                numericUpDown_DryE_EqG,
                numericUpDown_DryE_EqQ,
                numericUpDown_Center_LPF,
                numericUpDown_Edge_HPF,
                numericUpDown_Mute_Sens,
                numericUpDown_Mute_Mask,
                numericUpDown_Mute_Dcay,
                numericUpDown_Bend_Curve,
                numericUpDown_Main_Mute,
                numericUpDown_Sub_Mute,
                numericUpDown_Xtra_Mute,
                numericUpDown_Xtra_Boost
            };

            // Holds 17 track bars, indices 0–16: pans, then levels, then sends, each ordered Main,
            // Sub, Xtra, Dry C, Dry E, and finally master level and master balance.
            InstTrackBarArray = new TrackBar[] {
                trackBar_Main_Pan,
                trackBar_Sub_Pan,
                trackBar_Xtra_Pan,
                trackBar_Dry_CPan,
                trackBar_Dry_EPan,
                trackBar_Main_Lev,
                trackBar_Sub_Lev,
                trackBar_Xtra_Lev,
                trackBar_Dry_CLev,
                trackBar_Dry_ELev,
                trackBar_Main_Snd,
                trackBar_Sub_Snd,
                trackBar_Xtra_Snd,
                trackBar_Dry_CSnd,
                trackBar_Dry_ESnd,
                trackBar_Master_Lev,
                trackBar_Master_Bal,
            };

            // Holds six text boxes: the five pan readouts, then the master balance readout at
            // index 5. Index 5 here corresponds to track bar index 16, not 5, so mapping between
            // this array and InstTrackBarArray needs an offset.
            InstPanNowValArray = new TextBox[] {
                textBox_Main_Pan_now,
                textBox_Sub_Pan_now,
                textBox_Xtra_Pan_now,
                textBox_Dry_CPan_now,
                textBox_Dry_EPan_now,
                textBox_Master_Bal_now
            };

            // Holds 11 labels: five level readouts, five send readouts, then master level at index
            // 10. These follow the same order as track bar indices 5–15.
            InstLevSndNowValArray = new Label[] {
                label_Main_Lev_now,
                label_Sub_Lev_now,
                label_Xtra_Lev_now,
                label_Dry_CLev_now,
                label_Dry_ELev_now,
                label_Main_Snd_now,
                label_Sub_Snd_now,
                label_Xtra_Snd_now,
                label_Dry_CSnd_now,
                label_Dry_ESnd_now,
                label_Master_Lev_now
            };

            // Three numeric boxes, indices 0–2, in Main, Sub, Xtra order, the same order as
            // InstSCPictBoxArray, so one index can address both arrays.
            InstSCNumericArray = new NumericUpDown[] {
                numericUpDown_MainSC,
                numericUpDown_SubSC,
                numericUpDown_XtraSC
            };

            // Three picture boxes, index-parallel to InstSCNumericArray.
            InstSCPictBoxArray = new PictureBox[] {
                pictureBox_MainSC,
                pictureBox_SubSC,
                pictureBox_XtraSC
            };

            // Holds 15 numeric boxes, the same count as InstMixPictBoxArray. Positions 2–4 all
            // hold numericUpDown_MixXtraPan, so values written at any of those indices end up in
            // one box.
            InstMixNumericArray = new NumericUpDown[] {
                numericUpDown_MixMainPan,
                numericUpDown_MixSubPan,
                numericUpDown_MixXtraPan,
                numericUpDown_MixXtraPan,
                numericUpDown_MixXtraPan,
                numericUpDown_MixMainLev,
                numericUpDown_MixSubLev,
                numericUpDown_MixXtraLev,
                numericUpDown_MixMainLev,
                numericUpDown_MixMainLev,
                numericUpDown_MixMainSnd,
                numericUpDown_MixSubSnd,
                numericUpDown_MixXtraSnd,
                numericUpDown_MixDryCSnd,
                numericUpDown_MixDryESnd
            };

           // Holds 15 picture boxes in the same five-plus-five-plus-five grouping as
           // InstMixNumericArray. Positions 2–4 repeat the Xtra pan box and positions 7–9 repeat
           // the Xtra level box.
           InstMixPictBoxArray = new PictureBox[] {
                pictureBox_MixMainPan,
                pictureBox_MixSubPan,
                pictureBox_MixXtraPan,
                pictureBox_MixXtraPan,
                pictureBox_MixXtraPan,
                pictureBox_MixMainLev,
                pictureBox_MixSubLev,
                pictureBox_MixXtraLev,
                pictureBox_MixXtraLev,
                pictureBox_MixXtraLev,
                pictureBox_MixMainSnd,
                pictureBox_MixSubSnd,
                pictureBox_MixXtraSnd,
                pictureBox_MixDryCSnd,
                pictureBox_MixDryESnd
            };

            // Three tune unit labels, in Main, Sub, Xtra order.
            InstLabelUnitArray = new Label[] {
                label_mainTune_unit,
                label_subTune_unit,
                label_xtraTune_unit
            };

            // Holds 26 name labels, indices 0–25, each a distinct control. The four arrays that
            // follow also have 26 entries each, so one index in 0–25 is valid for all five.
            EffectNameLabelArray = new Label[] {
                label_effect_name_0,
                label_effect_name_1,
                label_effect_name_2,
                label_effect_name_3,
                label_effect_name_4,
                label_effect_name_5,
                label_effect_name_6,
                label_effect_name_7,
                label_effect_name_8,
                label_effect_name_9,
                label_effect_name_10,
                label_effect_name_11,
                label_effect_name_12,
                label_effect_name_13,
                label_effect_name_14,
                label_effect_name_15,
                label_effect_name_16,
                label_effect_name_17,
                label_effect_name_18,
                label_effect_name_19,
                label_effect_name_20,
                label_effect_name_21,
                label_effect_name_22,
                label_effect_name_23,
                label_effect_name_24,
                label_effect_name_25
            };

            // Positions 0–17 hold their own boxes. After that, 18 repeats comboBox_effect_17, 19
            // and 20 share comboBox_effect_19, 21 is comboBox_effect_21, and 22–25 all use
            // comboBox_effect_22.
            EffectComboBoxArray = new ComboBox[] {
                comboBox_effect_0,
                comboBox_effect_1,
                comboBox_effect_2,
                comboBox_effect_3,
                comboBox_effect_4,
                comboBox_effect_5,
                comboBox_effect_6,
                comboBox_effect_7,
                comboBox_effect_8,
                comboBox_effect_9,
                comboBox_effect_10,
                comboBox_effect_11,
                comboBox_effect_12,
                comboBox_effect_13,
                comboBox_effect_14,
                comboBox_effect_15,
                comboBox_effect_16,
                comboBox_effect_17, //ValueSet    7'h31,16'h0EF3
                comboBox_effect_17, //mtDealy       7'h31,16'h2EF3
                comboBox_effect_19, //ValueSet3    7'h31,16'h0EF4
                comboBox_effect_19, //spaceR     7'h31,16'h2EF4
                comboBox_effect_21, //spaceZ     7'h31,16'h2EF5
                comboBox_effect_22, //xtraMstBst   7'h31,16'h2EF6
                comboBox_effect_22, //xtra        7'h31,16'h2EF6
                comboBox_effect_22, //Master Bus  7'h31,16'h2EF6
                comboBox_effect_22  //Fade Out   7'h31,16'h2EF6
            };

           // Positions 15–17 all hold numericUpDown_effect_15, 18–19 hold numericUpDown_effect_18
           // and 20–22 hold numericUpDown_effect_20. Positions 23–25 have their own boxes.
           EffectNumericArray = new NumericUpDown[] {
                numericUpDown_effect_0,
                numericUpDown_effect_1,
                numericUpDown_effect_2,
                numericUpDown_effect_3,
                numericUpDown_effect_4,
                numericUpDown_effect_5,
                numericUpDown_effect_6,
                numericUpDown_effect_7,
                numericUpDown_effect_8,
                numericUpDown_effect_9,
                numericUpDown_effect_10,
                numericUpDown_effect_11,
                numericUpDown_effect_12,
                numericUpDown_effect_13,
                numericUpDown_effect_14,
                numericUpDown_effect_15,
                numericUpDown_effect_15,
                numericUpDown_effect_15,  // ValueSet    7'h31,16'h0EF3
                numericUpDown_effect_18,  //mtDelay     7'h31,16'h2EF3
                numericUpDown_effect_18,  //ValueSet3    7'h31,16'h0EF4
                numericUpDown_effect_20,  //spaceR       7'h31,16'h2EF4
                numericUpDown_effect_20,  //spaceZ     7'h31,16'h2EF5
                numericUpDown_effect_20,  //xtraMstBst   7'h31,16'h2EF6
                numericUpDown_effect_23,  //xtra        7'h31,16'h2EF6
                numericUpDown_effect_24,  //Master Bus  7'h31,16'h2EF6
                numericUpDown_effect_25   //Fade Out   7'h31,16'h2EF6
            };

            // Position 6 repeats textBox_Effect_5, and positions 14–22 all hold textBox_Effect_14.
            // Positions 24 and 25 share textBox_Effect_24. Text set at any of these repeated
            // positions overwrites the same box.
            EffectTextBoxArray = new TextBox[] {
                textBox_Effect_0,
                textBox_Effect_1,
                textBox_Effect_2,
                textBox_Effect_3,
                textBox_Effect_4,
                textBox_Effect_5,
                textBox_Effect_5,
                textBox_Effect_7,
                textBox_Effect_8,
                textBox_Effect_9,
                textBox_Effect_10,
                textBox_Effect_11,
                textBox_Effect_12,
                textBox_Effect_13,
                textBox_Effect_14,
                textBox_Effect_14,
                textBox_Effect_14,
                textBox_Effect_14,  //ValueSet    7'h31,16'h0EF3
                textBox_Effect_14,  //mtDelay     7'h31,16'h2EF3
                textBox_Effect_14,  //ValueSet3    7'h31,16'h0EF4
                textBox_Effect_14,  //spaceR     7'h31,16'h2EF4
                textBox_Effect_14,  //spaceZ     7'h31,16'h2EF5
                textBox_Effect_14,  //xtraMstBst   7'h31,16'h2EF6
                textBox_Effect_23,  //xtra        7'h31,16'h2EF6
                textBox_Effect_24,  //Master Bus  7'h31,16'h2EF6
                textBox_Effect_24   //Fade Out   7'h31,16'h2EF6
            };

            // All 26 unit labels are distinct controls, one per position.
            EffectLabelUnitArray = new Label[] {
                label_effect_unit_0,
                label_effect_unit_1,
                label_effect_unit_2,
                label_effect_unit_3,
                label_effect_unit_4,
                label_effect_unit_5,
                label_effect_unit_6,
                label_effect_unit_7,
                label_effect_unit_8,
                label_effect_unit_9,
                label_effect_unit_10,
                label_effect_unit_11,
                label_effect_unit_12,
                label_effect_unit_13,
                label_effect_unit_14,
                label_effect_unit_15,
                label_effect_unit_16,
                label_effect_unit_17,  //ValueSet    7'h31,16'h0EF3
                label_effect_unit_18,  //mtDelay     7'h31,16'h2EF3
                label_effect_unit_19,  //ValueSet3    7'h31,16'h0EF4
                label_effect_unit_20,  //spaceR     7'h31,16'h2EF4
                label_effect_unit_21,  //spaceZ     7'h31,16'h2EF5
                label_effect_unit_22,  //xtraMstBst   7'h31,16'h2EF6
                label_effect_unit_23,  //xtra        7'h31,16'h2EF6
                label_effect_unit_24,  //Master Bus  7'h31,16'h2EF6
                label_effect_unit_25   //Fade Out   7'h31,16'h2EF6
            };
}

        // Formが閉じられた。
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Collects the reply lines to the edit-mode-off request. The overload used here
            // appends to this list, so it starts empty.
            List<string> replydata = new List<string>();

            // A disconnected port is left alone. When connected, the port is closed whatever the
            // edit-mode reply turns out to be.
            if (isSerialConnected == true)
            {
                // エディットモードじゃないならオフしにいかない
                if (isEditMode == true)
                {
                    // エディットモードOFF要求送信
                    writeData("aFS1:0\r\n");

                    // リプライ待ち
                    if (waitAndGetLines(ref replydata) == 0)
                    {
                        // リプライのOKを確認できたら
                        // 念のためエディットモード解除
                        if (Int32.Parse(replydata[0]) == 0)
                        {
                            // The flag is cleared only when the first reply line parses to 0. A
                            // timeout or error leaves it set. An empty reply list makes
                            // replydata[0] throw ArgumentOutOfRangeException. Non-numeric text
                            // makes Int32.Parse throw FormatException, and either exception
                            // escapes before the port is closed.
                            isEditMode = false;
                        }
                    }
                }

                // Runs after the edit-mode exchange because writeData and the reply wait need the
                // port still open.
                disconnectComPort();
                isSerialConnected = false;
            }
        }

        /// <summary>
        /// Gathers received text until at least lineNum newline characters have arrived, then
        /// splits it into CRLF-terminated lines appended to replyData. Returns 0 on success, -1 on
        /// timeout, -2 if a read gives null. Lines that arrived before a failure are still
        /// appended. The timer restarts for each chunk, so the timeout bounds the gap between
        /// chunks, not the whole exchange.
        /// </summary>
        private int waitAndGetLines(int lineNum, ref List<string> replyData)
        {
            int ret = 0;
            int rcvCount = 0;
            string rcvString = "";

            // Counts lines by newline characters rather than by reads, because one chunk may hold
            // several lines and a line may arrive split across chunks.
            while (rcvCount < lineNum)
            {
                // Clears the timeout flag before starting the timer so that a timeout left over
                // from an earlier wait cannot end this one at once.
                isSerialTimedOut = false;
                timer.Start();

                // Spins until isSerialRcved turns true or OnElapsedTimer sets isSerialTimedOut.
                // Both flags are plain fields shared with the timer callback.
                while (isSerialRcved == false)
                {
                    if (isSerialTimedOut == true)
                    {
                        break;
                    }
                }
                timer.Stop();
                // Resets the reception flag so that the next wait blocks until fresh data arrives.
                isSerialRcved = false;

                if (isSerialTimedOut == false)
                {
                    // \r\nまでの文字列を受け取る。
                    string str = getStringfromRcvdStr();
                    if (str != null)
                    {
                        // Adds the number of '\n' characters in this chunk. For example,
                        // "0\r\nName\r\n" has length 10 and 8 without newlines, so it adds 2.
                        rcvCount += str.Length - str.Replace("\n", "").Length;
                        rcvString += str;
                    }
                    else
                    {
                        // 受信文字列がnull
                        ret = -2;
                        break;
                    }
                }
                else
                {
                    // タイムアウトした。
                    ret = -1;
                    break;
                }
            }

            // With text such as "0\r\nName\r\n", the split gives "0", "Name" and a trailing empty
            // string. If nothing was received, it gives one empty string.
            string[] buf = rcvString.Split(new[] { "\r\n" }, StringSplitOptions.None);
            replyData.AddRange(buf);
            // Drops the final element: the empty string after the last CRLF, or an unterminated
            // fragment when the text doesn't end in CRLF. This keeps only complete lines and
            // leaves replyData unchanged when nothing arrived.
            replyData.RemoveAt(replyData.Count - 1);

            return ret;
        }

        /// <summary>
        /// Waits for one reception and appends every line getStringArrayfromRcvdStr returns,
        /// however many that is. Returns 0 on success, -1 on timeout, -2 on null. The list isn't
        /// cleared here, so callers reusing a list must clear it between calls.
        /// </summary>
        private int waitAndGetLines(ref List<string> replyData)
        {
            int ret = 0;

            isSerialTimedOut = false;
            timer.Start();

            while (isSerialRcved == false)
            {
                if (isSerialTimedOut == true)
                {
                    break;
                }
            }
            timer.Stop();
            isSerialRcved = false;

            if (isSerialTimedOut == false)
            {
                // \r\nまでの文字列を受け取る。
                string[] str = getStringArrayfromRcvdStr();
                if (str != null)
                {
                    replyData.AddRange(str);
                }
                else
                {
                    // 受信文字列がnull
                    ret = -2;
                }
            }
            else
            {
                // タイムアウトした。
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Waits for one reception and stores getStringfromRcvdStr's result in rcvString. The
        /// return value is 0 even when that result is null, so callers must check the string. On
        /// timeout, rcvString keeps its previous value and -1 is returned.
        /// </summary>
        private int waitAndGetLines(ref string rcvString)
        {
            int ret = 0;

            isSerialTimedOut = false;
            timer.Start();

            while (isSerialRcved == false)
            {
                if (isSerialTimedOut == true)
                {
                    break;
                }
            }
            timer.Stop();
            isSerialRcved = false;

            if (isSerialTimedOut == false)
            {
                // \r\nまでの文字列を受け取る。
                rcvString = getStringfromRcvdStr();
            }
            else
            {
                // タイムアウトした。
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Same wait as the text helpers, but on reception it returns whatever getBinaryfromRcvBin
        /// returns, filling rcvBin. On timeout it returns -1 without touching rcvBin.
        /// </summary>
        private int waitAndGetBinary(ref List<byte> rcvBin)
        {
            int ret = 0;

            isSerialTimedOut = false;
            timer.Start();

            while (isSerialRcved == false)
            {
                if (isSerialTimedOut == true)
                {
                    break;
                }
            }

            timer.Stop();
            isSerialRcved = false;

            if (isSerialTimedOut == false)
            {
                // バイナリを受け取る。
                ret = getBinaryfromRcvBin(ref rcvBin);
            }
            else
            {
                // タイムアウトした。
                ret = -1;
            }

            return ret;
        }


        /// <summary>
        /// Timer Elapsed handler. It only sets the flag that the wait loops poll, and each wait
        /// clears the flag again before it starts the timer.
        /// </summary>
        private void OnElapsedTimer(object sender, ElapsedEventArgs e)
        {
            isSerialTimedOut = true;
        }

        /// <summary>
        /// Switches group, reloads the tone info and edit buffers, and redraws the tone UI only if
        /// both edit-buffer reads return 0. The cancel snapshots are taken right after each reload,
        /// so a later cancel restores the state just loaded.
        /// </summary>
        public void changeGroupInternal(int grp, int num)
        {
            // change group
            selectGroup(grp, num);

            // current tone のリロード 
            getCurrentToneInfo();
            // Runs after getCurrentToneInfo so the snapshot holds the new group's info. If either
            // command failed, the snapshot holds the old values that were kept.
            copyCurrentToneInfo(ref currentToneInfo, ref currentToneInfoCopyForCancel);

            // get current tone data to edit buffer
            int dat = 0;
            // ORs the results of both buffer reads, so any nonzero result makes dat nonzero. Both
            // reads always run. For example, results 0 and -1 give dat = -1, and the UI is not
            // refreshed.
            for (int j = 0; j < 2; j++)
            {
                dat = dat | getEditBuff(j);
            }
            copyCurrentToneData(ref currentToneData, ref currentToneDataCopyForCancel);

            // The tone-data snapshot is taken above whatever the result. On a failed read, the
            // controls keep showing the previous tone while the snapshot holds whatever was read.
            if (dat == 0)
            {
                // set  UI
                setLabels();
                setToneSelButton(grp);
                setInstToneInfo();
                setEffectToneInfo(false);
            }
        }


        /// <summary>
        /// Sends two queries in turn and updates currentToneInfo from each reply that arrives. A
        /// failed query leaves the matching part of currentToneInfo as it was.
        /// </summary>
        public void getCurrentToneInfo()
        {
            List<string> rcv = new List<string>();

            // コマンド送信
            writeData("aFGA\r\n");
            // The aFGA reply is taken from a single reception, however many lines it holds.
            if (waitAndGetLines(ref rcv) == 0) //成功したとき
            {
                // カレントウィンドウの選択状態の更新
                currentToneInfo.setGroupInfo(ref rcv);
            }

            // コマンド送信
            rcv.Clear();
            // rcv was cleared just before this because the wait helpers append, and leftover aFGA
            // lines would otherwise reach setToneName.
            writeData("aFGB\r\n");
            // Waits until two lines have arrived, since the name reply may come in more than one
            // chunk.
            if (waitAndGetLines(2, ref rcv) == 0)   //成功したとき
            {
                // カレントウィンドウの名称の更新
                currentToneInfo.setToneName(ref rcv);
            }
        }


        /// <summary>
        /// Rebuilds both name combo boxes from prjToneNameList, clearing them first so repeated
        /// calls don't duplicate entries.
        /// </summary>
        public void makeToneList()
        {
            comboBox_inst_name.Items.Clear();
            comboBox_effect_name.Items.Clear();

            comboBox_inst_name.Items.AddRange(prjToneNameList.instNames.ToArray());
            comboBox_effect_name.Items.AddRange(prjToneNameList.effectNames.ToArray());

        }

        /// <summary>
        /// Selects the current instrument and effect by index and writes the group caption. The
        /// indices must fall within the items that makeToneList loaded, otherwise
        /// ComboBox.SelectedIndex throws ArgumentOutOfRangeException.
        /// </summary>
        private void setLabels()
        {
            // labelのテキストを更新する。
            comboBox_inst_name.SelectedIndex = currentToneInfo.instNum;
            comboBox_effect_name.SelectedIndex = currentToneInfo.effectNum;

            string grpString = getCurGrpAndNumString(currentToneInfo.mGrp, currentToneInfo.mNum);

            // For example, group 1, number 4 and mMax 32 give "GRP B-05/32".
            label_tone_info.Text = "GRP " + grpString + "/" + currentToneInfo.mMax.ToString();
        }

        /// <summary>
        /// Formats a group and 0-based number as a hex letter and a 1-based, two-digit number.
        /// Groups 0–3 use a dash. Groups 4 and up keep only their low two bits and use an
        /// apostrophe, so groups 1 and 5 give the same letter.
        /// </summary>
        private string getCurGrpAndNumString(int grp, int num)
        {
            string grpString;
            if (grp < 4)
            {
                // grp + 10 in hex turns 0–3 into A–D. For example, grp 2, num 0 gives "C-01". A
                // num of 99 gives "100", since "00" only sets a minimum width.
                grpString = (grp + 10).ToString("X") + "-" + (num + 1).ToString("00");
            }
            else
            {
                // grp & 0x03 folds 4–7 onto 0–3. For example, grp 5, num 9 gives 1 + 10 = B, so
                // "B'10".
                grpString = ((grp & 0x03) + 10).ToString("X") + "'" + (num + 1).ToString("00");
            }

            return grpString;
        }

        /// <summary>
        /// Colours one category button red when isActive is false and transparent when it is true.
        /// </summary>
        private void setInstCategButton(int index, bool isActive)
        {
            Color disableColor;
            if (isActive == false)
            {
                disableColor = System.Drawing.Color.Red;
            }
            else
            {
                disableColor = System.Drawing.Color.Transparent;
            }

            // Indices 0–3 select Main, Sub, Xtra and Dry. Any other index changes nothing.
            switch (index)
            {
                case 0:
                    button_categ_Main.BackColor = disableColor;
                    break;
                case 1:
                    button_categ_Sub.BackColor = disableColor;
                    break;
                case 2:
                    button_categ_Xtra.BackColor = disableColor;
                    break;
                case 3:
                    button_categ_Dry.BackColor = disableColor;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Resets all four category buttons to transparent, the same colour setInstCategButton uses
        /// for an active button.
        /// </summary>
        private void setInstCategButtonAllTransparent()
        {
            button_categ_Main.BackColor = System.Drawing.Color.Transparent;
            button_categ_Sub.BackColor = System.Drawing.Color.Transparent;
            button_categ_Xtra.BackColor = System.Drawing.Color.Transparent;
            button_categ_Dry.BackColor = System.Drawing.Color.Transparent;
        }

    }
}
