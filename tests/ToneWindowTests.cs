using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace aFrameEdit.Tests
{
    /// <summary>The windows the main window opens for the Xtra delay, the tones and the groups.</summary>
    public class ToneWindowTests
    {
        [Fact]
        public void XtraDelayWindowEditsTheInstrumentAndOriginalRestoresIt()
        {
            using (var s = new EditorSession())
            {
                Assert.False(s.Ctl<Button>("button_xtraD").Visible);
                // I09 X-VibraSlap: Xtra D.Tap -100, D parameters 20, 0, 14.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 8);
                Assert.True(s.Ctl<Button>("button_xtraD").Visible);
                s.Ctl<Button>("button_xtraD").PerformClick();
                var form = Application.OpenForms.OfType<XtraDelayControllerForm>().Single();
                var level = EditorSession.Find<NumericUpDown>(form, "numericUpDown_Xtra_DLev");
                var time = EditorSession.Find<NumericUpDown>(form, "numericUpDown_Xtra_DTime");
                Assert.Equal(20m, level.Value);
                Assert.Equal(14m, time.Value);
                Assert.False(s.Ctl<Button>("button_xtraD").Enabled);

                level.Value = 35;
                time.Value = 60;
                var read = s.ReadBack(0);
                Assert.Equal(35, read.pVal[67]);
                Assert.Equal(200, read.pVal[69]);
                Assert.Equal("200", EditorSession.Find<TextBox>(form, "textBox_Xtra_DTime").Text);
                Assert.True(s.Form.isToneInstEdited);
                Assert.True(s.Ctl<Button>("button_inst_original").Enabled);
                // A step past the range is rolled back and not sent.
                time.Value = 88;
                Assert.Equal(60m, time.Value);
                Assert.Equal(200, s.ReadBack(0).pVal[69]);

                s.Ctl<Button>("button_inst_original").PerformClick();
                Assert.Equal(20, s.ReadBack(0).pVal[67]);
                Assert.Equal(20m, level.Value);
                Assert.False(level.Enabled);

                form.Close();
                Assert.True(s.Ctl<Button>("button_xtraD").Enabled);
            }
        }

        [Fact]
        public void XtraDelayWindowHidesItsControlsForJxTypes()
        {
            using (var s = new EditorSession())
            {
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 8);
                s.Ctl<Button>("button_xtraD").PerformClick();
                var form = Application.OpenForms.OfType<XtraDelayControllerForm>().Single();
                var level = EditorSession.Find<NumericUpDown>(form, "numericUpDown_Xtra_DLev");
                Assert.True(level.Visible);
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_Xtra_Type"), aFEParam.INST_XTRA_PHASER);
                Assert.Equal(aFEParam.INST_XTRA_PHASER, s.ReadBack(0).pVal[27]);
                Assert.False(level.Visible);
                form.Close();
            }
        }

        [Fact]
        public void ToneEditCopiesATonesNameAndValuesOntoAnotherSlot()
        {
            using (var s = new EditorSession())
            {
                s.WithDialog<ToneEditForm>(() => s.Ctl<Button>("button_ToneEdit").PerformClick(), dialog =>
                {
                    EditorSession.Find<ListBox>(dialog, "listBox_toneEdit_src").SelectedIndex = 2;
                    EditorSession.Find<ListBox>(dialog, "listBox_toneEdit_dst").SelectedIndex = 9;
                    EditorSession.Find<Button>(dialog, "button_toneEdit_copy").PerformClick();
                    Assert.Equal("I10:X-WoodAttack", EditorSession.Find<ListBox>(dialog, "listBox_toneEdit_dst").Items[9]);
                });
                Assert.Equal("I10:X-WoodAttack", s.Ctl<ComboBox>("comboBox_inst_name").Items[9]);
                // The current pair is loaded again.
                Assert.Equal(0, s.Form.currentToneInfo.instNum);
                Assert.Equal("Snare Drum", s.ReadBack(0).name);
                Assert.Equal("I01:Snare Drum", s.Ctl<ComboBox>("comboBox_inst_name").Text);
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 9);
                var copied = s.ReadBack(0);
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_inst_name"), 2);
                Assert.Equal(s.ReadBack(0).pVal, copied.pVal);
                Assert.Equal("X-WoodAttack", copied.name);
            }
        }

        [Fact]
        public void GroupEditWritesTheChosenGroupOntoTheInstrument()
        {
            using (var s = new EditorSession())
            {
                s.WithDialog<GroupEditForm>(() => s.Ctl<Button>("button_GrpEdit").PerformClick(), dialog =>
                {
                    EditorSession.Find<ComboBox>(dialog, "comboBox_group").SelectedIndex = 1;
                    EditorSession.Find<NumericUpDown>(dialog, "numericUpDown_gMax").Value = 3;
                    var slot = EditorSession.Find<ListBox>(dialog, "listBox_slot");
                    for (int n = 0; n < 3; n++)
                    {
                        slot.SelectedIndex = n;
                        EditorSession.Find<ComboBox>(dialog, "comboBox_slot_inst").SelectedIndex = 10 + n;
                        EditorSession.Find<ComboBox>(dialog, "comboBox_slot_effect").SelectedIndex = 20 + n;
                    }
                    EditorSession.Find<Button>(dialog, "button_group_write").PerformClick();
                });
                var group = s.Form.getProjectGroupList(1);
                Assert.Equal(3, group.gMax);
                Assert.Equal(new[] { 10, 11, 12 }, group.instNum.Take(3));
                Assert.Equal(new[] { 20, 21, 22 }, group.effectNum.Take(3));
                // The current slot is loaded again.
                Assert.Equal("GRP A-01/40", s.Ctl<Label>("label_tone_info").Text);
                Assert.Equal(0, s.Form.currentToneInfo.instNum);
                // Bank B now holds the written pairs.
                s.Ctl<Button>("button_bank_B").PerformClick();
                Assert.Equal("GRP B-01/3", s.Ctl<Label>("label_tone_info").Text);
                Assert.Equal("I11:X-ThunderS.", s.Ctl<ComboBox>("comboBox_inst_name").Text);
            }
        }

        [Fact]
        public void GroupEditWritesNothingForAGroupThatCouldNotBeRead()
        {
            using (var s = new EditorSession())
            {
                var groups = Enumerable.Range(0, 8).Select(g => new ProjectGroupList()).ToList();
                using (var dialog = new GroupEditForm(groups, s.Form.prjToneNameList) { Owner = s.Form })
                {
                    dialog.Show();
                    Assert.False(EditorSession.Find<Button>(dialog, "button_group_write").Enabled);
                    Assert.Equal("(the group could not be read)", EditorSession.Find<ListBox>(dialog, "listBox_slot").Items[0]);
                }
                Assert.Equal(40, s.Form.getProjectGroupList(0).gMax);
            }
        }
    }
}
