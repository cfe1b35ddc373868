/*
 * Checks the project-file path through MainForm's LZSS codec and ProjectToneDataList. The tests
 * cover encode and decode round trips, how an older effect patch is laid out once loaded and saved
 * again, and saving and loading a project through a connected editor. SavedProject produces a real
 * project file by opening an EditorSession and calling writeProjectDataFile by reflection, so
 * every test that uses it needs Instrument.exe running.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace aFrameEdit.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void LzssDecodeReturnsWhatEncodeWasGiven()
        {
            byte[] image = File.ReadAllBytes(SavedProject());
            // Repeated text and an all-zero buffer compress well; a single byte is the shortest
            // input.
            byte[] text = System.Text.Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("tone editor ", 300)));
            byte[] zeros = new byte[32768];
            foreach (byte[] input in new[] { image, text, zeros, new byte[] { 7 } })
            {
                // Encoding takes its input by ref, so a clone is passed and the original stays the
                // value compared against.
                byte[] src = (byte[])input.Clone();
                // The output buffers are 32768 bytes, the same size as the largest input.
                byte[] comp = new byte[32768];
                int size = MainForm.LZSSEncode(ref src, src.Length, ref comp);
                // Only the first size bytes make up the encoded stream.
                byte[] packed = comp.Take(size).ToArray();
                byte[] decoded = new byte[32768];
                int length = MainForm.LZSSDecode(ref packed, ref decoded);
                Assert.Equal(input, decoded.Take(length).ToArray());
                // Every input longer than one byte must shrink below a quarter of its size; for
                // example, the 3600 bytes of text must encode to under 900.
                if (input.Length > 1) Assert.True(size < input.Length / 4);
            }
        }

        [Fact]
        public void AnOlderEffectPatchIsSavedWithItsDefaultsInItsOwnSlot()
        {
            // An older Delay patch: 16 values, before the ambience and compressor ones.
            var older = new ProjectToneData { algo = 2, name = "Old Delay", pNum = 16, pVal = Enumerable.Range(1, 16).ToList() };
            // A second effect patch with 23 values goes in the next slot, so a misplaced older
            // patch would disturb that slot's name.
            var next = new ProjectToneData { algo = 1, name = "Next", pNum = 23, pVal = new int[23].ToList() };
            // Effect patches are placed in a 32768-byte image starting at offset 15360, one every
            // 192 bytes.
            byte[] image = new byte[32768];
            foreach (var tone in new[] { older, next })
            {
                var patch = new System.Collections.Generic.List<byte>();
                // getPatchData appends the tone's patch bytes to the list.
                tone.getPatchData(ref patch);
                patch.CopyTo(image, tone == older ? 15360 : 15360 + 192);
            }
            var loaded = new ProjectToneDataList();
            loaded.setToneData(image);
            byte[] saved = loaded.getToneData();
            // The save is 30720 bytes, shorter than the 32768-byte image it was loaded from.
            Assert.Equal(30720, saved.Length);
            var reloaded = new ProjectToneDataList();
            reloaded.setToneData(saved);
            // After the save and reload, the older patch has 26 values with 70 at index 17, and
            // the next slot still reads Next.
            Assert.Equal(26, reloaded.EffectToneDataList[0].pVal.Count);
            Assert.Equal(70, reloaded.EffectToneDataList[0].pVal[17]);
            Assert.Equal("Next", reloaded.EffectToneDataList[1].name);
        }

        static string SavedProject()
        {
            string file = Path.GetTempFileName();
            using (var s = new EditorSession())
            {
                // Disposing the session closes the editor and stops the instrument; the file stays
                // on disk for the caller.
                s.Call("writeProjectDataFile", file);
            }
            return file;
        }

        [Fact]
        public void ProjectSaveWritesTheInstrumentsToneBanks()
        {
            using (var s = new EditorSession())
            {
                string file = Path.GetTempFileName();
                s.Call("writeProjectDataFile", file);
                var tones = new ProjectToneDataList();
                tones.setToneData(File.ReadAllBytes(file));
                Assert.Equal(s.Form.prjToneNameList.instNames, tones.InstToneDataList.Select((t, i) => "I" + (i + 1).ToString("00") + ":" + t.name));
                Assert.Equal(s.Form.prjToneNameList.effectNames, tones.EffectToneDataList.Select((t, i) => "E" + (i + 1).ToString("00") + ":" + t.name));
                // Only inst tone 1 is compared value by value, against the editor's current inst
                // tone.
                Assert.Equal(s.Inst.pVal, tones.InstToneDataList[0].pVal);
            }
        }

        [Fact]
        public void ProjectLoadPutsTheFilesTonesOnTheInstrument()
        {
            using (var s = new EditorSession())
            {
                string file = Path.GetTempFileName();
                s.Call("writeProjectDataFile", file);
                byte[] image = File.ReadAllBytes(file);
                var tones = new ProjectToneDataList();
                tones.setToneData(image);
                // Inst tone 1 (the current one) gets a new name and Main DQM.
                tones.InstToneDataList[0].name = "Loaded";
                tones.InstToneDataList[0].pVal[6] = 77;
                // The edited tone data overwrites the front of the image, and any bytes after it
                // are kept.
                tones.getToneData().CopyTo(image, 0);
                File.WriteAllBytes(file, image);

                // One load must update the name list, the combo box, the instrument's edit buffer
                // and the numeric control.
                s.Call("readProjectDataFile", file);
                Assert.Equal("I01:Loaded", s.Form.prjToneNameList.instNames[0]);
                Assert.Equal("I01:Loaded", s.Ctl<System.Windows.Forms.ComboBox>("comboBox_inst_name").Items[0]);
                Assert.Equal(77, s.ReadBack(0).pVal[6]);
                Assert.Equal(77m, s.Ctl<System.Windows.Forms.NumericUpDown>("numericUpDown_Main_DQM").Value);
            }
        }
    }
}
