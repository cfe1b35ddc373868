/*
 * Exercises the main window's editing jobs on a connected session: slot and bank buttons, the name
 * combos with group save and original, each kind of parameter control and the raw value it stores,
 * tune and mode displays, category muting, effect algorithms, delay and tap times and the
 * compressor curve. It then covers save, original and save-as for both tones, tone files, the
 * factory preset and randomise dialogs, and the Jx window. Most tests change a control, then
 * compare ReadBack(0) for the instrument tone or ReadBack(1) for the effect tone with the expected
 * raw value, often alongside s.Inst, s.Effect and the form's edited flags. Dialogs are driven
 * through WithDialog, given the action that opens one and a second action run against it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace aFrameEdit.Tests
{
    /// <summary>The editing jobs of the main window, with the instrument stand-in connected.</summary>
    public class EditingTests
    {
        /// <summary>
        /// Name labels share their parameter's index, so InstLabel(s, 6) is the label beside Main
        /// DQM, whose value is pVal[6].
        /// </summary>
        static Label InstLabel(EditorSession s, int param)
        {
            return s.Field<Label[]>("InstNameLabelArray")[param];
        }

        [Fact]
        public void SlotButtonsSelectAGroupSlotAndReloadBothPanes()
        {
            using (var s = new EditorSession())
            {
                // Next slot loads the second pair, and DQM 50 and algorithm 2 come from the Bass
                // Drum and Delay tones.
                s.Ctl<Button>("button_next_tone").PerformClick();
                Assert.Equal("GRP A-02/40", s.Ctl<Label>("label_tone_info").Text);
                Assert.Equal("I02:Bass Drum", s.Ctl<ComboBox>("comboBox_inst_name").Text);
                Assert.Equal("E02:Delay", s.Ctl<ComboBox>("comboBox_effect_name").Text);
                Assert.Equal(50m, s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value);
                Assert.Equal(2, s.Effect.algo);
                s.Ctl<Button>("button_prev_tone").PerformClick();
                Assert.Equal("GRP A-01/40", s.Ctl<Label>("label_tone_info").Text);
                s.Ctl<Button>("button_bank_B").PerformClick();
                Assert.Equal("GRP B-01/40", s.Ctl<Label>("label_tone_info").Text);
                Assert.Equal(40, s.Form.currentToneInfo.instNum);
                // FNC switches to mGrp 5, shown with an apostrophe in the slot label; the effect
                // number wraps into the 80 names, 200 % 80 = 40.
                s.Ctl<Button>("button_FNC").PerformClick();
                Assert.Equal("GRP B'01/40", s.Ctl<Label>("label_tone_info").Text);
                Assert.Equal(5, s.Form.currentToneInfo.mGrp);
                Assert.Equal(s.Form.currentToneInfo.effectNum, 200 % 80);
            }
        }

        [Fact]
        public void NameCombosChangeThePairAndGroupSaveOrOriginalSettleIt()
        {
            using (var s = new EditorSession())
            {
                // Effect index 5 is algorithm 6: the change reaches the form and the instrument
                // and enables group save, which stores index 5 in project group 0 and then
                // disables itself.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_name"), 5);
                Assert.Equal(6, s.Effect.algo);
                Assert.Equal(6, s.ReadBack(1).algo);
                Assert.True(s.Ctl<Button>("button_group_save").Enabled);
                s.Ctl<Button>("button_group_save").PerformClick();
                Assert.Equal(5, s.Form.getProjectGroupList(0).effectNum[0]);
                Assert.False(s.Ctl<Button>("button_group_save").Enabled);

                // Choosing inst index 3 sends XMetalAttack to the instrument at once; group
                // original then puts Snare Drum back on the instrument and in the combo, and the
                // group still holds instrument 0.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 3);
                Assert.Equal("XMetalAttack", s.ReadBack(0).name);
                s.Ctl<Button>("button_group_original").PerformClick();
                Assert.Equal("Snare Drum", s.ReadBack(0).name);
                Assert.Equal("I01:Snare Drum", s.Ctl<ComboBox>("comboBox_inst_name").Text);
                Assert.Equal(0, s.Form.getProjectGroupList(0).instNum[0]);
            }
        }

        [Fact]
        public void EachKindOfInstControlSendsItsConvertedValueAndMarksTheTone()
        {
            using (var s = new EditorSession())
            {
                // The values written by each control are read back from the instrument together at
                // the end.
                s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value = 60;
                // An edited parameter's label turns yellow, and both save and original become
                // available.
                Assert.Equal(System.Drawing.Color.Yellow, InstLabel(s, 6).ForeColor);
                Assert.True(s.Ctl<Button>("button_inst_save").Enabled);
                Assert.True(s.Ctl<Button>("button_inst_original").Enabled);
                // Center LPF steps up the power table from a typed 20 Hz, without drift.
                var lpf = s.Ctl<NumericUpDown>("numericUpDown_Center_LPF");
                EditorSession.Press(lpf, Keys.Return);
                lpf.Value = 20;
                // Ten up steps from the typed 20 Hz must land on 36 in pVal[44]; a drift on any
                // step would end on another value.
                for (int i = 0; i < 10; i++) lpf.UpButton();
                Assert.Equal(36, s.Inst.pVal[44]);
                // Main HFD shows hundredths: -0.5 is -50 on the instrument.
                s.Ctl<NumericUpDown>("numericUpDown_Main_HFD").Value = -0.5m;
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_Main_Ovt"), 3);
                var pan = s.Ctl<TrackBar>("trackBar_Main_Pan");
                pan.Value = 40;
                // Setting TrackBar.Value does not raise Scroll, so the protected OnScroll is
                // invoked by reflection to act like a drag.
                typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pan, new object[] { EventArgs.Empty });
                // Sub Dcay is a power-table value: 500 is step 76.
                var dcay = s.Ctl<TextBox>("textBox_Sub_Dcay");
                dcay.Text = "500";
                // Return commits the text: 500 is turned into its table step and the numeric box
                // moves to match.
                EditorSession.Press(dcay, Keys.Return);
                Assert.Equal(76m, s.Ctl<NumericUpDown>("numericUpDown_Sub_Dcay").Value);
                // Out of range text is put back.
                dcay.Text = "5000";
                EditorSession.Press(dcay, Keys.Return);
                Assert.Equal("500", dcay.Text);

                var read = s.ReadBack(0);
                Assert.Equal(60, read.pVal[6]);
                Assert.Equal(-50, read.pVal[5]);
                Assert.Equal(3, read.pVal[1]);
                // pVal[50] keeps the pan in its low byte with 64 as centre, so 40 is 24 steps left
                // and is shown as L24; its high byte holds the MixMainPan mode.
                Assert.Equal(40, read.pVal[50] & 0xff);
                Assert.Equal("L24", s.Ctl<TextBox>("textBox_Main_Pan_now").Text);
                Assert.Equal(500, read.pVal[16]);
                Assert.True(s.Form.isToneInstEdited);
            }
        }

        [Fact]
        public void TuneIsShownInCentOrInFrequency()
        {
            using (var s = new EditorSession())
            {
                // The Snare Drum's main tune is 120 Hz: 49 cents under B2 (note 47).
                s.Ctl<RadioButton>("radioButton_main_cent").Checked = true;
                // Cent mode stores the tone negated: note 47 × 100 − 49 cents = 4651, kept as
                // −4651, while frequency mode stores 120.
                int cent = s.ReadBack(0).pVal[3];
                Assert.Equal(-4651, cent);
                Assert.Equal("B2", s.Ctl<TextBox>("textBox_mainTune_tone").Text);
                Assert.Equal(47m, s.Ctl<NumericUpDown>("numericUpDown_mainTune_tone").Value);
                // Switching units without an edit stores the tone in the new unit.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 1);
                // Going to another instrument and back reloads the slot from store, so −4651 shows
                // the unit switch was saved.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 0);
                Assert.Equal(-4651, s.ReadBack(0).pVal[3]);

                // With an edit pending, switching units stores nothing.
                s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value = 60;
                s.Ctl<RadioButton>("radioButton_main_freq").Checked = true;
                Assert.Equal(120, s.ReadBack(0).pVal[3]);
                // changeToneNum with true reloads the stored tone, proving that neither the
                // pending DQM edit nor the switch to frequency was kept.
                s.Form.changeToneNum(0, 0, true);
                var stored = s.ReadBack(0);
                Assert.Equal(41, stored.pVal[6]);
                Assert.Equal(-4651, stored.pVal[3]);
            }
        }

        [Fact]
        public void ModePicturesFollowTheirMode()
        {
            using (var s = new EditorSession())
            {
                s.Ctl<NumericUpDown>("numericUpDown_MixMainPan").Value = 3;
                // The MixMainPan mode goes into the high byte of pVal[50]; the 64 below it is the
                // centre pan, left untouched.
                Assert.Equal((3 << 8) | 64, s.ReadBack(0).pVal[50]);
                // Assert.Same requires the very Bitmap held in the form's image list for that
                // mode, not just an equal picture.
                Assert.Same(s.Field<System.Drawing.Bitmap[]>("mixPanModeImageNameList")[3], s.Ctl<PictureBox>("pictureBox_MixMainPan").Image);
                s.Ctl<NumericUpDown>("numericUpDown_MixMainSnd").Value = 1;
                Assert.Same(s.Field<System.Drawing.Bitmap[]>("mixSndModeImageNameList")[1], s.Ctl<PictureBox>("pictureBox_MixMainSnd").Image);

                // I14 X-Am Vibrato: Xtra SC 0x0706 is mode 7, scale 6; mode 1 stores -6.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 13);
                var sc = s.Ctl<NumericUpDown>("numericUpDown_XtraSC");
                Assert.Equal(7m, sc.Value);
                Assert.Same(s.Field<System.Drawing.Bitmap[]>("instSCModeImageNameList")[7], s.Ctl<PictureBox>("pictureBox_XtraSC").Image);
                sc.Value = aFEParam.INST_SC_MODE_STATIC;
                Assert.Equal(-6, s.ReadBack(0).pVal[77]);
                // getInstComboBoxParamValue_Mode gives the raw value mode 1 makes for parameter
                // 77, which must match what the instrument received.
                Assert.Equal(-6, s.Form.getInstComboBoxParamValue_Mode(77, 1));
                Assert.Same(s.Field<System.Drawing.Bitmap[]>("instSCModeImageNameList")[1], s.Ctl<PictureBox>("pictureBox_XtraSC").Image);
            }
        }

        [Fact]
        public void CategoryButtonsMuteAndUnmute()
        {
            using (var s = new EditorSession())
            {
                // Muting sends 0 to the instrument while s.Inst keeps 95, which the second click
                // restores; the level trackbar stays disabled while the category is muted.
                s.Ctl<Button>("button_categ_Main").PerformClick();
                Assert.Equal(0, s.ReadBack(0).pVal[55]);
                Assert.Equal(95, s.Inst.pVal[55]);
                Assert.False(s.Ctl<TrackBar>("trackBar_Main_Lev").Enabled);
                // Dry clears both of its levels, pVal[58] and pVal[59], at once.
                s.Ctl<Button>("button_categ_Dry").PerformClick();
                var read = s.ReadBack(0);
                Assert.Equal(0, read.pVal[58]);
                Assert.Equal(0, read.pVal[59]);
                s.Ctl<Button>("button_categ_Main").PerformClick();
                Assert.Equal(95, s.ReadBack(0).pVal[55]);
                Assert.True(s.Ctl<TrackBar>("trackBar_Main_Lev").Enabled);
            }
        }

        [Fact]
        public void EachEffectAlgorithmShowsItsOwnParameters()
        {
            using (var s = new EditorSession())
            {
                var labels = s.Field<Label[]>("EffectNameLabelArray");
                string[] first = { "Time", "Type", "Type", "Rate", "Rate", "Type", "Tap", "Room", "Space" };
                // Algorithms 1 to 9 are combo indexes 0 to 8; the first label changes with the
                // algorithm, while labels 16 and 20 are the same for all nine.
                for (int algo = 1; algo <= 9; algo++)
                {
                    EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_name"), algo - 1);
                    Assert.Equal(algo, s.Effect.algo);
                    Assert.Equal(first[algo - 1], labels[0].Text);
                    Assert.Equal("FX Mtrx", labels[16].Text);
                    Assert.Equal("Threshold", labels[20].Text);
                }
                // A change goes to the instrument: SpaceZ feedback (slot 5).
                s.Ctl<NumericUpDown>("numericUpDown_effect_5").Value = 40;
                Assert.Equal(40, s.ReadBack(1).pVal[5]);
                Assert.True(s.Form.isToneEffectEdited);
            }
        }

        [Fact]
        public void DelayTimesSwitchBetweenMillisecondsAndTempo()
        {
            using (var s = new EditorSession())
            {
                // Index 1 selects the Delay algorithm.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_name"), 1);
                // Time1 250.0 ms: a quarter note at 240 BPM.
                s.Ctl<RadioButton>("radioButton_time1_bpm").Checked = true;
                // Times are stored in tenths of a ms, so 250.0 ms is 2500, and tempo mode stores
                // the BPM negated; 60000 / 250 = 240, so a quarter note at 240 BPM is the same
                // time, and switching back gives 2500 again.
                Assert.Equal(-240, s.ReadBack(1).pVal[1]);
                Assert.Equal(240m, s.Ctl<NumericUpDown>("numericUpDown_effect_1").Value);
                Assert.Equal("1/4", s.Ctl<ComboBox>("comboBox_effect_1").Text);
                s.Ctl<RadioButton>("radioButton_time1_ms").Checked = true;
                Assert.Equal(2500, s.ReadBack(1).pVal[1]);
            }
        }

        [Fact]
        public void MultiTapSelectorShowsTheChosenTap()
        {
            using (var s = new EditorSession())
            {
                // Index 6 selects algorithm 7; comboBox_effect_0 chooses which tap the time and
                // pan boxes show, and the time box reads 0 before tap 4 is picked.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_name"), 6);
                var time = s.Ctl<NumericUpDown>("numericUpDown_effect_1");
                Assert.Equal(0m, time.Value);
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_0"), 3);
                // Tap 4's time is 150.0 ms: step 95 of the power table.
                Assert.Equal(95m, time.Value);
                Assert.Equal("L16", s.Ctl<TextBox>("textBox_Effect_4").Text);
                time.Value = 96;
                // One step up from 150.0 ms is 160.0 ms, stored in tenths as 1600.
                Assert.Equal(1600, s.ReadBack(1).pVal[3]);
            }
        }

        [Fact]
        public void CompressorCurveFollowsThresholdRatioAndKnee()
        {
            using (var s = new EditorSession())
            {
                var points = s.Field<Chart>("chart_Comp").Series["Graph1"].Points;
                // Index 1 turns the compressor on; each later change redraws the same Points
                // collection.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_19"), 1);
                Assert.Equal(1, s.ReadBack(1).pVal[16]);
                s.Ctl<NumericUpDown>("numericUpDown_effect_20").Value = -24;
                // -24 dB threshold, 4:1: 0 dB in gives -18 dB out.
                Assert.Equal(192 - 72, points.Last().YValues[0]);
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_21"), 6);
                // Ratio index 6 gives −24 + 24 / 2 = −12 dB out at 0 dB in, 48 units under 192, so
                // it is the 2:1 ratio.
                Assert.Equal(192 - 48, points.Last().YValues[0]);
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_22"), 0);
                // Knee index 0 cuts the curve down to just three points.
                Assert.Equal(3, points.Count);
            }
        }

        [Fact]
        public void InstSaveOriginalAndSaveAs()
        {
            using (var s = new EditorSession())
            {
                s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value = 60;
                // Original swaps the instrument between the stored tone and the edit: the first
                // click sends back 41 and relabels the button Edited, the second sends 60 again.
                s.Ctl<Button>("button_inst_original").PerformClick();
                Assert.Equal(41, s.ReadBack(0).pVal[6]);
                Assert.Equal("Edited", s.Ctl<Button>("button_inst_original").Text);
                s.Ctl<Button>("button_inst_original").PerformClick();
                Assert.Equal(60, s.ReadBack(0).pVal[6]);

                // Save keeps the edit, so a reload still gives 60 and the DQM label returns to
                // white.
                s.Ctl<Button>("button_inst_save").PerformClick();
                Assert.False(s.Form.isToneInstEdited);
                Assert.Equal(System.Drawing.Color.White, InstLabel(s, 6).ForeColor);
                s.Form.changeToneNum(0, 0, true);
                Assert.Equal(60, s.ReadBack(0).pVal[6]);

                // The save-as dialog picks slot index 4 and types a new name; once it closes, the
                // combo shows that name at I05.
                s.WithDialog<InstToneSaveAsForm>(() => s.Ctl<Button>("button_inst_saveAs").PerformClick(), dialog =>
                {
                    var names = EditorSession.Find<ComboBox>(dialog, "instSaveAscomboBox");
                    EditorSession.Choose(names, 4);
                    names.Text = "My Snare";
                    EditorSession.Find<Button>(dialog, "instSaveAsSavebutton").PerformClick();
                });
                Assert.Equal("I05:My Snare", s.Ctl<ComboBox>("comboBox_inst_name").Text);
                // The main window takes input again.
                s.Ctl<Button>("button_categ_Main").PerformClick();
                Assert.Equal(0, s.ReadBack(0).pVal[55]);
                s.Ctl<Button>("button_categ_Main").PerformClick();
                Assert.Equal(4, s.Form.currentToneInfo.instNum);
                // Clearing the cached name list and reading it again shows that the new name is
                // held by the instrument, not only by the combo.
                s.Form.prjToneNameList.Clear();
                s.Form.getProjectToneNameList();
                Assert.Equal("I05:My Snare", s.Form.prjToneNameList.instNames[4]);
                Assert.Equal(60, s.ReadBack(0).pVal[6]);
            }
        }

        [Fact]
        public void EffectSaveOriginalAndSaveAs()
        {
            using (var s = new EditorSession())
            {
                // Effect slot 3 is stored as 20; the same original, save and reload flow as for
                // the instrument, with changeToneNum(1, 0, true) reloading the effect.
                s.Ctl<NumericUpDown>("numericUpDown_effect_3").Value = 60;
                s.Ctl<Button>("button_effect_original").PerformClick();
                Assert.Equal(20, s.ReadBack(1).pVal[3]);
                s.Ctl<Button>("button_effect_original").PerformClick();
                Assert.Equal(60, s.ReadBack(1).pVal[3]);
                s.Ctl<Button>("button_effect_save").PerformClick();
                Assert.False(s.Form.isToneEffectEdited);
                s.Form.changeToneNum(1, 0, true);
                Assert.Equal(60, s.ReadBack(1).pVal[3]);

                s.WithDialog<EffectToneSaveAsForm>(() => s.Ctl<Button>("button_effect_saveAs").PerformClick(), dialog =>
                {
                    var names = EditorSession.Find<ComboBox>(dialog, "effectSaveAscomboBox");
                    EditorSession.Choose(names, 7);
                    names.Text = "Big Room";
                    EditorSession.Find<Button>(dialog, "effectSaveAsSavebutton").PerformClick();
                });
                Assert.Equal("E08:Big Room", s.Ctl<ComboBox>("comboBox_effect_name").Text);
                s.Form.prjToneNameList.Clear();
                s.Form.getProjectToneNameList();
                Assert.Equal("E08:Big Room", s.Form.prjToneNameList.effectNames[7]);
            }
        }

        [Fact]
        public void ToneFileOutAndInAndABadFileChangesNothing()
        {
            using (var s = new EditorSession())
            {
                string file = Path.GetTempFileName();
                // writeToneDataFile puts both current tones in one 392-byte file; reading it back
                // restores the unedited values on the instrument and in the panes.
                s.Call("writeToneDataFile", file);
                Assert.Equal(392, new FileInfo(file).Length);
                s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value = 60;
                s.Ctl<NumericUpDown>("numericUpDown_effect_3").Value = 60;

                s.Call("readToneDataFile", file);
                Assert.Equal(41, s.ReadBack(0).pVal[6]);
                Assert.Equal(20, s.ReadBack(1).pVal[3]);
                Assert.Equal(41m, s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value);

                // Both damaged copies, a flipped bit at byte 30 and then a zeroed first byte, must
                // be refused, so DQM keeps the 60 set before them.
                byte[] data = File.ReadAllBytes(file);
                s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value = 60;
                data[30] ^= 1;
                File.WriteAllBytes(file, data);
                s.Call("readToneDataFile", file);
                data[30] ^= 1;
                data[0] = 0;
                File.WriteAllBytes(file, data);
                s.Call("readToneDataFile", file);
                Assert.Equal(60, s.ReadBack(0).pVal[6]);
            }
        }

        [Fact]
        public void FactoryPresetsAreAuditionedKeptOnReturnAndUndoneOnClose()
        {
            using (var s = new EditorSession())
            {
                // Every preset is auditioned on the instrument and shown by the main window.
                var inst = new FactInstTable().I_FactPrjToneInfo;
                s.WithDialog<FactoryInstSelForm>(() => s.Ctl<Button>("button_InstFactory").PerformClick(), dialog =>
                {
                    var grid = EditorSession.Find<DataGridView>(dialog, "dataGridView_FactoryList");
                    // Rows are walked from last to first; each selection loads that preset into
                    // edit buffer 0 of the instrument, and setInstToneInfo shows it in the main
                    // window before the next row.
                    for (int row = inst.Length - 1; row >= 0; row--)
                    {
                        grid.CurrentCell = grid[1, row];
                        Assert.Equal(0, s.Form.getEditBuff(0));
                        Assert.Equal(inst[row].name, s.Inst.name);
                        s.Form.setInstToneInfo();
                    }
                    // Return on row 2 keeps that preset: the tone is marked edited and s.Inst
                    // matches what the instrument holds.
                    grid.CurrentCell = grid[1, 2];
                    EditorSession.Press(grid, Keys.Return);
                });
                Assert.Equal("X-WoodAttack", s.ReadBack(0).name);
                Assert.Equal(s.ReadBack(0).pVal, s.Inst.pVal);
                Assert.True(s.Form.isToneInstEdited);

                var effect = new FactoryEffectTable().E_FactPrjToneInfo;
                // The effect dialog is closed without Return, and Reverb must be the instrument's
                // effect again afterwards.
                s.WithDialog<FactoryEffectSelForm>(() => s.Ctl<Button>("button_EffectFactory").PerformClick(), dialog =>
                {
                    var grid = EditorSession.Find<DataGridView>(dialog, "dataGridView_FactoryList");
                    for (int row = effect.Length - 1; row >= 0; row--)
                    {
                        grid.CurrentCell = grid[1, row];
                        Assert.Equal(0, s.Form.getEditBuff(1));
                        Assert.Equal(effect[row].name, s.Effect.name);
                        s.Form.setEffectToneInfo(false);
                    }
                });
                Assert.Equal("Reverb", s.ReadBack(1).name);
            }
        }

        [Fact]
        public void RandomiseKeepsValuesInsideTheParametersRanges()
        {
            using (var s = new EditorSession())
            {
                for (int i = 0; i < 3; i++)
                {
                    s.WithDialog<InstRndForm>(() => s.Ctl<Button>("button_InstRdm").PerformClick(), dialog =>
                    {
                        // Target index 3 at rate 100 is run three times; each result must match
                        // s.Inst and keep the listed parameters within atdaMinValArray and
                        // atdaMaxValArray.
                        EditorSession.Find<ComboBox>(dialog, "comboBox_Target").SelectedIndex = 3;
                        EditorSession.Find<NumericUpDown>(dialog, "numericUpDown_Rate").Value = 100;
                        EditorSession.Find<Button>(dialog, "button_Exec").PerformClick();
                    });
                    var read = s.ReadBack(0);
                    Assert.Equal(read.pVal, s.Inst.pVal);
                    foreach (int p in new[] { 0, 2, 4, 6, 7, 8, 12, 14, 16, 18, 26, 29, 30, 31, 32, 33, 34, 36 })
                    {
                        Assert.InRange(read.pVal[p], s.Form.atdaMinValArray[p], s.Form.atdaMaxValArray[p]);
                    }
                }
                // Each of the nine algorithms is randomised at rate 100, then original is clicked
                // before the next algorithm is chosen.
                for (int algo = 1; algo <= 9; algo++)
                {
                    EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_name"), algo - 1);
                    s.WithDialog<EffectRndForm>(() => s.Ctl<Button>("button_EffectRdm").PerformClick(), dialog =>
                    {
                        EditorSession.Find<NumericUpDown>(dialog, "numericUpDown_Rate").Value = 100;
                        EditorSession.Find<Button>(dialog, "button_Exec").PerformClick();
                    });
                    Assert.Equal(s.ReadBack(1).pVal, s.Effect.pVal);
                    s.Ctl<Button>("button_effect_original").PerformClick();
                }
            }
        }

        [Fact]
        public void XtraJxWindowEditsTheJxParameters()
        {
            using (var s = new EditorSession())
            {
                // The Jx button is hidden for the Snare Drum.
                Assert.False(s.Ctl<Button>("button_XtraJx").Visible);
                // I12 X-JX Jingle1: Xtra type 17, a Jx type.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 11);
                Assert.True(s.Ctl<Button>("button_XtraJx").Visible);
                s.Ctl<Button>("button_XtraJx").PerformClick();
                // The Jx window opens without blocking the test, so it is found in
                // Application.OpenForms and closed at the end.
                var form = Application.OpenForms.OfType<XtraJxControllerForm>().Single();
                var carrier = EditorSession.Find<NumericUpDown>(form, "numericUpDown_Xtra_JxCarLev");
                Assert.Equal(100m, carrier.Value);
                // Up steps in Hz follow the power table from a typed 16 Hz, without drift.
                var fr = EditorSession.Find<NumericUpDown>(form, "numericUpDown_Xtra_JxFR");
                EditorSession.Press(fr, Keys.Enter);
                fr.Value = 16;
                for (int i = 0; i < 10; i++) fr.UpButton();
                // Enter, a typed 16 Hz and ten up steps must end on 28 in pVal[71].
                Assert.Equal(28, s.ReadBack(0).pVal[71]);
                // A typed ratio on the box's present step leaves the next change its event.
                var ratio = EditorSession.Find<TextBox>(form, "textBox_JxMR_Ratio");
                ratio.Text = "0.41";
                EditorSession.Press(ratio, Keys.Enter);
                // The typed ratio 0.41 is stored negated as −41, and the carrier change after it
                // must still reach pVal[74].
                Assert.Equal(-41, s.ReadBack(0).pVal[72]);
                carrier.Value = 80;
                Assert.Equal(80, s.ReadBack(0).pVal[74]);
                Assert.True(s.Form.isToneInstEdited);
                form.Close();
                // After the Jx window closes, its button on the main window is enabled again.
                Assert.True(s.Ctl<Button>("button_XtraJx").Enabled);
            }
        }
    }
}
