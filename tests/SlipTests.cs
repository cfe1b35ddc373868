/*
 * Drives connected editor sessions the way a user does: changing controls, pressing keys, and
 * working the factory and randomise dialogs. Each test then checks that the result reached the
 * instrument, through ReadBack, and shows in the form. Each test builds its own EditorSession, so
 * each gets a fresh instrument process.
 */
using System.Windows.Forms;
using Xunit;

namespace aFrameEdit.Tests
{
    public class SlipTests
    {
        [Fact]
        public void XtraBoostChangeReachesTheInstrumentAndMarksTheToneEdited()
        {
            using (var s = new EditorSession())
            {
                // Setting Value raises the control's ValueChanged handling, as a user's edit
                // would.
                s.Ctl<NumericUpDown>("numericUpDown_Xtra_Boost").Value = 40;
                // One change must both reach the instrument at index 78 and mark the tone edited,
                // with a yellow label and the save button enabled.
                Assert.Equal(40, s.ReadBack(0).pVal[78]);
                Assert.True(s.Form.isToneInstEdited);
                Assert.Equal(System.Drawing.Color.Yellow, s.Ctl<Label>("label_Xtra_Boost").ForeColor);
                Assert.True(s.Ctl<Button>("button_inst_save").Enabled);
            }
        }

        [Fact]
        public void DelayFactoryPresetShowsWithTheCompressorOff()
        {
            using (var s = new EditorSession())
            {
                s.WithDialog<FactoryEffectSelForm>(() => s.Ctl<Button>("button_EffectFactory").PerformClick(), dialog =>
                {
                    var grid = EditorSession.Find<DataGridView>(dialog, "dataGridView_FactoryList");
                    // Moves to the cell in column 1 of row 1, then presses Return on the grid
                    // through its own key handling; WithDialog closes the dialog if it is still
                    // open.
                    grid.CurrentCell = grid[1, 1];
                    EditorSession.Press(grid, Keys.Return);
                });
                // The chosen preset loads algorithm 2 with 26 values. Index 19 is 0, its combo box
                // shows OFF, and the instrument receives the same algorithm.
                Assert.Equal(2, s.Effect.algo);
                Assert.Equal(26, s.Effect.pVal.Count);
                Assert.Equal(0, s.Effect.pVal[19]);
                Assert.Equal("OFF", s.Ctl<ComboBox>("comboBox_effect_19").Text);
                Assert.Equal(2, s.ReadBack(1).algo);
            }
        }

        [Fact]
        public void XtraRandomiseReachesTheXtraDAndJxParameters()
        {
            using (var s = new EditorSession())
            {
                // Jx carrier level is always set to 100 by the Xtra randomiser.
                s.Inst.pVal[74] = 50;
                s.WithDialog<InstRndForm>(() => s.Ctl<Button>("button_InstRdm").PerformClick(), dialog =>
                {
                    // Target index 2 is chosen by setting SelectedIndex only, without a commit
                    // event.
                    EditorSession.Find<ComboBox>(dialog, "comboBox_Target").SelectedIndex = 2;
                    EditorSession.Find<Button>(dialog, "button_Exec").PerformClick();
                });
                // The 50 set beforehand must have been replaced by 100 on the instrument.
                Assert.Equal(100, s.ReadBack(0).pVal[74]);
            }
        }

        [Fact]
        public void TypedPanKeepsTheMixMode()
        {
            using (var s = new EditorSession())
            {
                // Mix mode 1 is set first, so the typed pan has a mode to keep.
                s.Ctl<NumericUpDown>("numericUpDown_MixMainPan").Value = 1;
                var box = s.Ctl<TextBox>("textBox_Main_Pan_now");
                box.Text = "L10";
                // Return commits the typed text through the text box's key handling.
                EditorSession.Press(box, Keys.Return);
                // Mix mode 1 in the upper byte, L10 (54) in the lower.
                Assert.Equal(0x100 | 54, s.ReadBack(0).pVal[50]);
                // The editor's own copy must match the instrument's.
                Assert.Equal(0x100 | 54, s.Inst.pVal[50]);
            }
        }

        [Fact]
        public void FactoryListsShowEveryPresetInItsOwnRow()
        {
            using (var s = new EditorSession())
            {
                // Expected row counts and names come from fresh instances of the factory tables.
                var inst = new FactInstTable().I_FactPrjToneInfo;
                s.WithDialog<FactoryInstSelForm>(() => s.Ctl<Button>("button_InstFactory").PerformClick(), dialog =>
                {
                    var grid = EditorSession.Find<DataGridView>(dialog, "dataGridView_FactoryList");
                    Assert.Equal(inst.Length, grid.Rows.Count);
                    // Column 0 shows the one-based number as text, so row index 19 shows "20".
                    Assert.Equal("20", grid[0, 19].Value);
                    Assert.Equal(inst[19].name, grid[1, 19].Value);
                });
                var effect = new FactoryEffectTable().E_FactPrjToneInfo;
                s.WithDialog<FactoryEffectSelForm>(() => s.Ctl<Button>("button_EffectFactory").PerformClick(), dialog =>
                {
                    var grid = EditorSession.Find<DataGridView>(dialog, "dataGridView_FactoryList");
                    Assert.Equal(effect.Length, grid.Rows.Count);
                    Assert.Equal(effect[19].name, grid[1, 19].Value);
                });
            }
        }
    }
}
