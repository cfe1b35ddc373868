/*
 * Exercises MainForm's parameter tables and converters directly. It checks value conversion
 * between device and control units, the display texts, that each instrument parameter's limits fit
 * its numeric control, and that effect UI slots map back to parameter indices. The first two tests
 * use an unconnected session; the effect mapping test connects before changing the effect combo
 * box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace aFrameEdit.Tests
{
    /// <summary>The rules the parameter tables carry, through the code that reads them.</summary>
    public class TableTests
    {
        [Fact]
        public void InstrumentValuesConvertBetweenDeviceAndControls()
        {
            using (var s = new EditorSession(connect: false))
            {
                MainForm f = s.Form;
                // Plain values pass through; power-table values become the table step and back,
                // keeping the sign, and a value between two steps rounds down.
                Assert.Equal(-37, f.cvtParamValToNumericVal(aFEParam.VALUE_TYPE_NORMAL, -37));
                // For example, 200 gives step 60, and -3000 gives step -107, which converts back
                // to exactly -3000.
                Assert.Equal(60, f.cvtParamValToNumericVal(aFEParam.VALUE_TYPE_POWERTBL, 200));
                Assert.Equal(-107, f.cvtParamValToNumericVal(aFEParam.VALUE_TYPE_POWERTBL, -3000));
                Assert.Equal(67, f.cvtParamValToNumericVal(aFEParam.VALUE_TYPE_DTIME, 310));
                Assert.Equal(-3000, f.cvtNumericValToParamVal(aFEParam.VALUE_TYPE_POWERTBL, -107, 0));
                // Every table entry must map back to its own index, so no two entries may be
                // equal.
                for (int step = 0; step < f.MixPowTable.Length; step++)
                {
                    Assert.Equal(step, f.cvtParamValToNumericVal(aFEParam.VALUE_TYPE_POWERTBL, f.MixPowTable[step]));
                }
                // Frequencies step by one below 16 Hz and by one table ratio above.
                Assert.Equal(15.0, f.cvtNumericValToParamVal(aFEParam.VALUE_TYPE_FREQ, 15, 14.0));
                Assert.Equal(1000 * System.Math.Pow(10, 0.025), f.cvtNumericValToParamVal(aFEParam.VALUE_TYPE_FREQ, 1001, 1000.0), 6);
                Assert.Equal(1000 / System.Math.Pow(10, 0.025), f.cvtNumericValToParamVal(aFEParam.VALUE_TYPE_PEAKFREQ, 999, 1000.0), 6);
                // Texts.
                Assert.Equal("C100/E0", f.getAtdaValueString(0, 0));
                Assert.Equal("C50/E50", f.getAtdaValueString(12, 50));
                Assert.Equal("L63", f.getAtdaValueString(53, 1));
                Assert.Equal("C0", f.getAtdaValueString(66, 64));
                // A value with 3 in its upper byte still gives the pan text of its lower byte, 127
                // here.
                Assert.Equal("R63", f.getAtdaValueString((int)aFEParam.INST_PARAM_IDX_MAIN_PAN, (3 << 8) | 127));
                Assert.Equal("16.0", f.getAtdaValueString(31, 160));
                Assert.Equal("1.2", f.getAtdaValueString(4, 12));
            }
        }

        [Fact]
        public void InstrumentRangesFitTheirControls()
        {
            using (var s = new EditorSession(connect: false))
            {
                MainForm f = s.Form;
                var numerics = s.Field<NumericUpDown[]>("InstNumericArray");
                // Only entries with UIType 0, which index the numeric control array, are checked,
                // and peak-frequency entries are left out.
                foreach (var entry in f.instUITable.Where(e => e.Value.UIType == 0 && e.Value.ValType != aFEParam.VALUE_TYPE_PEAKFREQ))
                {
                    int p = entry.Key;
                    NumericUpDown control = numerics[entry.Value.UIArrayIndex];
                    // Both ends of each device range go through the same conversions as a shown
                    // value and must lie between the control's Minimum and Maximum.
                    foreach (int value in new[] { f.atdaMinValArray[p], f.atdaMaxValArray[p] })
                    {
                        decimal shown = (decimal)f.getAtdaNumericUDValue(p, f.cvtParamValToNumericVal(entry.Value.ValType, value));
                        Assert.InRange(shown, control.Minimum, control.Maximum);
                    }
                }
            }
        }

        [Fact]
        public void EffectSlotsMapToTheirParametersAndBack()
        {
            using (var s = new EditorSession())
            {
                MainForm f = s.Form;
                // The multi-tap delay's tap selector (slot 0) shows tap 1.
                EditorSession.Choose(s.Ctl<ComboBox>("comboBox_effect_name"), 6);
                var tables = new[] { f.revUITable, f.dlyUITable, f.choUITable, f.flgUITable, f.phsUITable, f.wahUITable, f.mtDelayUITable, f.spaceRUITable, f.spaceZUITable };
                // Expected slot counts for algorithms 1 to 9, in table order; each table's keys
                // must be exactly 0 to count-1.
                int[] counts = { 23, 26, 19, 21, 22, 20, 51, 22, 18 };
                for (int algo = 1; algo <= 9; algo++)
                {
                    Dictionary<int, UITable> table = tables[algo - 1];
                    Assert.Equal(Enumerable.Range(0, counts[algo - 1]), table.Keys.OrderBy(k => k));
                    foreach (var entry in table)
                    {
                        int p = entry.Key;
                        // Taps 2..10 share the slots of tap 1.
                        bool otherTap = algo == 7 && ((p >= 1 && p <= 9) || (p >= 12 && p <= 20) || (p >= 22 && p <= 30));
                        if (!otherTap)
                        {
                            // For every other entry, mapping the slot back must give exactly its
                            // parameter index.
                            Assert.Equal(p, (int)s.Call("cvtEffectUIIdxtoParamIdx", algo, entry.Value.UIArrayIndex));
                        }
                    }
                }
                // With tap 1 shown, slot 0 of algorithm 7 maps to -2.
                Assert.Equal(-2, (int)s.Call("cvtEffectUIIdxtoParamIdx", 7, 0));
            }
        }
    }
}
