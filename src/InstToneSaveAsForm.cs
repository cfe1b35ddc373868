/*
 * Lets the user rename an instrument tone and save it into a chosen project slot, then pushes the
 * result back into the owning MainForm. The constructor fills the combo box from the project's
 * inst name list and preselects the current slot. Choosing an entry moves selectToneIndex, and
 * Copy Name fills the box from the main window. Save checks the length and builds the "Ixx:name"
 * entry. It writes that entry to the name list, edit buffer, cancel copies and project, then
 * refreshes the main window's controls.
 */
using System;
using System.Windows.Forms;

namespace aFrameEdit
{
    public partial class InstToneSaveAsForm : Form
    {
        /// <summary>
        /// Zero-based slot the tone is saved to. It starts as instNum, then follows the list
        /// selection, and appears one-based in the "Ixx:" prefix.
        /// </summary>
        private int selectToneIndex;

        public InstToneSaveAsForm(ProjectToneNameList nameList, int instNum)
        {
            InitializeComponent();
            selectToneIndex = instNum;

            //Form Menu毎に名前リストを作る
            foreach (var name in nameList.instNames)
            {
                instSaveAscomboBox.Items.Add(name);
            }

            // instNum must be a valid index into nameList.instNames, because the preselected text
            // is read from it.
            instSaveAscomboBox.Text = nameList.instNames[selectToneIndex];

        }

        private void InstSaveAsSavebutton_Click(object sender, EventArgs e)
        {
            string source = instSaveAscomboBox.Text;
            // Owner must be the MainForm that opened this dialog; the cast and every later call
            // depend on it.
            var mainForm = (MainForm)Owner;
            string toneName;
            //String.Splitメソッドでコロンで分割
            string[] result = source.Split(':');

            //コロンが入ってない時
            if (result.Length == 1)
            {
                // Without a colon the whole text is the name, limited to 12 characters; for slot
                // index 4, "Piano" becomes "I05:Piano".
                if (source.Length > 12)
                {
                    MessageBox.Show("Name length is longger.\nInput within 12 characters.");
                    return;
                }

                toneName = result[0];
                source = "I" + (selectToneIndex +1).ToString("00") + ":" + result[0];
            }
            else //コロンで分割したとき
            {
                // 16 is 12 name characters plus the 4-character "Ixx:" prefix; the name after the
                // first colon may not pass 12 either.
                if (source.Length > 16 || source.Length - source.IndexOf(':') - 1 > 12)
                {
                    MessageBox.Show("Name length is longger.\nInput within 16 characters include tone number.");
                    return;
                }
                toneName = "";
                // Rejoins every part after the first colon, so "I03:My:Tone" gives the name
                // "My:Tone"; the text before the first colon is dropped.
                for (int i = 1; i < result.Length - 1; i++)
                {
                    toneName = toneName + result[i] + ":";
                }
                toneName += result[result.Length - 1];
                // The prefix is the slot's own, whatever was typed before the colon.
                source = "I" + (selectToneIndex + 1).ToString("00") + ":" + toneName;

            }

            // The full "Ixx:name" string goes to the tone info and name list, while the bare name
            // goes to the tone data and edit buffer.
            mainForm.currentToneInfo.toneName.instName = source;
            mainForm.currentToneData.instToneData.name = toneName;
            mainForm.prjToneNameList.instNames[selectToneIndex] = source;

            //EditBufferで名物変更
            mainForm.changeEditBuffName(0, toneName);

            //下の処理へバックアップ用を変更
            mainForm.currentToneInfoCopyForCancel.toneName.instName = source;
            mainForm.currentToneDataCopyForCancel.instToneData.name = toneName;


            // The project write is bracketed by these two calls; keep them paired around
            // writeEditBuffToProject.
            mainForm.clearCategoryMuteOnSaveBefore();
            //Projectに保存
            //Saveする位置はグループボックスから取得した番号
            mainForm.writeEditBuffToProject(0, selectToneIndex);
            mainForm.setCategoryMuteOnSaveAfter();

            //変更したセーブデータをバックアップに上書き
            mainForm.copyProjectToneData(ref mainForm.currentToneData.instToneData,
                                    ref mainForm.currentToneDataCopyForCancel.instToneData);

            mainForm.isToneInstEdited = false;
            mainForm.isToneInstLoaded = false;
            //番号が変わったとき
            if (selectToneIndex != mainForm.currentToneInfo.instNum)
            {
                // Compares against the slot number before it is overwritten below, so this branch
                // must stay ahead of that assignment.
                mainForm.changeToneNum(0, selectToneIndex, true);

                //値変更フラグセット
                mainForm.isTonePairChanged = true;

                //もしグループ内と選択した異なれば保存する音色番号を変更(Color)
                mainForm.setToneNameColor();

                //グループの音色元に戻すと保存ボタン変更
                mainForm.enableGroupOriginalAndSaveButton();

            }

            //変更セーブした番号にスレート番号を書き換え
            mainForm.currentToneInfo.instNum = selectToneIndex;

            //Update Combobox item
            mainForm.updateComboBoxInstNameItem(selectToneIndex, source);

            //有効なコンボボックスなので、アイテムの終わり(--)を削除
            mainForm.deleteComboBoxInstNameTailItem();

            mainForm.disableInstOriginalAndSaveButton();
            mainForm.enableInstFactoryAndRdmButton();
            mainForm.enableComboboxInstName();

            //UIの音色値項目の白表示＆値の項目変更を取り消し
            mainForm.setInstParamNameColorWhite();
            mainForm.setInstNowValColorWhite();
            mainForm.clearInstChangedInfo();

            // Closes the dialog only after the save succeeds; the early returns leave it open.
            // Closing ends ShowDialog, which gives the main window its input back.
            Close();
        }
        private void instSaveAscomboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Only a committed list choice moves the target slot; text typed into the box leaves
            // selectToneIndex unchanged.
            selectToneIndex = comboBox.SelectedIndex;
        }

        private void button_inst_copyName_Click(object sender, EventArgs e)
        {
            var mainForm = (MainForm)Owner;
            var toneName = mainForm.getComboBoxInstName();

            // Slot index 0 and a current name "Bass" give "I01:Bass".
            instSaveAscomboBox.Text = "I" + (selectToneIndex + 1).ToString("00") + ":" + toneName;
       }
    }
}
