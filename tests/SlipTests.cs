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
                s.Ctl<NumericUpDown>("numericUpDown_Xtra_Boost").Value = 40;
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
                    grid.CurrentCell = grid[1, 1];
                    EditorSession.Press(grid, Keys.Return);
                });
                Assert.Equal(2, s.Effect.algo);
                Assert.Equal(26, s.Effect.pVal.Count);
                Assert.Equal(0, s.Effect.pVal[19]);
                Assert.Equal("OFF", s.Ctl<ComboBox>("comboBox_effect_19").Text);
                Assert.Equal(2, s.ReadBack(1).algo);
            }
        }
    }
}
