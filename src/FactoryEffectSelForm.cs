/*
 * Dialog that previews factory effect presets. The constructor deep-copies the main form's tone
 * info and effect data as restore points. It then fills a read-only grid with one numbered row per
 * preset. Entering a row loads that preset into the main form's cancel-copy effect data and sends
 * it, with its checksum, to edit buffer 1. Return accepts the previewed preset into the main
 * form's controls. Every close puts the snapshots back into the cancel copy, but only a close
 * without Return also resends the original to edit buffer 1. Owner must be a MainForm.
 */
using System;
using System.Windows.Forms;

namespace aFrameEdit
{
    public partial class FactoryEffectSelForm : Form
    {
        /// <summary>
        /// Source of the rows; each grid row index is also an index into E_FactPrjToneInfo.
        /// </summary>
        private FactoryEffectTable factEffectTbl;
        private readonly String[] columnName = { "No.", "Factory Tone Name" };
        private CurrentToneInfo originalToneInfo;
        private ProjectToneData originalEffectTone;
        /// <summary>
        /// Stays true until Return accepts a preset. While it is true, row entry previews, and
        /// closing resends the original tone.
        /// </summary>
        private bool isRevertFlg = true;

        public FactoryEffectSelForm(CurrentToneInfo parentInfo, ProjectToneData parentEffectData)
        {
            InitializeComponent();

            factEffectTbl = new FactoryEffectTable();
            originalToneInfo = new CurrentToneInfo();
            originalEffectTone = new ProjectToneData();
            
            // Deep copies keep these restore points unchanged while previews rewrite the main
            // form's cancel copy.
            copyCurrentToneInfo(ref parentInfo, ref originalToneInfo);
            copyProjectToneData(ref parentEffectData, ref originalEffectTone);
                    
            setDataGridView();
        }

        private void FactoryEffectSelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Whichever way the dialog closes, the main form's cancel-copy data and effect name
            // are set back to the snapshots taken at construction.
            MainForm mainForm = (MainForm)Owner;

            //オリジナルトーンに戻す
            mainForm.currentToneDataCopyForCancel.effectToneData = originalEffectTone;
            mainForm.currentToneInfoCopyForCancel.toneName.effectName = originalToneInfo.toneName.effectName;

            // Only a close without Return resends the restored tone to edit buffer 1, undoing the
            // last preview.
            if (isRevertFlg)
            {
                // The buffer text is the tone's string form followed by its checksum and a CRLF.
                string checkSumPart = mainForm.currentToneDataCopyForCancel.effectToneData.calcCheckSum().ToString() + "\r\n";

                mainForm.setEditBuff(1, mainForm.currentToneDataCopyForCancel.effectToneData.getStringData() + checkSumPart);
            }
        }

        private void dataGridView_FactoryList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Return keeps the chosen tone, and the grid then moves on to the next row: that row
            // is not previewed over it.
            if (!isRevertFlg)
            {
                return;
            }
            MainForm mainForm = (MainForm)Owner;
            // The row index maps straight to the preset table. This holds because the grid has no
            // new-row line and its columns cannot be sorted.
            int selectedIndex = e.RowIndex;
            // The preview overwrites the main form's cancel copy in place; FormClosed later puts
            // the snapshot back.
            mainForm.currentToneDataCopyForCancel.effectToneData.setPatchData(ref factEffectTbl.E_FactPrjToneInfo[selectedIndex]);

            string checkSumPart = mainForm.currentToneDataCopyForCancel.effectToneData.calcCheckSum().ToString() + "\r\n";

            mainForm.setEditBuff(1, mainForm.currentToneDataCopyForCancel.effectToneData.getStringData() + checkSumPart);
        }

        private void dataGridView_FactoryList_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Return accepts. With a modifier held, KeyData differs and nothing
            // happens.
            if (e.KeyData == Keys.Return)
            {
                MainForm mainForm = (MainForm)Owner;
                // These refresh calls run while the last previewed preset is still in edit buffer
                // 1.
                mainForm.getCurrentToneInfo();
                mainForm.updateComboBoxEffectNameItem(
                    mainForm.currentToneInfo.effectNum,
                    mainForm.currentToneInfo.toneName.effectName);
                mainForm.getEditBuff(1);
                mainForm.toneDataChangedUIControl(1);
                mainForm.setEffectToneInfo(false);
                mainForm.enableComboBoxEffectName();
                // Cleared before Close so that FormClosed does not resend the original tone.
                isRevertFlg = false;

                Close();
            }
        }

        private void setDataGridView()
        {
            foreach (String s in columnName)
            {
                dataGridView_FactoryList.Columns.Add(s, s);
            }
            // 30 + 175 = 205 pixels, which fits within the grid's 208-pixel width.
            dataGridView_FactoryList.Columns[0].Width = 30;
            dataGridView_FactoryList.Columns[1].Width = 175;

            dataGridView_FactoryList.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_FactoryList.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Row and header autosizing stay off while the rows are filled and are switched back
            // on afterwards.
            dataGridView_FactoryList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            dataGridView_FactoryList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            
            // One row for each preset, and no new-row line: the loop indexes rows by table position.
            dataGridView_FactoryList.AllowUserToAddRows = false;
            dataGridView_FactoryList.Rows.Add(factEffectTbl.E_FactPrjToneInfo.Length);
            for (int factIndex = 0; factIndex < factEffectTbl.E_FactPrjToneInfo.Length; factIndex++)
            {
                DataGridViewCell cell = dataGridView_FactoryList[0, factIndex];
                int index = factIndex + 1;
                // Numbers are one-based and padded to two digits: index 0 shows "01" and index 11
                // shows "12".
                cell.Value = index.ToString("00");
                dataGridView_FactoryList[1, factIndex].Value = factEffectTbl.E_FactPrjToneInfo[factIndex].name;
            }

            // Mono paints no cell text in rows sized to their cells.
            if (Type.GetType("Mono.Runtime") == null)
                dataGridView_FactoryList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_FactoryList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            dataGridView_FactoryList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView_FactoryList.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;

            dataGridView_FactoryList.RowHeadersVisible = false;  //行ヘッダを表示しない
            dataGridView_FactoryList.MultiSelect = false;
        }

        public void copyCurrentToneInfo(ref CurrentToneInfo src, ref CurrentToneInfo dst)
        {
            // Assigns a new object to dst through ref, so the caller's variable is replaced rather
            // than its old object being filled.
            dst = (CurrentToneInfo)objectUtil.DeepCopy(src);
        }

        public void copyProjectToneData(ref ProjectToneData src, ref ProjectToneData dst)
        {
            dst = (ProjectToneData)objectUtil.DeepCopy(src);
        }
    }
}
