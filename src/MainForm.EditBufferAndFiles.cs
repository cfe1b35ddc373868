/*
 * Exchanges edit-buffer, project and tone-file data with the connected device, and holds the
 * button handlers and UI-state helpers that drive those exchanges. Requests go out through
 * writeData as text commands, and replies come back through waitAndGetLines or waitAndGetBinary.
 * Edit-buffer reads are verified with checkCheckSum before they are stored in currentToneData. Two
 * pairs of objects are shared state: currentToneData and currentToneInfo hold what the editor
 * shows, and the CopyForCancel pair holds the alternative that the Original buttons swap in. Flags
 * such as isToneInstEdited, isToneInstLoaded and isTonePairChanged decide which buttons are
 * enabled and whether a confirm dialog appears.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.IO.Ports;
using CtrbSerialSample;

namespace aFrameEdit
{
    /*
     * \file MainForm.cs
     * \brief MainForm class
     */
    public partial class MainForm : Form
    {
        /*---
         * \brief check checksum Edit Buffer data
         * \param line string data
         * \return check sum result. 0:OK, other:NG
         */
        int checkCheckSum(System.Collections.Generic.List<string> lines)
        {
            // Sums, as unsigned bytes, the 16-bit id, the ASCII name, the 16-bit size and every
            // 16-bit value in the comma list, then compares the total with the fifth line. A byte
            // sum does not depend on byte order. Example: id 3, name "AB", size 2 and data "1,-1,"
            // give 3 + (65+66) + 2 + 1 + (255+255) = 647, so lines[4] must be "647". Returns 0 on
            // a match and -1 otherwise. Fewer than five lines, or a non-numeric field, throws
            // instead of returning.
            int sum = 0;
            int dataId = Int32.Parse(lines[0]);
            string name = lines[1];
            int size = Int32.Parse(lines[2]);
            string[] dataArrayStr = lines[3].Split(',');
            int checkSum = Int32.Parse(lines[4]);
            // The cast keeps only the low 16 bits, so only those two bytes count; an id of 65539
            // sums the same as 3.
            foreach (var item in BitConverter.GetBytes((short)dataId))
            {
                sum += item;
            }
            // Encoding.ASCII turns any non-ASCII character into '?' (63), so such a name adds 63
            // per character.
            foreach (var item in System.Text.Encoding.ASCII.GetBytes(name))
            {
                sum += item;
            }
            foreach (var item in BitConverter.GetBytes((short)size))
            {
                sum += item;
            }
            foreach (var item in dataArrayStr)
            {
                // Empty items come from a trailing or doubled comma and are skipped. Every other
                // item must parse as Int16, so a value outside -32768..32767 throws
                // OverflowException.
                if (item != "")
                {
                    foreach (var item2 in BitConverter.GetBytes(Int16.Parse(item)))
                    {
                        sum += item2;
                    }
                }
            }
            if (sum == checkSum) return 0;
            return -1;
        }

        /*---
         * \brief gets the data of any edit buffer.
         * \param sel ProjectToneData id(Inst:0, Effect:1)
         * \return result. 0:OK other:NG
         */
        public int getEditBuff(int sel)
        {
            // Requests edit buffer sel, with 0 for inst and any other value for effect. The data
            // is stored in the matching part of currentToneData only if the reply is read and its
            // checksum matches. Returns 0 on success. A reply error or a checksum mismatch returns
            // -1 and leaves currentToneData as it was.
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            int ret = 0;
            if (sel == 0)
            {
                writeData("aFE6:0,2,1\r\n");
                // The count 5 equals the number of reply lines checkCheckSum indexes, lines[0] to
                // lines[4].
                if (waitAndGetLines(5, ref lines) == 0)
                {
                    if (checkCheckSum(lines) == 0)
                    {
                        // The data is stored only after the checksum passes, so a reply that fails
                        // the sum never reaches the displayed tone data.
                        currentToneData.instToneData.setProjectToneData(ref lines);
                    }
                    else //checksum error
                    {
                        ret = -1;
                    }
                }
                else // error responce
                {
                    ret = -1;
                }
            }
            else
            {
                // Any sel other than 0 takes this effect branch, including values such as 2 or -1.
                writeData("aFE6:1,2,1\r\n");
                if (waitAndGetLines(5, ref lines) == 0)
                {
                    if (checkCheckSum(lines) == 0)
                    {
                        currentToneData.effectToneData.setProjectToneData(ref lines);
                    }
                    else //checksum error
                    {
                        ret = -1;
                    }
                }
                else // error responce
                {
                    ret = -1;
                }
            }

            return ret;
        }

        /*---
         * \brief sets the data of any edit buffer.
         * \param sel ProjectToneData id(Inst:0, Effect:1)
         * \param data data to be set
         * \return none
         */
        public void setEditBuff(int sel, string data)
        {
            //SendData start command
            int ret;
            // Writes in two steps. The start command goes first, and only when its reply is read
            // without error is data sent and a second reply awaited. data must already be the
            // complete text for the device; callers build it as getStringData() followed by the
            // checksum and \r\n. The method returns nothing, so callers cannot tell whether the
            // device accepted the data.
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            if (sel == 0)
            {
                writeData("aFE7:0,2,1\r\n");
                ret = waitAndGetLines(ref lines);
                if (ret == 0)
                {
                    //next line
                    lines.Clear();
                    // The list was cleared just before this call, so lines[0] below refers to the
                    // reply to data rather than to the start acknowledgement.
                    writeData(data);
                    ret = waitAndGetLines(ref lines);
                    if (ret == 0)
                    {
                        // lines[0] is parsed as a CTRB_MSG code, but every case only breaks, so
                        // the code does not change what happens next. A non-numeric first line
                        // throws FormatException.
                        switch (Int32.Parse(lines[0]))
                        {
                            case (int)CTRB_MSG.MSG_SAMEVALUE: break;
                            case (int)CTRB_MSG.MSG_ACCEPTED: break;
                            case (int)CTRB_MSG.MSG_REJECTED: break;
                            case (int)CTRB_MSG.MSG_CHECKSUMERROR: break;
                            default: break;
                        }
                        return;
                    }
                    else // error responce
                    {
                    }
                }
                else // error responce
                {
                }
            }
            else
            {
                // The effect branch uses the same two-step sequence with buffer selector 1.
                writeData("aFE7:1,2,1\r\n");
                ret = waitAndGetLines(ref lines);
                if (ret == 0)
                {
                    //next line
                    lines.Clear();
                    writeData(data);
                    ret = waitAndGetLines(ref lines);
                    if (ret == 0)
                    {
                        switch (ret)
                        {
                            case (int)CTRB_MSG.MSG_SAMEVALUE: break;
                            case (int)CTRB_MSG.MSG_ACCEPTED: break;
                            case (int)CTRB_MSG.MSG_REJECTED: break;
                            case (int)CTRB_MSG.MSG_CHECKSUMERROR: break;
                            default: break;
                        }
                    }
                    else // error responce
                    {
                    }
                }
                else // error responce
                {
                }
            }
        }

        /*---
         * \brief gets project data.
         * \param prjData project data
         * \return gotten size
         */
        public int getProject(ref byte[] prjData)
        {
            // Downloads the project as compressed binary, decodes it into prjData and returns the
            // size LZSSDecode reports. writeProjectDataFile writes exactly that many bytes. The
            // caller allocates prjData; writeProjectDataFile passes a 32768-byte buffer.
            int ret;
            List<byte> responce = new List<byte>();

            //SendData start command
            string dataStr = "aFE8:" + 0.ToString() + ",1" + "\r\n";
            // The request text is "aFE8:0,1\r\n"; the 0 is built with ToString but is a fixed
            // value.
            writeData(dataStr);
            // The same responce list goes to every call, and reading continues while
            // waitAndGetBinary returns a positive value. The first zero or negative result ends
            // the loop.
            ret = waitAndGetBinary(ref responce);
            while (ret > 0)
            {
                ret = waitAndGetBinary(ref responce);
            }
            // The first two bytes are dropped before decoding; readProjectDataFile puts a two-byte
            // size in the same position when it uploads. If fewer than two bytes arrived,
            // RemoveRange throws ArgumentException.
            responce.RemoveRange(0, 2);
            byte[] retAry = responce.ToArray();
            // LZSSDecode fills prjData, and its return value is passed on as the decoded size.
            return LZSSDecode(ref retAry,ref prjData);
        }
        
        /*---
         * \brief sets project data.
         * \param prjData project data
         * \return none
         */
        public void setProject(ref byte[] prjData)
        {
            // Uploads a project in the same two steps as setEditBuff. "aFE9:1" goes first, and the
            // raw bytes follow once that reply has been read. prjData is sent as given;
            // readProjectDataFile prepares it as a two-byte size followed by the LZSS data.
            int ret;
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

            writeData("aFE9:1\r\n");
            ret = waitAndGetLines(ref lines);
            if (ret == 0)
            {
                //next line
                lines.Clear();
                // The byte array goes through the writeData overload that takes ref byte[], not
                // the text overload.
                writeData(ref prjData);
                ret = waitAndGetLines(ref lines);
                if (ret == 0)
                {
                    // The reply code is parsed, but no case acts on it, so the caller gets no
                    // result. A non-numeric first line throws.
                    switch (Int32.Parse(lines[0]))
                    {
                        case (int)CTRB_MSG.MSG_SAMEVALUE: break;
                        case (int)CTRB_MSG.MSG_ACCEPTED: break;
                        case (int)CTRB_MSG.MSG_REJECTED: break;
                        case (int)CTRB_MSG.MSG_CHECKSUMERROR: break;
                        default: break;
                    }
                }
                else // error responce
                {
                }
            }
            else // error responce
            {
            }
        }

        /*---
         * \brief changes any edit buffer parameter
         * \param sel edit buffer selection(Inst:0, Effect:1)
         * \param num paramater number
         * \param value changing value
         * \return none
         */
        public void changeEditBuffParam(int sel,int num,int value)
        {
            // Sends one parameter change as text; for example, sel 0, num 12 and value 64 become
            // "aFE3:0,12,64,1\r\n". The first reply line is parsed as a CTRB_MSG code, but every
            // case only breaks, so a rejection is not reported to the caller.
            string dataStr = "aFE3:";
            int ret;
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

            writeData(dataStr +sel.ToString() + "," + num.ToString() + "," + value.ToString() + ",1" + "\r\n");
            ret = waitAndGetLines(ref lines);
            if (ret == 0)
            {
                ret = Int32.Parse(lines[0]);
                switch (ret)
                {
                    case (int)CTRB_MSG.MSG_SAMEVALUE: break;
                    case (int)CTRB_MSG.MSG_ACCEPTED: break;
                    case (int)CTRB_MSG.MSG_REJECTED: break;
                    case (int)CTRB_MSG.MSG_CHECKSUMERROR: break;
                    default: break;
                }
            }
            else // error responce
            {
            }
        }

        /*---
         * \brief changes any edit buffer name parameter
         * \param sel edit buffer selection(Inst:0, Effect:1)
         * \param name changing value
         * \return none
         */
        public void changeEditBuffName(int sel, string name)
        {
            // Sends a new edit-buffer name; for example, sel 1 and name "Lead" become
            // "aFE4:1,1,Lead\r\n". The name is inserted as is, after the fixed field 1.
            string dataStr = "aFE4:";
            int ret;
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

            writeData(dataStr + sel.ToString() + ",1," + name + "\r\n");
            ret = waitAndGetLines(ref lines);
            if (ret == 0)
            {
                ret = Int32.Parse(lines[0]);
                switch (ret)
                {
                    case (int)CTRB_MSG.MSG_SAMEVALUE: break;
                    case (int)CTRB_MSG.MSG_ACCEPTED: break;
                    case (int)CTRB_MSG.MSG_REJECTED: break;
                    case (int)CTRB_MSG.MSG_CHECKSUMERROR: break;
                    default: break;
                }
            }
            else // error responce
            {
            }
        }

        /*---
         * \brief writes any edit buffer data to project
         * \param sel edit buffer selection(Inst:0, Effect:1)
         * \param num tone number
         * \return none
         */
        public void writeEditBuffToProject(int sel , int num)
        {
            // Asks the device to store edit buffer sel in project tone num; for example, sel 0 and
            // num 5 give "aFE5:0,5,1\r\n". Every save path in this file goes through here, passing
            // currentToneInfo.instNum or effectNum.
            string dataStr = "aFE5:";
            int ret;
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

            writeData(dataStr + sel.ToString() + "," + num.ToString() + ",1" + "\r\n");
            ret = waitAndGetLines(ref lines);
            if (ret == 0)
            {
                ret = Int32.Parse(lines[0]);
                switch (ret)
                {
                    case (int)CTRB_MSG.MSG_SAMEVALUE: break;
                    case (int)CTRB_MSG.MSG_ACCEPTED: break;
                    case (int)CTRB_MSG.MSG_REJECTED: break;
                    case (int)CTRB_MSG.MSG_CHECKSUMERROR: break;
                    default: break;
                }
            }
            else // error responce
            {
            }
        }

        /*---
         * \brief get project group from device
         * \param group group index(0-7)
         * \return none
         */
        public ProjectGroupList getProjectGroupList(int group)
        {
            // Returns a new ProjectGroupList even when the exchange fails; in that case it keeps
            // whatever its constructor sets. The reply lines are read only when exactly 41 arrive.
            ProjectGroupList grp = new ProjectGroupList();
            string dataStr = "aFGD:";

            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            writeData(dataStr + group.ToString() + "\r\n");
            if (waitAndGetLines(41, ref lines) == 0)
            {
                // A line whose text before ':' is "Gmax" sets gMax. Every other line must be
                // "inst,effect"; for example, "12,3" appends 12 to instNum and 3 to effectNum.
                // With one Gmax line, each list gets 40 entries. A non-numeric field throws
                // FormatException.
                if (lines.Count == 41) //stock
                {
                    foreach (var bufu in lines)
                    {
                        if (bufu.Split(':')[0] == "Gmax")
                        {
                            grp.gMax = Int32.Parse(bufu.Split(':')[1]);
                        }
                        else
                        {
                            grp.instNum.Add(Int32.Parse(bufu.Split(',')[0]));
                            grp.effectNum.Add(Int32.Parse(bufu.Split(',')[1]));
                        }
                    }
                }
            }
            return grp;
        }

        /*---
         * \brief get project tone name list from device
         * \param none
         * \return none
         */
        public void getProjectToneNameList()
        {
            // Fetches 80 inst names, then 80 effect names, and appends each with a prefix built
            // from its 1-based position. For example, the first inst line "Clean" becomes
            // "I01:Clean", and the 80th effect line gets "E80:". Entries are appended, which is
            // why readProjectDataFile clears prjToneNameList before calling this. If a reply does
            // not have exactly 80 lines, that list is left unchanged.
            int id;
            string dataStr = "aFGE:";
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            //inst
            writeData(dataStr + "0\r\n");
            if (waitAndGetLines(80, ref lines) == 0)
            {
                if (lines.Count == 80) //stock
                {
                    id = 1;
                    foreach (var bufu in lines)
                    {
                        prjToneNameList.instNames.Add("I" + id.ToString("00") + ":" + bufu);
                        id++;
                    }
                }
            }
            // The list is cleared so that the effect request starts empty and its count check sees
            // only effect lines.
            lines.Clear();
            //effect
            writeData(dataStr + "1\r\n");
            if (waitAndGetLines(80, ref lines) == 0)
            {
                if (lines.Count == 80) //stock
                {
                    id = 1;
                    foreach (var bufu in lines)
                    {
                        prjToneNameList.effectNames.Add("E" + id.ToString("00") + ":" + bufu);
                        id++;
                    }
                }
            }
        }

        /*---
         * \brief set the comboBox Color for displaying tone name
         * \param none
         * \return none
         */
        public void setToneNameColor()
        {
            // Both name boxes turn yellow while isTonePairChanged is set and white otherwise.
            // Callers run this after they change that flag.
            if (isTonePairChanged)
            {
                comboBox_inst_name.ForeColor = Color.Yellow;
                comboBox_effect_name.ForeColor = Color.Yellow;
            }
            else
            {
                comboBox_inst_name.ForeColor = Color.White;
                comboBox_effect_name.ForeColor = Color.White;
            }
        }

        /*---
         * \brief executes UI controlling when data editted.
         * \param sel edit buffer selection(Inst:0, Effect:1)
         * \return none
         */
        public void toneDataChangedUIControl(int sel)
        {
            // sel 0 marks inst as edited, 1 marks effect, and any other value marks both. An
            // edited tone gets Original and Save enabled and Factory and Rdm disabled, so those
            // two cannot be used while unsaved edits exist.
            if (sel == 0)
            {
                isToneInstEdited = true;
                button_inst_original.Enabled = true;
                button_inst_save.Enabled = true;
                button_InstFactory.Enabled = false;
                button_InstRdm.Enabled = false;
                
            }
            else if (sel == 1)
            {
                isToneEffectEdited = true;
                button_effect_original.Enabled = true;
                button_effect_save.Enabled = true;
                button_EffectFactory.Enabled = false;
                button_EffectRdm.Enabled = false;
            }
            else
            {
                // Any sel other than 0 or 1 marks both tones as edited and sets the buttons of
                // both sides.
                isToneInstEdited = true;
                button_inst_original.Enabled = true;
                button_inst_save.Enabled = true;
                isToneEffectEdited = true;
                button_effect_original.Enabled = true;
                button_effect_save.Enabled = true;
                button_InstFactory.Enabled = false;
                button_EffectFactory.Enabled = false;
                button_InstRdm.Enabled = false;
                button_EffectRdm.Enabled = false;
            }
        }

        /*---
         * \brief executes UI controlling when data loaded.
         * \param none
         * \return none
         */
        private void toneDataLoadedUIControl()
        {
            // After a tone file is loaded, both tones count as loaded but not edited. Save stays
            // enabled although nothing was edited. The Loaded flags make forceToneSave and
            // alertToneChangeAndOperation treat the loaded data as not yet stored.
            enableInstToneUI();
            enableEffectToneUI();

            isToneInstEdited = false;
            isToneInstLoaded = true;
            button_inst_original.Enabled = false;
            button_inst_original.Text = "Original";
            button_inst_save.Enabled = true;
            button_inst_saveAs.Enabled = true;
            button_InstFactory.Enabled = false;
            button_InstRdm.Enabled = false;

            isToneEffectEdited = false;
            isToneEffectLoaded = true;
            button_effect_original.Enabled = false;
            button_effect_original.Text = "Original";
            button_effect_save.Enabled = true;
            button_effect_saveAs.Enabled = true;
            button_EffectFactory.Enabled = false;
            button_EffectRdm.Enabled = false;
        }

        /*---
         * \brief executes UI controlling when project data loaded.
         * \param none
         * \return none
         */
        private void projectDataLoadedUIControl()
        {
            // After a whole project upload, every edit, load and pair flag is cleared, so neither
            // a confirm dialog nor Save is offered for the new state. Factory, Rdm and both name
            // boxes are enabled.
            enableInstToneUI();
            enableEffectToneUI();

            isToneInstEdited = false;
            isToneInstLoaded = false;
            button_inst_original.Enabled = false;
            button_inst_original.Text = "Original";
            button_inst_save.Enabled = false;
            button_inst_saveAs.Enabled = true;
            button_InstFactory.Enabled = true;
            button_InstRdm.Enabled = true;
            comboBox_inst_name.Enabled = true;

            isToneEffectEdited = false;
            isToneEffectLoaded = false;
            button_effect_original.Enabled = false;
            button_effect_original.Text = "Original";
            button_effect_save.Enabled = false;
            button_effect_saveAs.Enabled = true;
            button_EffectFactory.Enabled = true;
            button_EffectRdm.Enabled = true;
            comboBox_effect_name.Enabled = true;

            isTonePairChanged = false;
            button_group_original.Enabled = false;
            button_group_original.Text = "Original";
            button_group_save.Enabled = false;
        }

        /*---
         * \brief executes tone pair change processing
         * \param none
         * \return check result. 0:continue -1:canceled
         */
        private int alertTonePairChangeAndOperation()
        {
            // Asks only when isTonePairChanged is set. Yes writes the group. No restores both tone
            // numbers from currentToneInfoCopyForCancel through changeToneNum. Cancel returns -1
            // so the caller stops. Button3, Cancel, is the default, so pressing Enter cancels. The
            // name colour is refreshed whichever way the dialog ends.
            int ret = 0;
            if (isTonePairChanged)
            {
                DialogResult dlgRet = MessageBox.Show("Inst or/and Effect pair are changed.\nDo you want to overwrite?", "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                if (dlgRet == System.Windows.Forms.DialogResult.Yes)
                {
                    writeGroup();
                }
                else if (dlgRet == System.Windows.Forms.DialogResult.No)
                {
                    // Inst (0) is restored before effect (1), each with true, as in
                    // button_group_original_Click.
                    changeToneNum(0, currentToneInfoCopyForCancel.instNum, true);
                    changeToneNum(1, currentToneInfoCopyForCancel.effectNum, true);
                }
                else if (dlgRet == System.Windows.Forms.DialogResult.Cancel)
                {
                    ret = -1;
                }
            }
            setToneNameColor();
            return ret;
        }

        /// <summary>
        /// Writes each edited or loaded tone to its project slot without asking, then clears that
        /// tone's flags and resets its buttons, name box and colours. Inst and effect are handled
        /// independently, so a tone with neither flag set is not written.
        /// </summary>
        public void forceToneSave()
        {
            // inst edit
            if (isToneInstEdited || isToneInstLoaded)
            {
                // Only the inst write is bracketed by clearCategoryMuteOnSaveBefore and
                // setCategoryMuteOnSaveAfter. The effect write below has no such pair, the same as
                // in the other save paths here.
                clearCategoryMuteOnSaveBefore();
                writeEditBuffToProject(0, currentToneInfo.instNum);
                setCategoryMuteOnSaveAfter();

                isToneInstEdited = false;
                isToneInstLoaded = false;
                disableInstOriginalAndSaveButton();
                enableComboboxInstName();
                // The name-box item at instNum is updated before the tail item is removed. The
                // tail item is the extra entry readToneDataFile adds for a loaded tone.
                updateComboBoxInstNameItem(currentToneInfo.instNum, currentToneInfo.toneName.instName);
                deleteComboBoxInstNameTailItem();
                setInstParamNameColorWhite();
                setInstNowValColorWhite();
                clearInstChangedInfo();
            }

            //effect edit
            if (isToneEffectEdited || isToneEffectLoaded)
            {
                writeEditBuffToProject(1, currentToneInfo.effectNum);

                isToneEffectEdited = false;
                isToneEffectLoaded = false;
                disableEffectOriginalAndSaveButton();
                enableComboBoxEffectName();
                updateComboBoxEffectNameItem(currentToneInfo.effectNum, currentToneInfo.toneName.effectName);
                deleteComboBoxEffectNameTailItem();
                setEffectParamNameColorWhite();
                clearEffectChangedInfo();
            }
        }

        /*---
         * \brief executes tone change processing
         * \param none
         * \return check result. 0:continue -1:canceled
         */
        private int alertToneChangeAndOperation()
        {
            // Asks when any inst or effect tone is edited or loaded. Yes writes both edit buffers
            // to their project slots, even if only one was changed, and then copies
            // currentToneData into the cancel copy so Original returns to the saved data. Cancel
            // returns -1. Enter picks Cancel, the default button.
            int ret = 0;
            //tonedata changed
            if (isToneInstEdited || isToneEffectEdited || isToneInstLoaded || isToneEffectLoaded)
            {
                DialogResult dlgRet = MessageBox.Show("Inst or/and Effect Tone datas are changed.\nDoyou want to overwrite? ", "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                if (dlgRet == System.Windows.Forms.DialogResult.Yes)
                {
                    clearCategoryMuteOnSaveBefore();
                    writeEditBuffToProject(0, currentToneInfo.instNum);
                    setCategoryMuteOnSaveAfter();
                    writeEditBuffToProject(1, currentToneInfo.effectNum);

                    // The copy runs only after both writes, so the cancel copy holds the data just
                    // stored.
                    copyProjectToneData(ref currentToneData.instToneData, ref currentToneDataCopyForCancel.instToneData);
                    copyProjectToneData(ref currentToneData.effectToneData, ref currentToneDataCopyForCancel.effectToneData);

                    isToneInstEdited = false;
                    isToneEffectEdited = false;
                    isToneInstLoaded = false;
                    isToneEffectLoaded = false;
                    disableInstOriginalAndSaveButton();
                    disableEffectOriginalAndSaveButton();
                    enableComboboxInstName();
                    enableComboBoxEffectName();
                    updateComboBoxInstNameItem(currentToneInfo.instNum, currentToneInfo.toneName.instName);
                    updateComboBoxEffectNameItem(currentToneInfo.effectNum, currentToneInfo.toneName.effectName);
                    deleteComboBoxInstNameTailItem();
                    deleteComboBoxEffectNameTailItem();
                    setInstParamNameColorWhite();
                    setInstNowValColorWhite();
                    clearInstChangedInfo();
                    setEffectParamNameColorWhite();
                    clearEffectChangedInfo();
                }
                else if (dlgRet == System.Windows.Forms.DialogResult.No)
                {
                    // No leaves the edit buffers and currentToneData untouched. Only flags,
                    // buttons, the tail name items and colours are reset.
                    isToneInstEdited = false;
                    isToneEffectEdited = false;
                    isToneInstLoaded = false;
                    isToneEffectLoaded = false;
                    disableInstOriginalAndSaveButton();
                    disableEffectOriginalAndSaveButton();
                    enableComboboxInstName();
                    enableComboBoxEffectName();
                    deleteComboBoxInstNameTailItem();
                    deleteComboBoxEffectNameTailItem();
                    setInstParamNameColorWhite();
                    setInstNowValColorWhite();
                    setEffectParamNameColorWhite();
                }
                else if (dlgRet == System.Windows.Forms.DialogResult.Cancel)
                {
                    ret = -1;
                }
            }

            return ret;
        }

        /*---
         * \brief read tone data from the file
         * \param fileName tone data read file name
         * \return none
         */
        private void readToneDataFile(string fileName)
        {
            // read file to array
            byte[] data = File.ReadAllBytes(fileName);

            // A tone file is a 4-byte header, 192 bytes of inst data, 192 bytes of effect data,
            // then a 4-byte checksum: 4 + 192 + 192 + 4 = 392 bytes. The header must equal the
            // value written as bytes 13,12,16,20 in writeToneDataFile; BitConverter reads them
            // little-endian, so the order must match. A file shorter than 4 bytes makes ToInt32
            // throw here.
            if (BitConverter.ToInt32(data.Take(4).ToArray(), 0) == 0x20161213) //confirm headder
            {
                //checkSum check
                uint checkSumBin = BitConverter.ToUInt32(data.Skip(388).Take(4).ToArray(), 0);
                // The checksum covers every byte except the last four, header included, summed
                // into a uint that wraps on overflow; writeToneDataFile appends the same sum. The
                // stored value is always read from offset 388, so only a 392-byte file keeps the
                // summed area and the stored checksum apart. A file shorter than 392 bytes makes
                // ToUInt32 throw. A wrong header or checksum ends the method with no message and
                // no change.
                byte[] checkSumArea = data.Take(data.Length - 4).ToArray();
                uint checkSumCalc = 0;
                foreach (var item in checkSumArea)
                {
                    checkSumCalc += item;
                }
                //checked ok
                if (checkSumBin == checkSumCalc)
                {
                    //take inst 192 and effect 192 data
                    byte[] inst = data.Skip(4).Take(192).ToArray();
                    // Inst data is bytes 4 to 195 and effect data is bytes 196 to 387, which
                    // leaves 388 to 391 for the checksum.
                    byte[] effect = data.Skip(196).Take(192).ToArray();
                    //prepare for send to EDIT BUFF
                    currentToneDataCopyForCancel.instToneData.setProjectToneData(ref inst);
                    // The file data is staged in the cancel copy and sent from there.
                    // currentToneData is refilled further down by reading the edit buffers back
                    // from the device.
                    currentToneDataCopyForCancel.effectToneData.setProjectToneData(ref effect);

                    // Each buffer is sent as getStringData() followed by its calcCheckSum value
                    // and \r\n, the same layout the Original buttons use.
                    int lineCheckSum = currentToneDataCopyForCancel.instToneData.calcCheckSum();
                    String linechkst = lineCheckSum.ToString() + "\r\n";
                    setEditBuff(0, currentToneDataCopyForCancel.instToneData.getStringData() + linechkst);
                    lineCheckSum = currentToneDataCopyForCancel.effectToneData.calcCheckSum();
                    linechkst = lineCheckSum.ToString() + "\r\n";
                    setEditBuff(1, currentToneDataCopyForCancel.effectToneData.getStringData() + linechkst);

                    //getCorres Tone Number comboBox;
                    getCurrentToneInfo();
                    // currentToneInfo is copied to the cancel copy right after getCurrentToneInfo.
                    // Its names are then added as new last items of both name boxes.
                    // deleteComboBoxInstNameTailItem and deleteComboBoxEffectNameTailItem remove
                    // those items when the tone is saved or discarded.
                    copyCurrentToneInfo(ref currentToneInfo, ref currentToneInfoCopyForCancel);
                    comboBox_inst_name.Items.Add(currentToneInfo.toneName.instName);
                    comboBox_effect_name.Items.Add(currentToneInfo.toneName.effectName);

                    // Selecting the last index shows the just-added loaded tone name instead of a
                    // project slot name.
                    comboBox_inst_name.SelectedIndex = comboBox_inst_name.Items.Count - 1;
                    comboBox_effect_name.SelectedIndex = comboBox_effect_name.Items.Count - 1;

                    //UI control
                    //get Edit Buffer
                    int ret = 0;
                    // Both edit buffers are read back after sending, so currentToneData reflects
                    // what the device now holds. The results are OR-ed, so ret becomes nonzero if
                    // either read fails (0 | -1 = -1).
                    for (int i = 0; i < 2; i++)
                    {
                        ret |= getEditBuff(i);
                    }
                    toneDataLoadedUIControl();
                    setInstToneInfo();
                    setEffectToneInfo(false);
                }
            }
        }

        /*---
         * \brief write tone data to the file
         * \param fileName tone data write file name
         * \return none
         */
        private void writeToneDataFile(string fileName)
        {
            // Builds the layout readToneDataFile checks: header bytes, inst, effect, then a uint
            // byte sum of everything before it. The result is 392 bytes when each getPatchData
            // call yields 192 bytes. The header bytes must stay in this order for
            // readToneDataFile's header check to pass.
            List<byte> data = new List<byte>();
            byte[] toneNo = { 0x13, 0x12, 0x16, 0x20 };

            //copy to buffer
            data.AddRange(toneNo);
            List<byte> inst = new List<byte>();
            List<byte> effect = new List<byte>();

            currentToneData.instToneData.getPatchData(ref inst);
            currentToneData.effectToneData.getPatchData(ref effect);

            data.AddRange(inst);
            data.AddRange(effect);
            //calculate chkSum
            uint chkSum = 0;
            // The sum is taken after the header is added, so the header is part of the checksum,
            // as readToneDataFile also counts it. If the bytes summed to 0x100000005, the uint
            // would wrap to 5.
            foreach (var item in data)
            {
                chkSum += item;
            }
            // BitConverter writes the four checksum bytes in the machine's byte order, the same
            // order ToUInt32 uses when reading them back.
            var chkSumArray = BitConverter.GetBytes(chkSum);
            data.AddRange(chkSumArray);

            // file write
            File.WriteAllBytes(fileName, data.ToArray());
        }

        /*---
         * \brief read project data to the file
         * \param fileName project data read file name
         * \return none
         */
        private void readProjectDataFile(string fileName)
        {
            // read file to array
            byte[] data = File.ReadAllBytes(fileName);
            // group data
            Int16 gNum = BitConverter.ToInt16(data.Skip(32064).Take(2).ToArray(), 0);
            // gNum and gMax are read from the fixed offsets 32064 and 32066, so the file must be
            // at least 32068 bytes long or ToInt16 throws. Both values go to changeGroupInternal
            // after the upload.
            Int16 gMax = BitConverter.ToInt16(data.Skip(32066).Take(2).ToArray(), 0);

            // The compressed output must fit in this 32768-byte buffer. LZSSEncode returns the
            // used length as a UInt16.
            byte[] comp = new byte[32768];

            // data.Length is passed, so the whole file is compressed, including the bytes read as
            // gNum and gMax.
            UInt16 compSize = LZSSEncode(ref data,data.Length,ref comp);
            byte[] lzCompDat = comp.Take(compSize).ToArray();

            // The upload is the 2-byte compressed size followed by the compressed bytes. For
            // example, compSize 5000 gives a 5002-byte sendDat whose first two bytes are 0x88 0x13
            // on a little-endian machine.
            byte[] send = BitConverter.GetBytes(compSize);

            byte[] sendDat = new byte[send.Length + lzCompDat.Length];
            send.CopyTo(sendDat, 0);
            lzCompDat.CopyTo(sendDat, send.Length);

            // After the upload, the name list is rebuilt by requesting it from the device, and
            // then the tone list and the group are refreshed.
            setProject(ref sendDat);
            //get project data from device
            //tone name
            prjToneNameList.Clear();
            getProjectToneNameList();
            makeToneList();
            // gNum and gMax come from the file, not from a device reply.
            changeGroupInternal(gNum, gMax);
            isToneInstEdited = false;
            isToneEffectEdited = false;
            projectDataLoadedUIControl();
        }

        /*---
         * \brief write project data to the file
         * \param fileName project data read file name
         * \return none
         */
        private void writeProjectDataFile(string fileName)
        {
            // getProject decodes into this 32768-byte buffer and returns the decoded size, and
            // only that many bytes are written. Take clamps, so a size larger than the buffer
            // writes all 32768 bytes and a size of 0 or less writes an empty file.
            byte[] data = new byte[32768];
            int size = getProject(ref data);
            byte[] dat2 = data.Take(size).ToArray();
            File.WriteAllBytes(fileName, dat2);
        }

        /*---
         * \brief button event for xtraDelaySetting button
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_xtraD_Click(object sender, EventArgs e)
        {
            // A new form is created on each click and the button is disabled, so no second
            // instance opens from here while the button stays disabled.
            xtraDForm = new XtraDelayControllerForm(this);
            xtraDForm.Owner = this;
            xtraDForm.Show();
            button_xtraD.Enabled = false;
        }

        /*---
         * \brief button event for xtraJxSetting button
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_XtraJx_Click(object sender, EventArgs e)
        {
            // Same pattern as button_xtraD_Click, holding the form in xtraJxForm. The inst save
            // and inst Original handlers update this form when it is visible.
            xtraJxForm = new XtraJxControllerForm(this);
            xtraJxForm.Owner = this;
            xtraJxForm.Show();
            button_XtraJx.Enabled = false;
        }

        /*---
         * \brief button event for load button of ToneData
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_tone_in_Click(object sender, EventArgs e)
        {
            openFileDialogTone.Multiselect = false;
            openFileDialogTone.Filter = "Tone File(*.prm)|*.prm";
            if (openFileDialogTone.ShowDialog() == DialogResult.OK)
            {
                // timer_sync is stopped while the file is read and its data is exchanged with the
                // device, then restarted. No finally block is used, so an exception from
                // readToneDataFile leaves the timer stopped.
                timer_sync.Enabled = false;
                readToneDataFile(openFileDialogTone.FileName);
                timer_sync.Enabled = true;
            }
        }

        /*---
         * \brief button event for save button of ToneData
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_tone_out_Click(object sender, EventArgs e)
        {
            saveFileDialogTone.Filter = "Tone File(*.prm)|*.prm";
            if (saveFileDialogTone.ShowDialog() == DialogResult.OK)
            {
                // writeToneDataFile uses currentToneData and sends no device request, so the file
                // holds the data the editor last read or edited.
                timer_sync.Enabled = false;
                writeToneDataFile(saveFileDialogTone.FileName);
                timer_sync.Enabled = true;
            }
        }

        /*---
         * \brief button event for load button of ProjectData
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_prj_load_Click(object sender, EventArgs e)
        {
            openFileDialogProject.Multiselect = false;
            openFileDialogProject.Filter = "Project File(*.prj)|*.prj";
            if (openFileDialogProject.ShowDialog() == DialogResult.OK)
            {
                // The loaded message is shown whenever readProjectDataFile returns, since that
                // method reports no result for the device exchange.
                timer_sync.Enabled = false;
                readProjectDataFile(openFileDialogProject.FileName);
                timer_sync.Enabled = true;
                //result information
                MessageBox.Show(openFileDialogProject.FileName + " has been loaded.");
            }
        }

        /*---
         * \brief button event for save button of ProjectData
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_prj_save_Click(object sender, EventArgs e)
        {
            saveFileDialogProject.Filter = "Project File(*.prj)|*.prj";
            if (saveFileDialogProject.ShowDialog() == DialogResult.OK)
            {
                //save project file
                timer_sync.Enabled = false;
                // writeProjectDataFile fetches the project from the device before writing, so the
                // file holds the device's project rather than the editor state.
                writeProjectDataFile(saveFileDialogProject.FileName);
                timer_sync.Enabled = true;
                //result information
                MessageBox.Show(saveFileDialogProject.FileName + " has been saved.");
            }
        }

        /*---
         * \brief button event for Group setting button
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_GrpEdit_Click(object sender, EventArgs e)
        {
            List<ProjectGroupList> gp = new List<ProjectGroupList>();

            // Each of the 8 groups (0 to 7) is fetched with its own request before the dialog
            // opens. A group whose reply is not 41 lines is passed as an empty list.
            for (int i = 0; i < 8; i++)
            {
                gp.Add(getProjectGroupList(i));
            }
            GroupEditForm dlg = new GroupEditForm(gp,prjToneNameList);
            dlg.Owner = this;
            // The dialog is modal and is disposed as soon as it closes.
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /*---
         * \brief button event for Inst tone param edit setting button
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_ToneEdit_Click(object sender, EventArgs e)
        {
            ToneEditForm dlg = new ToneEditForm();
            dlg.Owner = this;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /*---
         * \brieftone pair change button event(save button of group)
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_group_save_Click(object sender, EventArgs e)
        {
            // forceToneSave runs before writeGroup, so any edited or loaded tone is stored in its
            // slot before the pair is written.
            forceToneSave();
            // change pair return OK pattern
            writeGroup();

            // Both cancel copies now equal the current state, so a later Original returns to this
            // pair and its data.
            copyCurrentToneInfo(ref currentToneInfo, ref currentToneInfoCopyForCancel);
            copyCurrentToneData(ref currentToneData, ref currentToneDataCopyForCancel);
            isTonePairChanged = false;
            button_group_original.Enabled = false;
            button_group_original.Text = "Original";
            button_group_save.Enabled = false;
            comboBox_inst_name.Enabled = true;
            comboBox_effect_name.Enabled = true;


            setInstToneInfo();
            setEffectToneInfo(false);

            setToneNameColor();
        }

        /*---
         * \brief tonePairChange cancel button event(original button of group)
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_group_original_Click(object sender, EventArgs e)
        {
            // Unsaved tone edits are resolved first; choosing Cancel in that dialog leaves
            // everything unchanged.
            if (alertToneChangeAndOperation() == -1) return;

            CurrentToneInfo temp = new CurrentToneInfo();

            //revert
            copyCurrentToneInfo(ref currentToneInfo, ref temp);
            // The three-way swap through temp exchanges current and cancel info, so each click
            // flips between the two pairs.
            copyCurrentToneInfo(ref currentToneInfoCopyForCancel, ref currentToneInfo);
            copyCurrentToneInfo(ref temp, ref currentToneInfoCopyForCancel);

            // Each side switches only if changeToneNum returns 0. The edit buffer is then read
            // back and, only if that read succeeds, copied to the cancel data. SelectedIndex is
            // set using the tone number directly as the item index.
            if (changeToneNum(0, currentToneInfo.instNum, true) == 0)
            {
                if (getEditBuff(0) == 0)
                {
                    copyProjectToneData(ref currentToneData.instToneData, ref currentToneDataCopyForCancel.instToneData);
                    setInstToneInfo();
                }
                comboBox_inst_name.SelectedIndex = currentToneInfo.instNum;
            }
            if (changeToneNum(1, currentToneInfo.effectNum, true) == 0)
            {
                if (getEditBuff(1) == 0)
                {
                    copyProjectToneData(ref currentToneData.effectToneData, ref currentToneDataCopyForCancel.effectToneData);
                    setEffectToneInfo(false);
                }
                comboBox_effect_name.SelectedIndex = currentToneInfo.effectNum;
            }

            // isTonePairChanged flips on each click. If it was set, the other pair is now shown,
            // editing is locked, and the label "Edited" offers the way back. If it was clear, the
            // flag is set and both name boxes are enabled again.
            if (isTonePairChanged)
            {
                isTonePairChanged = false;
                comboBox_inst_name.Enabled = false;
                comboBox_effect_name.Enabled = false;
                disableInstToneUI();
                disableEffectToneUI();
                button_group_original.Text = "Edited";
            }
            else
            {
                isTonePairChanged = true;
                comboBox_inst_name.Enabled = true;
                comboBox_effect_name.Enabled = true;
                button_group_original.Text = "Original";
            }

            // Whichever way the flip went, both tones end up unedited, with Original and Save
            // disabled and Save As, Factory and Rdm enabled.
            button_inst_original.Text = "Original";
            button_inst_original.Enabled = false;
            button_inst_save.Enabled = false;
            button_inst_saveAs.Enabled = true;
            button_InstFactory.Enabled = true;
            button_InstRdm.Enabled = true;
            button_effect_original.Text = "Original";
            button_effect_original.Enabled = false;
            button_effect_save.Enabled = false;
            button_effect_saveAs.Enabled = true;
            button_EffectFactory.Enabled = true;
            button_EffectRdm.Enabled = true;
            setToneNameColor();
        }

        /*---
         * \brief inst ParamChange button event(save button of instTone)
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_inst_save_Click(object sender, EventArgs e)
        {
            // isToneInstEdited decides the path. After edits, only the flag and Factory/Rdm
            // change. Otherwise, the Original label and Save As, which button_inst_original_Click
            // may have changed, are reset as well.
            isToneInstLoaded = false;
            if (isToneInstEdited)
            {
                isToneInstEdited = false;
                button_InstFactory.Enabled = true;
                button_InstRdm.Enabled = true;
            }
            else
            {
                button_inst_original.Text = "Original";
                button_inst_saveAs.Enabled = true;
                button_InstFactory.Enabled = true;
                button_InstRdm.Enabled = true;
            }
            clearCategoryMuteOnSaveBefore();
            // Category mute is cleared before the write and restored after it, as in
            // forceToneSave.
            writeEditBuffToProject(0, currentToneInfo.instNum);
            setCategoryMuteOnSaveAfter();
            //reflect this data to copy
            copyProjectToneData(ref currentToneData.instToneData, ref currentToneDataCopyForCancel.instToneData);

            //enable controls
            enableInstToneUI();
            // After the copy above, Original reverts to this saved state rather than to the tone
            // before editing.
            disableInstOriginalAndSaveButton();

            //update comboBoxName
            enableComboboxInstName();
            updateComboBoxInstNameItem(currentToneInfo.instNum, currentToneInfo.toneName.instName);
            // The tail item is removed after the slot item is updated, in the same order as
            // forceToneSave.
            deleteComboBoxInstNameTailItem();

            //color control
            setInstParamNameColorWhite();

            //resist inst value
            setInstNowValColorWhite();

            clearInstChangedInfo();

            setInstToneInfo();

            // Open extra controller forms are re-enabled and their colours reset, but only when
            // the form exists and is visible.
            if (xtraDForm != null)
            {
                if (xtraDForm.Visible)
                {
                    xtraDForm.enableUI();
                    xtraDForm.setXtraDParamNameColorWhite();
                }
            }
            if (xtraJxForm != null)
            {
                if (xtraJxForm.Visible)
                {
                    xtraJxForm.enableUI();
                    xtraJxForm.setXtraJxParamNameColorWhite();
                }
            }

        }

        /*---
         * \brief inst ParamChange cancel button event(original button of insTone)
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_inst_original_Click(object sender, EventArgs e)
        {
            int lineCheckSum;
            String linechkst;

            // The cancel copy is sent to the inst edit buffer first, and then current and cancel
            // data are swapped. Each click therefore toggles between the two versions, both on the
            // device and in the editor.
            lineCheckSum = currentToneDataCopyForCancel.instToneData.calcCheckSum();
            linechkst = lineCheckSum.ToString() + "\r\n";
            setEditBuff(0, currentToneDataCopyForCancel.instToneData.getStringData() + linechkst);

            //revert
            CurrentToneInfo temp = new CurrentToneInfo();
            copyCurrentToneInfo(ref currentToneInfo, ref temp);
            // Only the inst name is taken over through temp; the tone numbers and the effect name
            // stay as they are.
            currentToneInfo.toneName.instName = currentToneInfoCopyForCancel.toneName.instName;
            currentToneInfoCopyForCancel.toneName.instName = temp.toneName.instName;

            ProjectToneData def = new ProjectToneData();
            // def is a scratch object for the three-way swap of inst data.
            copyProjectToneData(ref currentToneData.instToneData, ref def);
            copyProjectToneData(ref currentToneDataCopyForCancel.instToneData, ref currentToneData.instToneData);
            copyProjectToneData(ref def, ref currentToneDataCopyForCancel.instToneData);

            setInstToneInfo();
            if (xtraDForm != null)
            {
                if (xtraDForm.Visible)
                {
                    xtraDForm.setXtraDToneInfo(this);
                }
            }
            if (xtraJxForm != null)
            {
                if (xtraJxForm.Visible)
                {
                    xtraJxForm.setXtraJxToneInfo(this);
                }
            }
            updateComboBoxInstNameItem(currentToneInfo.instNum, currentToneInfo.toneName.instName);
            // isToneInstEdited flips with each click. When it was true, the other version is now
            // shown, editing and the open extra forms are locked, and the label reads "Edited".
            // When it was false, the edits are back and editing reopens.
            if (isToneInstEdited)
            {
                comboBox_inst_name.Enabled = false;
                disableInstToneUI();
                if (xtraDForm != null)
                {
                    if (xtraDForm.Visible)
                    {
                        xtraDForm.disableUI();
                        xtraDForm.updateParamMask();
                    }
                }
                if (xtraJxForm != null)
                {
                    if (xtraJxForm.Visible)
                    {
                        xtraJxForm.disableUI();
                    }
                }
                button_inst_original.Text = "Edited";
                button_inst_saveAs.Enabled = false;
                isToneInstEdited = false;
            }
            else
            {
                comboBox_inst_name.Enabled = true;
                if (xtraDForm != null)
                {
                    if (xtraDForm.Visible)
                    {
                        xtraDForm.enableUI();
                        xtraDForm.updateParamMask();
                    }
                }
                if (xtraJxForm != null)
                {
                    if (xtraJxForm.Visible)
                    {
                        xtraJxForm.enableUI();
                    }
                }
                button_inst_original.Text = "Original";
                button_inst_saveAs.Enabled = true;
                isToneInstEdited = true;
            }
        }

        /*---
         * \brief effect ParamChange button event(save button of effectTone)
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_effect_save_Click(object sender, EventArgs e)
        {
            // Same flow as button_inst_save_Click, applied to the effect tone. It has no
            // category-mute calls, no now-value colour reset and no extra controller form updates,
            // and it passes true to setEffectToneInfo.
            isToneEffectLoaded = false;
            if (isToneEffectEdited)
            {
                isToneEffectEdited = false;
                button_EffectFactory.Enabled = true;
                button_EffectRdm.Enabled = true;
            }
            else
            {
                button_effect_original.Text = "Original";
                button_effect_saveAs.Enabled = true;
                button_EffectFactory.Enabled = true;
                button_EffectRdm.Enabled = true;
            }
            // The effect tone is written to slot effectNum before the cancel copy is updated, so
            // Original afterwards returns to the saved data.
            writeEditBuffToProject(1, currentToneInfo.effectNum);
            //reflect this data to copy
            copyProjectToneData(ref currentToneData.effectToneData, ref currentToneDataCopyForCancel.effectToneData);

            //enable controls
            enableEffectToneUI();
            disableEffectOriginalAndSaveButton();

            //update comboBoxName
            enableComboBoxEffectName();
            updateComboBoxEffectNameItem(currentToneInfo.effectNum, currentToneInfo.toneName.effectName);
            deleteComboBoxEffectNameTailItem();

            //color control
            setEffectParamNameColorWhite();

            clearEffectChangedInfo();

            setEffectToneInfo(true);

        }

        /*---
         * \brief effect ParamChange cancel button event(original button of effectTone)
         * \param sender sender of the event
         * \param e event data
         * \return none
         */
        private void button_effect_original_Click(object sender, EventArgs e)
        {
            int lineCheckSum;
            String linechkst;

            // Mirrors button_inst_original_Click for the effect tone: it sends the cancel copy,
            // swaps the effect name and data, then flips isToneEffectEdited. setEffectToneInfo is
            // called with true here, and no extra controller form is updated.
            lineCheckSum = currentToneDataCopyForCancel.effectToneData.calcCheckSum();
            linechkst = lineCheckSum.ToString() + "\r\n";
            setEditBuff(1, currentToneDataCopyForCancel.effectToneData.getStringData() + linechkst);

            //revert
            CurrentToneInfo temp = new CurrentToneInfo();
            copyCurrentToneInfo(ref currentToneInfo, ref temp);
            currentToneInfo.toneName.effectName = currentToneInfoCopyForCancel.toneName.effectName;
            currentToneInfoCopyForCancel.toneName.effectName = temp.toneName.effectName;

            ProjectToneData def = new ProjectToneData();
            copyProjectToneData(ref currentToneData.effectToneData, ref def);
            copyProjectToneData(ref currentToneDataCopyForCancel.effectToneData, ref currentToneData.effectToneData);
            copyProjectToneData(ref def, ref currentToneDataCopyForCancel.effectToneData);

            setEffectToneInfo(true);
            updateComboBoxEffectNameItem(currentToneInfo.effectNum, currentToneInfo.toneName.effectName);
            // When isToneEffectEdited was true, the other version is now shown and the name box
            // and effect controls are locked. Otherwise the edits are back and the name box
            // reopens.
            if (isToneEffectEdited)
            {
                comboBox_effect_name.Enabled = false;
                disableEffectToneUI();
                button_effect_original.Text = "Edited";
                button_effect_saveAs.Enabled = false;
                isToneEffectEdited = false;
            }
            else
            {
                comboBox_effect_name.Enabled = true;
                button_effect_original.Text = "Original";
                button_effect_saveAs.Enabled = true;
                isToneEffectEdited = true;
            }
        }
    }
}
