/*
 * Drives the editor's main window through EditorSession against an instrument on a serial port,
 * checking the connection life cycle. It covers which controls start disabled, when Connect is
 * offered, what a connect loads into the panes, how the meters track levels, and how disconnecting
 * or closing the window leaves edit mode and closes the port. Two tests write raw lines with
 * writeData and read them with WaitReply, which returns 0 for a complete reply and -1 after a wait
 * of several seconds. The last test redraws the compressor chart straight from the effect buffer.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace aFrameEdit.Tests
{
    /// <summary>
    /// Each test builds its own EditorSession in a using block, so every session is disposed when
    /// its test ends and nothing carries over to the next test.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void StartLeavesEditingDisabledUntilThePortIsFoundAndConnected()
        {
            // connect: false keeps the session from connecting, so the window is seen as it is
            // before a port is chosen.
            using (var s = new EditorSession(connect: false))
            {
                // With the font stand-in, Mono scales the window by 1: it keeps its designed size.
                Assert.Equal(new System.Drawing.Size(1322, 873), s.Form.ClientSize);
                // Save, group edit and the parameter boxes stay off until a connect fills the tone
                // buffers.
                Assert.False(s.Ctl<Button>("button_prj_save").Enabled);
                Assert.False(s.Ctl<Button>("button_GrpEdit").Enabled);
                Assert.False(s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Enabled);
                // The sync timer finds the stand-in's bridge and offers Connect.
                s.Until(() => s.Tool("toolStripButton_Con").Enabled);
                // Finding the port enables only Connect; Disconnect stays off until a connection
                // is actually made.
                Assert.False(s.Tool("toolStripButton_Discon").Enabled);
            }
        }

        [Fact]
        public void NoPortKeepsConnectDisabled()
        {
            using (var s = new EditorSession(connect: false))
            {
                // StopInstrument removes the instrument before InitComPort is called directly, so
                // the scan finds no port and Connect must stay off.
                s.StopInstrument();
                s.Call("InitComPort");
                Assert.False(s.Tool("toolStripButton_Con").Enabled);
            }
        }

        [Fact]
        public void TwoBridgesWithOneCaptionStillOfferConnect()
        {
            using (var s = new EditorSession(connect: false))
            {
                string dir = System.Environment.GetEnvironmentVariable("WIN32_SERIALPORT_DIR");
                // Copying the instrument's entry in the WIN32_SERIALPORT_DIR directory under a
                // second name gives InitComPort two matching ports; a duplicate must not stop
                // Connect from being offered.
                System.IO.File.Copy(System.IO.Path.Combine(dir, "instrument"), System.IO.Path.Combine(dir, "second"));
                s.Call("InitComPort");
                Assert.True(s.Tool("toolStripButton_Con").Enabled);
            }
        }

        [Fact]
        public void ConnectShowsTheInstrumentsVersionNamesSlotAndBuffers()
        {
            // A connect reads the version, all 80 instrument and 80 effect names and the current
            // group slot, then loads the slot's tones: the instrument tone has 79 parameters and
            // the effect tone 23.
            using (var s = new EditorSession())
            {
                Assert.Equal("1.00", s.Ctl<Label>("label_Version").Text);
                var instNames = s.Ctl<ComboBox>("comboBox_inst_name");
                Assert.Equal(80, instNames.Items.Count);
                Assert.Equal(80, s.Ctl<ComboBox>("comboBox_effect_name").Items.Count);
                Assert.Equal("I01:Snare Drum", instNames.Text);
                Assert.Equal("E01:Reverb", s.Ctl<ComboBox>("comboBox_effect_name").Text);
                Assert.Equal("GRP A-01/40", s.Ctl<Label>("label_tone_info").Text);
                // Panes filled from the edit buffers: Main DQM of the Snare Drum is 41.
                Assert.Equal(41m, s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Value);
                Assert.True(s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Enabled);
                Assert.Equal(79, s.Inst.pVal.Count);
                Assert.Equal(23, s.Effect.pVal.Count);
            }
        }

        [Fact]
        public void MetersFollowTheInstrumentsLevels()
        {
            using (var s = new EditorSession())
            {
                // Console sets the instrument's levels; Until is needed because the meters are
                // refreshed by polling, not at the moment the levels change.
                s.Console("peak 12 7 15 3");
                s.Console("pressure 9 4");
                s.Until(() => s.Ctl<ProgressBar>("progressBar_in_center").Value == 12
                              && s.Ctl<ProgressBar>("progressBar_press_mute").Value == 4);
                Assert.Equal(15, s.Ctl<ProgressBar>("progressBar_L_out").Value);
                Assert.Equal(9, s.Ctl<ProgressBar>("progressBar_press_pitch").Value);
                // A falling level decays one step a poll.
                s.Console("peak 0 0 0 0");
                // Falling from 12 at one step a poll, the centre meter needs up to 12 polls to
                // reach 0.
                s.Until(() => s.Ctl<ProgressBar>("progressBar_in_center").Value == 0);
            }
        }

        [Fact]
        public void DisconnectLeavesEditModeAndClosesThePort()
        {
            using (var s = new EditorSession())
            {
                // Discon must close serialPort_aFrame, clear isEditMode, disable the parameter
                // boxes and offer Connect again.
                s.Tool("toolStripButton_Discon").PerformClick();
                Assert.False(s.Field<System.IO.Ports.SerialPort>("serialPort_aFrame").IsOpen);
                Assert.False(s.Field<bool>("isEditMode"));
                Assert.True(s.Tool("toolStripButton_Con").Enabled);
                Assert.False(s.Ctl<NumericUpDown>("numericUpDown_Main_DQM").Enabled);
                // Connecting again finds the instrument in its home screen.
                s.Tool("toolStripButton_Con").PerformClick();
                Assert.True(s.Field<bool>("isEditMode"));
            }
        }

        [Fact]
        public void ClosingTheWindowLeavesEditModeAndClosesThePort()
        {
            using (var s = new EditorSession())
            {
                // The port is taken before Close so the same SerialPort object can still be
                // checked after the window has shut down.
                var port = s.Field<System.IO.Ports.SerialPort>("serialPort_aFrame");
                s.Form.Close();
                Assert.False(port.IsOpen);
                Assert.False(s.Field<bool>("isEditMode"));
            }
        }

        [Fact]
        public void AReplyThatNeverComesTimesOut()
        {
            using (var s = new EditorSession())
            {
                var lines = new List<string>();
                s.Call("writeData", "aFE7:0,2,1\r\n");
                // The command line alone gets a complete reply, so this first wait returns 0.
                Assert.Equal(0, s.WaitReply(lines));
                // The first of the 5 data lines: the instrument answers only after the fifth.
                s.Call("writeData", "0\r\n");
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // With four data lines still owed, WaitReply gives up and returns -1; the
                // stopwatch bounds that wait to 4 to 8 seconds.
                Assert.Equal(-1, s.WaitReply(lines));
                Assert.InRange(watch.ElapsedMilliseconds, 4000, 8000);
                Assert.Equal("0", lines.Single());
            }
        }

        [Fact]
        public void AReplyInTwoPiecesIsReadWhole()
        {
            using (var s = new EditorSession())
            {
                var port = s.Field<System.IO.Ports.SerialPort>("serialPort_aFrame");
                s.Call("writeData", "aFG0\r\n");
                // The pauses let the reply arrive in separate pieces before WaitReply starts; it
                // must still yield exactly the two whole lines.
                System.Threading.Thread.Sleep(300);
                port.Write("aFG1\r\n");
                System.Threading.Thread.Sleep(300);
                var lines = new List<string>();
                Assert.Equal(0, s.WaitReply(lines));
                Assert.Equal(new[] { "1.00-STANDIN", "9" }, lines);
            }
        }

        [Fact]
        public void CompressorChartHoldsTheCurveOfACompressorThatIsOn()
        {
            using (var s = new EditorSession())
            {
                // Reverb: compressor On at 16, threshold -12 dB, ratio index 10 (4:1), knee 1.
                s.Effect.pVal[16] = 1;
                // calcPointAndUpdateGraph rebuilds Graph1 from s.Effect.pVal, so setting slot 16
                // directly and calling it is enough, with no control touched.
                s.Call("calcPointAndUpdateGraph");
                var points = s.Field<Chart>("chart_Comp").Series["Graph1"].Points;
                Assert.True(s.Field<Chart>("chart_Comp").Visible);
                // 192 stands for 0 dB at 4 units a dB, so the chart spans 48 dB; knee 1 adds 48
                // points to the 3 that knee index 0 leaves in the editing tests.
                Assert.Equal(48 + 3, points.Count);
                Assert.Equal(0, points[0].XValue);
                Assert.Equal(192, points.Last().XValue);
                // 0 dB in: -12 dB + 12 dB / 4 = -9 dB out, 4 units a dB.
                Assert.Equal(192 - 36, points.Last().YValues[0]);
                s.Effect.pVal[16] = 0;
                s.Call("calcPointAndUpdateGraph");
                // The Points reference taken earlier is now empty, so the redraw clears the
                // existing collection in place.
                Assert.Empty(points);
                Assert.False(s.Field<Chart>("chart_Comp").Visible);
            }
        }
    }
}
