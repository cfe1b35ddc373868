// Stand-in for the instrument, which is not here: a plain device stand-in, not a rebuild. It
// answers the editor's serial commands from the state it keeps (80 inst and 80 effect tones,
// 8 groups of 40 slots, the current slot and pair, the two edit buffers, the meter levels), on a
// pseudo-terminal whose editor side it registers as the instrument's USB bridge for the
// System.Management stand-in. It starts from the project file given on its command line, or
// from the editor's own factory tones.
// Console: "peak <c> <e> <l> <r>" and "pressure <p> <m>" set the levels (0..15), "quit" ends it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using aFrameEdit;
using CtrbSerialSample;

namespace InstrumentStandIn
{
    class Instrument
    {
        const int ToneNum = 80;
        const int GroupNum = 8;
        const int SlotNum = 40;
        // Project image: 80 + 80 patches, then per group Gmax, 3 reserved and 40 pairs (Int16),
        // then the current group and slot.
        const int ImageSize = 32768;
        const int GroupTable = 30720;
        const int GroupSize = 168;
        const int CurGrpOffset = 32064;
        const int CurNumOffset = 32066;
        const string BridgeCaption = "Silicon Labs CP210x USB to UART Bridge ";

        // Parameter count of each algorithm: 0 instrument, 1..9 effects.
        static readonly int[] ParamNum = {
            FactInstTable.atdaPrmNum, FactoryEffectTable.strevPrmNum, FactoryEffectTable.stdelayPrmNum,
            FactoryEffectTable.stchoPrmNum, FactoryEffectTable.stflgPrmNum, FactoryEffectTable.stphsPrmNum,
            FactoryEffectTable.stwahPrmNum, FactoryEffectTable.mtdelayPrmNum, FactoryEffectTable.spaceRPrmNum,
            FactoryEffectTable.spaceZPrmNum };

        readonly List<ProjectToneData>[] bank = { new List<ProjectToneData>(), new List<ProjectToneData>() };
        readonly int[] gMax = new int[GroupNum];
        readonly int[,,] slots = new int[GroupNum, SlotNum, 2];
        readonly int[] cur = new int[2];
        readonly ProjectToneData[] edit = new ProjectToneData[2];
        readonly int[] peak = new int[4];
        readonly int[] pressure = new int[2];
        int curGrp, curNum;
        int screen;            // 0 home, 9 edit mode
        int dataSel = -1;      // edit buffer whose 5 data lines follow an aFE7
        readonly List<string> dataLines = new List<string>();
        bool projectFollows;   // binary project image follows an aFE9
        int port;
        readonly List<byte> pending = new List<byte>();

        static void Main(string[] args)
        {
            var instrument = new Instrument();
            if (args.Length > 0)
            {
                instrument.setImage(File.ReadAllBytes(args[0]));
            }
            else
            {
                instrument.setFactoryProject();
            }
            instrument.run();
        }

        void setFactoryProject()
        {
            var inst = new FactInstTable().I_FactPrjToneInfo;
            var effect = new FactoryEffectTable().E_FactPrjToneInfo;
            for (int i = 0; i < ToneNum; i++)
            {
                bank[0].Add(fromFactory(inst[i % inst.Length]));
                bank[1].Add(fromFactory(effect[i % effect.Length]));
            }
            for (int g = 0; g < GroupNum; g++)
            {
                gMax[g] = SlotNum;
                for (int s = 0; s < SlotNum; s++)
                {
                    slots[g, s, 0] = slots[g, s, 1] = (g * SlotNum + s) % ToneNum;
                }
            }
            select(0, 0);
        }

        static ProjectToneData fromFactory(FactoryProjectToneInfo info)
        {
            var tone = new ProjectToneData();
            tone.setPatchData(ref info);
            normalize(tone);
            return tone;
        }

        /// <summary>
        /// Keeps as many values as the algorithm has, so that a read answers count == pNum.
        /// </summary>
        static void normalize(ProjectToneData tone)
        {
            int n = Math.Min(tone.pVal.Count, ParamNum[tone.algo]);
            tone.pVal = tone.pVal.Take(n).Select(v => (int)(short)v).ToList();
            tone.isChanged = tone.pVal.Select(v => false).ToList();
            tone.pNum = n;
        }

        static ProjectToneData copy(ProjectToneData src)
        {
            return new ProjectToneData { algo = src.algo, name = src.name, pNum = src.pNum, pVal = new List<int>(src.pVal), isChanged = new List<bool>(src.isChanged) };
        }

        void select(int grp, int num)
        {
            curGrp = grp;
            curNum = num;
            for (int sel = 0; sel < 2; sel++)
            {
                cur[sel] = slots[grp, num, sel];
                edit[sel] = copy(bank[sel][cur[sel]]);
            }
        }

        byte[] getImage()
        {
            var list = new ProjectToneDataList();
            list.InstToneDataList.AddRange(bank[0]);
            list.EffectToneDataList.AddRange(bank[1]);
            byte[] image = new byte[ImageSize];
            list.getToneData().CopyTo(image, 0);
            for (int g = 0; g < GroupNum; g++)
            {
                int off = GroupTable + g * GroupSize;
                put16(image, off, gMax[g]);
                for (int s = 0; s < SlotNum; s++)
                {
                    put16(image, off + 8 + s * 4, slots[g, s, 0]);
                    put16(image, off + 10 + s * 4, slots[g, s, 1]);
                }
            }
            put16(image, CurGrpOffset, curGrp);
            put16(image, CurNumOffset, curNum);
            return image;
        }

        void setImage(byte[] image)
        {
            var list = new ProjectToneDataList();
            list.setToneData(image);
            bank[0].Clear();
            bank[1].Clear();
            foreach (var tone in list.InstToneDataList.Concat(list.EffectToneDataList))
            {
                normalize(tone);
            }
            bank[0].AddRange(list.InstToneDataList);
            bank[1].AddRange(list.EffectToneDataList);
            for (int g = 0; g < GroupNum; g++)
            {
                int off = GroupTable + g * GroupSize;
                gMax[g] = BitConverter.ToInt16(image, off);
                for (int s = 0; s < SlotNum; s++)
                {
                    slots[g, s, 0] = BitConverter.ToInt16(image, off + 8 + s * 4);
                    slots[g, s, 1] = BitConverter.ToInt16(image, off + 10 + s * 4);
                }
            }
            select(BitConverter.ToInt16(image, CurGrpOffset), BitConverter.ToInt16(image, CurNumOffset));
        }

        static void put16(byte[] image, int offset, int value)
        {
            BitConverter.GetBytes((short)value).CopyTo(image, offset);
        }

        //======================================================
        // Serial line
        //------------------------------------------------------
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;

        void run()
        {
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                throw new IOException("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            }
            string device = Marshal.PtrToStringAnsi(ptsname(master));
            // Held open so that the line stays up while the editor has the port closed.
            open(device, O_RDWR | O_NOCTTY);
            port = master;

            string dir = Environment.GetEnvironmentVariable("WIN32_SERIALPORT_DIR") ?? "/tmp/win32-serialport";
            string registration = Path.Combine(dir, "instrument");
            Directory.CreateDirectory(dir);
            File.WriteAllText(registration, BridgeCaption + "(" + device + ")\n" + device + "\n");
            Console.WriteLine("instrument on " + device);

            new System.Threading.Thread(() => console(registration)) { IsBackground = true }.Start();

            byte[] buf = new byte[4096];
            while (true)
            {
                int n = (int)read(port, buf, (IntPtr)buf.Length);
                if (n < 0)
                {
                    throw new IOException("read: errno " + Marshal.GetLastWin32Error());
                }
                pending.AddRange(buf.Take(n));
                while (step())
                {
                }
            }
        }

        void console(string registration)
        {
            string line;
            while ((line = Console.ReadLine()) != "quit")
            {
                if (line == null)
                {
                    // No console: keep serving until killed.
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int[] target = words.Length == 0 ? null : words[0] == "peak" ? peak : words[0] == "pressure" ? pressure : null;
                if (target != null && words.Length == target.Length + 1)
                {
                    for (int i = 0; i < target.Length; i++)
                    {
                        target[i] = Math.Max(0, Math.Min(15, int.Parse(words[i + 1])));
                    }
                }
                else
                {
                    Console.WriteLine("peak <c> <e> <l> <r> | pressure <p> <m> | quit");
                }
            }
            File.Delete(registration);
            Environment.Exit(0);
        }

        void reply(string text)
        {
            reply(Encoding.ASCII.GetBytes(text));
        }

        // One write a reply.
        void reply(byte[] bytes)
        {
            write(port, bytes, (IntPtr)bytes.Length);
        }

        /// <summary>
        /// Handles one complete item of the pending input; false when more input is needed.
        /// </summary>
        bool step()
        {
            if (projectFollows)
            {
                if (pending.Count < 2) return false;
                int len = pending[0] | (pending[1] << 8);
                if (pending.Count < 2 + len) return false;
                byte[] comp = pending.Skip(2).Take(len).ToArray();
                pending.RemoveRange(0, 2 + len);
                projectFollows = false;
                byte[] image = new byte[ImageSize];
                int size = MainForm.LZSSDecode(ref comp, ref image);
                if (size < CurNumOffset + 2)
                {
                    reply(code(CTRB_MSG.MSG_REJECTED));
                    return true;
                }
                setImage(image);
                reply(code(CTRB_MSG.MSG_ACCEPTED));
                return true;
            }

            int end = pending.IndexOf((byte)'\n');
            if (end < 0) return false;
            string line = Encoding.ASCII.GetString(pending.Take(end).ToArray()).TrimEnd('\r');
            pending.RemoveRange(0, end + 1);
            if (dataSel >= 0)
            {
                dataLines.Add(line);
                if (dataLines.Count == 5)
                {
                    setEditBuff(dataSel, dataLines);
                    dataSel = -1;
                    dataLines.Clear();
                }
                return true;
            }
            try
            {
                command(line);
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException)
            {
                reply(code(CTRB_MSG.MSG_REJECTED));
            }
            return true;
        }

        static string code(CTRB_MSG msg)
        {
            return (int)msg + "\r\n";
        }

        void command(string line)
        {
            string name = line.Split(':')[0];
            string argText = line.Length > name.Length ? line.Substring(name.Length + 1) : "";
            int[] a = name == "aFE4" ? null : argText.Split(',').Where(s => s != "").Select(int.Parse).ToArray();
            switch (name)
            {
                case "aFG0":
                    reply("1.00-STANDIN\r\n");
                    break;
                case "aFG1":
                    reply(screen + "\r\n");
                    break;
                case "aFS1":
                    screen = a[0] == 1 ? 9 : 0;
                    reply("0\r\n");
                    break;
                case "aFGE":
                    reply(string.Concat(bank[a[0]].Select(t => t.name + "\r\n")));
                    break;
                case "aFGA":
                    reply(curGrp + "," + curNum + "," + gMax[curGrp] + "," + cur[0] + "," + cur[1] + "\r\n");
                    break;
                case "aFGB":
                    reply("I" + (cur[0] + 1).ToString("00") + ":" + edit[0].name + "\r\nE" + (cur[1] + 1).ToString("00") + ":" + edit[1].name + "\r\n");
                    break;
                case "aFGD":
                    reply("Gmax:" + gMax[a[0]] + "\r\n" + string.Concat(Enumerable.Range(0, SlotNum).Select(s => slots[a[0], s, 0] + "," + slots[a[0], s, 1] + "\r\n")));
                    break;
                case "aFG8":
                    reply(string.Join(",", peak) + "\r\n");
                    break;
                case "aFG9":
                    reply(string.Join(",", pressure) + "\r\n");
                    break;
                case "aFE0":
                    if (!inRange(a[0], GroupNum) || !inRange(a[1], SlotNum))
                    {
                        reply(code(CTRB_MSG.MSG_REJECTED));
                        break;
                    }
                    select(a[0], a[1]);
                    reply(code(CTRB_MSG.MSG_ACCEPTED));
                    break;
                case "aFE1":
                    if (!inRange(a[0], GroupNum) || !inRange(a[1], SlotNum) || !inRange(a[2] - 1, SlotNum))
                    {
                        reply(code(CTRB_MSG.MSG_REJECTED));
                        break;
                    }
                    slots[a[0], a[1], 0] = cur[0];
                    slots[a[0], a[1], 1] = cur[1];
                    gMax[a[0]] = a[2];
                    reply(code(CTRB_MSG.MSG_ACCEPTED));
                    break;
                case "aFE2":
                    if (!inRange(a[0], 2) || !inRange(a[1], ToneNum))
                    {
                        reply(code(CTRB_MSG.MSG_REJECTED));
                        break;
                    }
                    cur[a[0]] = a[1];
                    edit[a[0]] = copy(bank[a[0]][a[1]]);
                    reply(code(CTRB_MSG.MSG_ACCEPTED));
                    break;
                case "aFE3":
                    if (!inRange(a[0], 2) || !inRange(a[1], edit[a[0]].pNum))
                    {
                        reply(code(CTRB_MSG.MSG_REJECTED));
                        break;
                    }
                    bool same = edit[a[0]].pVal[a[1]] == (short)a[2];
                    edit[a[0]].pVal[a[1]] = (short)a[2];
                    reply(code(same ? CTRB_MSG.MSG_SAMEVALUE : CTRB_MSG.MSG_ACCEPTED));
                    break;
                case "aFE4":
                    string[] parts = argText.Split(new[] { ',' }, 3);
                    edit[parts[0] == "0" ? 0 : 1].name = new string(parts[2].Take(20).ToArray());
                    reply(code(CTRB_MSG.MSG_ACCEPTED));
                    break;
                case "aFE5":
                    if (!inRange(a[0], 2) || !inRange(a[1], ToneNum))
                    {
                        reply(code(CTRB_MSG.MSG_REJECTED));
                        break;
                    }
                    bank[a[0]][a[1]] = copy(edit[a[0]]);
                    reply(code(CTRB_MSG.MSG_ACCEPTED));
                    break;
                case "aFE6":
                    ProjectToneData tone = edit[a[0] == 0 ? 0 : 1];
                    reply(tone.getStringData() + tone.calcCheckSum() + "\r\n");
                    break;
                case "aFE7":
                    dataSel = a[0] == 0 ? 0 : 1;
                    reply("0\r\n");
                    break;
                case "aFE8":
                    byte[] image = getImage();
                    byte[] comp = new byte[ImageSize * 2];
                    ushort len = MainForm.LZSSEncode(ref image, image.Length, ref comp);
                    reply(BitConverter.GetBytes(len).Concat(comp.Take(len)).ToArray());
                    break;
                case "aFE9":
                    projectFollows = true;
                    reply("0\r\n");
                    break;
                default:
                    reply(code(CTRB_MSG.MSG_REJECTED));
                    break;
            }
        }

        static bool inRange(int value, int count)
        {
            return value >= 0 && value < count;
        }

        /// <summary>
        /// The 5 lines of an aFE7 (algo, name, count, values, checksum): the checksum covers every
        /// value sent; the buffer keeps as many as the algorithm has.
        /// </summary>
        void setEditBuff(int sel, List<string> lines)
        {
            var tone = new ProjectToneData
            {
                algo = int.Parse(lines[0]),
                name = lines[1],
                pNum = int.Parse(lines[2]),
                pVal = lines[3].Split(',').Where(s => s != "").Select(int.Parse).ToList()
            };
            if (tone.calcCheckSum() != int.Parse(lines[4]))
            {
                reply(code(CTRB_MSG.MSG_CHECKSUMERROR));
                return;
            }
            if (sel == 0 ? tone.algo != 0 : !inRange(tone.algo - 1, ParamNum.Length - 1))
            {
                reply(code(CTRB_MSG.MSG_REJECTED));
                return;
            }
            normalize(tone);
            edit[sel] = tone;
            reply(code(CTRB_MSG.MSG_ACCEPTED));
        }
    }
}
