/*
 * Dialog that saves the effect tone being edited under a name in one of the project's effect
 * slots. The constructor lists the project's effect names and preselects slot effectNum. Choosing
 * a list entry changes the target slot, and Copy Name fills the box from the main form. Save
 * checks the typed name and turns it into the "Enn:name" form. It then writes the name and tone
 * into the main form's current, cancel-copy and project state, resets the main form's effect
 * controls and closes. Every handler reaches the main form through Owner, so the dialog needs a
 * MainForm owner.
 */
using System;
using System.Windows.Forms;
namespace aFrameEdit
{
    public partial class EffectToneSaveAsForm : Form
    {
        /// <summary>
        /// Zero-based target slot. It starts at effectNum and changes only when the user commits a
        /// list choice, never when a name is typed.
        /// </summary>
        private int selectToneIndex;

        public EffectToneSaveAsForm(ProjectToneNameList nameList, int effectNum)
        {   
            InitializeComponent();
            selectToneIndex = effectNum;
            
            foreach (string selectItem in nameList.effectNames)
            {
                effectSaveAscomboBox.Items.Add(selectItem);
            }
            // Sets only the editable text, so no selection event fires. effectNum must be a valid
            // index into effectNames.
            effectSaveAscomboBox.Text = nameList.effectNames[selectToneIndex];
        }

        private void effectSaveAsSavebutton_Click(object sender, EventArgs e)
        {
            string selectName = this.effectSaveAscomboBox.Text;
            MainForm mainForm = (MainForm)Owner;
			string setName;
			// Splits on every colon: "Lead" gives one part, and "E03:Lead:A" gives three.
			string[] pname = selectName.Split(':');
			if( pname.Length == 1 ){
				if( (selectName.Length) > 12 ){
                    MessageBox.Show("Name length is longger.\nInput within 12 characters.");
                    return;
				}

 				setName = pname[0];
 				// A bare name gets the slot prefix. With slot index 4, "Clean" gives setName
 				// "Clean" and selectName "E05:Clean".
 				selectName = "E"+(selectToneIndex+1).ToString("00") + ":" + pname[0];
			}
		    else{
				// Prefixed input is limited to 16 characters in total, the same length a
				// 12-character bare name reaches after its prefix, and to 12 after the colon.
				if( selectName.Length > 16 || selectName.Length - selectName.IndexOf(':') - 1 > 12 ){
                    MessageBox.Show("Name length is longger.\nInput within 16 characters include tone number.");
                    return;
				}

				setName = "";
				// Rejoins everything after the first colon, so "E03:Lead:A" yields setName
				// "Lead:A" and "E03:" yields an empty name.
				for(int pindex=1; pindex<pname.Length-1; pindex++){
				 	setName = setName + pname[pindex] + ":";
				}
				setName = setName + pname[pname.Length-1];
				// The prefix is the slot's own, whatever was typed before the colon.
				selectName = "E"+(selectToneIndex+1).ToString("00") + ":" + setName;
			}

            // The prefixed name goes to the tone info, the cancel copy and the project name list,
            // and the bare name goes to the tone data.
            mainForm.currentToneInfo.toneName.effectName = selectName;
            mainForm.currentToneData.effectToneData.name = setName;
			mainForm.prjToneNameList.effectNames[selectToneIndex] = selectName;

            mainForm.changeEditBuffName(1, setName);

            //オリジナルトーンデータを現在のトーンデータに設定する
            //オリジナルトーン情報を現在のトーン情報に設定する
            mainForm.currentToneInfoCopyForCancel.toneName.effectName = selectName;
            mainForm.currentToneDataCopyForCancel.effectToneData.name = setName;
            // Runs after the names above are set, so the slot receives the new name.
            mainForm.writeEditBuffToProject(1, selectToneIndex);

            // The current effect data is passed first and the cancel copy second, the src, dst
            // order of the same-named helper in FactoryEffectSelForm.
            mainForm.copyProjectToneData(ref mainForm.currentToneData.effectToneData
                                       , ref mainForm.currentToneDataCopyForCancel.effectToneData);

            mainForm.isToneEffectEdited = false;
            mainForm.isToneEffectLoaded = false;

            // Saving into a slot other than the one currently selected switches the main form to
            // that slot and marks the tone pair as changed.
            if (selectToneIndex != mainForm.currentToneInfo.effectNum)
            {
                mainForm.changeToneNum(1, selectToneIndex, true);
                mainForm.isTonePairChanged = true;
                mainForm.setToneNameColor();

                mainForm.enableGroupOriginalAndSaveButton();
            }

			mainForm.currentToneInfo.effectNum = selectToneIndex;
            mainForm.updateComboBoxEffectNameItem(selectToneIndex, selectName);
            mainForm.deleteComboBoxEffectNameTailItem();

            mainForm.disableEffectOriginalAndSaveButton();
            mainForm.enableEffectFactoryAndRdmButton();
            mainForm.enableComboBoxEffectName();
            mainForm.setEffectParamNameColorWhite();
            mainForm.clearEffectChangedInfo();

            // Closes the dialog once all main-form state has been updated. Closing ends
            // ShowDialog, which gives the main window its input back.
            Close();
        }

        private void effectSaveAscomboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            selectToneIndex = cb.SelectedIndex;
        }

        private void button_effect_copyName_Click(object sender, EventArgs e)
        {
            MainForm mainForm = (MainForm)Owner;
            string copyName = mainForm.getComboBoxEffectName();
            effectSaveAscomboBox.Text = "E"+(selectToneIndex+1).ToString("00") + ":" + copyName;
        }
    }
}
