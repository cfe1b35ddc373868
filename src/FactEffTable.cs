/*
 * Holds factory effect presets and a dialog that auditions and picks factory tones.
 * FactoryEffectTable pairs each preset's parameter array with a type number, a name and a
 * parameter count. FactoryInstSelForm snapshots the owner's current tone and writes each grid row
 * the user enters into the owner's edit buffer, followed by a checksum line. Pressing Return keeps
 * the chosen tone; closing any other way writes the snapshot back. EventSkip_f silences row events
 * while the grid is filled and after the choice is made.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace aFrameEdit {
	/// <summary>
	/// Preset table: each entry of E_FactPrjToneInfo wraps one E_Factory_Data array with a type
	/// number, a display name and that array's parameter count.
	/// </summary>
	public class FactoryEffectTable {

		/// <summary>
		/// Each count equals the length of its arrays in E_Factory_Data. Reverb has 17 values plus
		/// the six shared trailing values, giving 23. Multi-tap has 11+10+12+12+6, giving 51.
		/// </summary>
		public const int		strevPrmNum = 23;			// 0x00000017
		public const int		stdelayPrmNum = 26;			// 0x0000001a
		public const int		stchoPrmNum = 19;				// 0x00000013
		public const int		stflgPrmNum = 21;			// 0x00000015
		public const int		stphsPrmNum = 22;			// 0x00000016
		public const int		stwahPrmNum = 20;				// 0x00000014
		public const int		mtdelayPrmNum = 51;	// 0x00000033
		public const int		spaceRPrmNum = 22;		// 0x00000016
		public const int		spaceZPrmNum = 18;		// 0x00000012

		/// <summary>
		/// An instance initializer may read the static E_Factory_Data because static fields are set
		/// before any instance exists. Entry i uses data row i. Entries 10 to 18 reuse type 1 with
		/// the reverb count, and the last two reuse types 8 and 9 with new data.
		/// </summary>
		public FactoryProjectToneInfo[] E_FactPrjToneInfo = new FactoryProjectToneInfo[]{
				new FactoryProjectToneInfo(1, "Reverb", strevPrmNum, E_Factory_Data[0]),
				new FactoryProjectToneInfo(2, "Delay", stdelayPrmNum, E_Factory_Data[1]),
				new FactoryProjectToneInfo(3, "Chorus", stchoPrmNum, E_Factory_Data[2]),
				new FactoryProjectToneInfo(4, "Flanger", stflgPrmNum, E_Factory_Data[3]),
				new FactoryProjectToneInfo(5, "Phaser", stphsPrmNum, E_Factory_Data[4]),
				new FactoryProjectToneInfo(6, "Wah", stwahPrmNum, E_Factory_Data[5]),
				new FactoryProjectToneInfo(7, "M.Tap Delay", mtdelayPrmNum, E_Factory_Data[6]),
				new FactoryProjectToneInfo(8, "SpaceR", spaceRPrmNum, E_Factory_Data[7]),
				new FactoryProjectToneInfo(9, "SpaceZ", spaceZPrmNum, E_Factory_Data[8]),
				new FactoryProjectToneInfo(1, "Natural Rev", strevPrmNum, E_Factory_Data[9]),	// Reverb
				new FactoryProjectToneInfo(1, "Short Reverb", strevPrmNum, E_Factory_Data[10]),	// Reverb
				new FactoryProjectToneInfo(1, "Mid Reverb", strevPrmNum, E_Factory_Data[11]),	// Reverb
				new FactoryProjectToneInfo(1, "Long Reverb", strevPrmNum, E_Factory_Data[12]),	// Reverb
				new FactoryProjectToneInfo(1, "Long Rev HDF", strevPrmNum, E_Factory_Data[13]),	// Reverb
				new FactoryProjectToneInfo(1, "Infinite Rev", strevPrmNum, E_Factory_Data[14]),	// Reverb
				new FactoryProjectToneInfo(1, "Cave Reverb", strevPrmNum, E_Factory_Data[15]),	// Reverb
				new FactoryProjectToneInfo(1, "Er Ambience1", strevPrmNum, E_Factory_Data[16]),	// Reverb
				new FactoryProjectToneInfo(1, "Er Ambience2", strevPrmNum, E_Factory_Data[17]),	// Reverb
				new FactoryProjectToneInfo(8, "SpaceRevoDly", spaceRPrmNum, E_Factory_Data[18]),
				new FactoryProjectToneInfo(9, "SpaceZPanDly", spaceZPrmNum, E_Factory_Data[19])
		};
		
		/// <summary>
		/// Jagged array whose position i feeds E_FactPrjToneInfo entry i. Every row ends with the
		/// same six values, so a new row must keep that tail and match its count constant.
		/// </summary>
		static readonly short[][] E_Factory_Data = new short[][] {
			// index[0] : Reverb
			new short[]{
					21,  50,  40,  20, 100, 100,   0, 100,  50, 100,   0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[1] : Delay
			new short[]{
					0, 2500, 3000,  70,  80, 100,  50, 100,  10,   0, 180,   0,  50, 100, 100, 1,  0,   0, 70,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[2] : Chorus
			new short[]{
					5,  30,  80, 180,  50, 10000,  70, 100,   1,   0, 0, 70,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[3] : Flanger
			new short[]{
					20,  50,  50,  80,   0, 180,  0, 50, 100, 100,   1,  0, 0, 70,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[4] : Phaser
			new short[]{
					50,  50,  50,  80,   0, 180,  4,   0,  50, 100, 100,   1,  0, 0, 70,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[5] : Wah
			new short[]{
					0,  50, 300, 3000, 100,   1,  50, 100, 100,  1,  1,   0, 70,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[6] : Multitap Delay
						new short[]{
					0, 500, 1000,  1500,  2000,  2500, 3000,  3500, 4000, 4500, 4000,
					100, 100, 100, 100, 100, 100, 100, 100, 100, 100,
					1, 16, 32, 48, 64, 80, 96, 112, 127, 64,   0, 70,
					100, 100, 100,   0,  50, 100, 100, 1,  0,   0, 70,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[7] : Space R
			new short[]{
					0,   1, 20,    0, 2000, 70, 100, 100,  0,  50, 100, 100,  0, 1,  1,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[8] : Space Z
			new short[]{
					5,   0, 2000, 4000, 4000, 70, 100, 100, 0,  1, 1,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[9] : Neature
			new short[]{
					20,  20,  80, 80, 85, 100, 70, 70, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[10] : Short
			new short[]{
					10,  50,  50, 50, 90, 100, 70, 70, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[11] : Mid
			new short[]{
					20,  50,  50, 50, 90, 100, 70, 70, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[12] : Long
			new short[]{
					40,  50,  50, 50, 90, 100, 70, 70, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[13] : Long HDF
			new short[]{
					50,  50,  50, 50, 20, 100, 70, 70, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[14] : Infinite
						new short[]{
					1000,   0,  30, 30, 100, 100,  0, 100,  70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[15] : Cave
			new short[]{
					200,  70,   0, 50, 70, 100,  70, 70, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[16] : Er Amb1
			new short[]{
					10,   0, 100,  0, 70, 100, 100,  0, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[17] : Er Amb2
			new short[]{
					8,   0, 100,  0, 70, 100,  70, 35, 70, 100,  0,  50, 100, 100, 1,  0,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[18] : Space R
			new short[]{
					0,   1, 20,    1, 2000, 70, 100, 100,  3,  100, 100, 100,  0, 1,  1,   0,
					-120, 10, 1, 50, 300, 0
			},
			// index[19] : Space Z
			new short[]{
					10,   1, 2500, 5000, 5000, 70, 100, 100, 0,  1, 1,   0,
					-120, 10, 1, 50, 300, 0
			},
	}; // E_Factory_Data
	}


	public class FactoryInstSelForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// While true, RowEnter returns at once. It is set while the grid is filled and again once
		/// Return commits.
		/// </summary>
		private bool			EventSkip_f;
		private FactInstTable	factInstTbl;
		/// <summary>
		/// Deep-copied snapshots of the owner's tone, taken before any row is auditioned.
		/// FormClosed restores from them.
		/// </summary>
		private CurrentToneInfo	originalToneInfo;
		private ProjectToneData originalInstTone;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dataGridView_FactoryList;
		private readonly string[]	columnName = { "No.", "Factory Tone Name" };	// 一覧のカラム名
		private bool		isRevertFlg = true;						// 閉じる時に元のトーンへ戻すフラグ

		/// <summary>
		/// The snapshots are taken before setDataGridView, so no row event can alter the owner's
		/// data before it is copied.
		/// </summary>
		public FactoryInstSelForm(CurrentToneInfo parentInfo, ProjectToneData parentInstData)
		{
			InitializeComponent();
			factInstTbl = new FactInstTable();
			originalToneInfo = new CurrentToneInfo();
			originalInstTone = new ProjectToneData();
			copyCurrentToneInfo(ref parentInfo, ref originalToneInfo);
			copyProjectToneData(ref parentInstData, ref originalInstTone);
			// Adding rows can raise RowEnter. Skipping events here keeps the first row from being
			// auditioned just by opening the form.
			EventSkip_f = true;
			setDataGridView();
			EventSkip_f = false;
		}

		// フォームを閉じた時
		private void FactoryInstSelForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			MainForm parent = (MainForm)this.Owner;
			// Hands the snapshot object itself to the owner's cancel copy. This runs on every
			// close, whether the user pressed Return or not.
			parent.currentToneDataCopyForCancel.instToneData = originalInstTone;
			parent.currentToneInfoCopyForCancel.toneName.instName = originalToneInfo.toneName.instName;
			if(isRevertFlg)
			{
				// The edit buffer receives the string data followed by the checksum as its own
				// CR-LF line, the same format RowEnter sends.
				String chkSum = parent.currentToneDataCopyForCancel.instToneData.calcCheckSum().ToString()+"\r\n";
				parent.setEditBuff(0, (parent.currentToneDataCopyForCancel.instToneData.getStringData() + chkSum));
			}
		}

		// DataGridの行入力時
		private void dataGridView_FactoryList_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if(EventSkip_f){
				return;
			}

			MainForm parent = (MainForm)this.Owner;
			// The row index doubles as the table index. This holds because rows are added in table
			// order, sorting is disabled and no new-row line exists.
			int currentRow = e.RowIndex;
			// Overwrites the owner's cancel copy with the preset, then sends it to edit buffer 0
			// so the tone can be heard at once.
			parent.currentToneDataCopyForCancel.instToneData.setPatchData(ref factInstTbl.I_FactPrjToneInfo[currentRow]);
			String chkSum = parent.currentToneDataCopyForCancel.instToneData.calcCheckSum().ToString()+"\r\n";
			parent.setEditBuff(0, (parent.currentToneDataCopyForCancel.instToneData.getStringData() + chkSum));
		}

		// DataGridView上でのキーダウン
		private void dataGridView_FactoryList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyData == System.Windows.Forms.Keys.Return) {
				MainForm parent = (MainForm)this.Owner;
				// Commits the auditioned tone through the owner's methods, in this order, before
				// closing.
				parent.getCurrentToneInfo();
				parent.updateComboBoxInstNameItem(parent.currentToneInfo.instNum, parent.currentToneInfo.toneName.instName);

				parent.getEditBuff(0);

				parent.toneDataChangedUIControl(outType.type_INST);
				parent.setInstToneInfo();
				parent.enableComboboxInstName();
				// With the flag cleared, FormClosed does not write the snapshot back over the
				// chosen tone.
				isRevertFlg = false;
				// The grid moves on to the next row after this key: that row is not auditioned.
				EventSkip_f = true;

				Close();
			}
		}

		// DataGridViewの設定
		private void setDataGridView()
		{
			foreach (string target in columnName) {
				dataGridView_FactoryList.Columns.Add(target, target);
			}
			dataGridView_FactoryList.Columns[0].Width = 30;	// 番号
			dataGridView_FactoryList.Columns[1].Width = 175;	// トーン名
			

			// ソートフラグ
			dataGridView_FactoryList.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			dataGridView_FactoryList.Columns[1].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

			// Row auto-sizing is off while rows are filled and is switched on again afterwards.
			dataGridView_FactoryList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
			dataGridView_FactoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// One row for each preset, and no new-row line: the loop below indexes rows by table
			// position.
			dataGridView_FactoryList.AllowUserToAddRows = false;
			// Adds one empty row per preset in a single call; the loop then fills both cells.
			dataGridView_FactoryList.Rows.Add(factInstTbl.I_FactPrjToneInfo.Length);
			for(int listNum = 0 ; listNum < factInstTbl.I_FactPrjToneInfo.Length ; listNum ++)
			{
				DataGridViewCell cell = dataGridView_FactoryList[0, listNum];
				int serialNum = listNum + 1;
				// The "00" format pads to two digits, so row 0 shows "01" and row 19 shows "20".
				// From 100 onward the number simply gets a third digit.
				cell.Value = serialNum.ToString("00");
				dataGridView_FactoryList[1, listNum].Value = factInstTbl.I_FactPrjToneInfo[listNum].name;
			}
			// Mono paints no cell text in rows sized to their cells.
			if (Type.GetType("Mono.Runtime") == null)
				dataGridView_FactoryList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			// Header auto-sizing, turned off during the fill, is restored here.
			dataGridView_FactoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

			// DataGridViewの行全体を選択
			dataGridView_FactoryList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 行の背景色を変更
			dataGridView_FactoryList.AlternatingRowsDefaultCellStyle.BackColor = Color.LightCyan;

			//行ヘッダを非表示にする
			dataGridView_FactoryList.RowHeadersVisible = false;

			//複数行選択を不可にする
			dataGridView_FactoryList.MultiSelect = false;
			
		}
		/// <summary>
		/// Because dst is passed by ref, the caller's variable is replaced by the deep copy, and
		/// the object the constructor created beforehand is discarded. The copy is separate, so
		/// later edits to the owner's object leave the snapshot unchanged.
		/// </summary>
		public void copyCurrentToneInfo(ref CurrentToneInfo src, ref CurrentToneInfo dst)
		{
			dst = (CurrentToneInfo)objectUtil.DeepCopy(src);
		}
		public void copyProjectToneData(ref ProjectToneData src, ref ProjectToneData dst)
		{
			dst = (ProjectToneData)objectUtil.DeepCopy(src);
		}

		/// <summary>
		/// Releases the designer container when disposing, then the base form's resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: a read-only grid filling the form, with the RowEnter, KeyDown and
		/// FormClosed handlers wired to this form.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridView_FactoryList = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_FactoryList)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView_FactoryList
			// 
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_FactoryList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView_FactoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_FactoryList.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView_FactoryList.Location = new System.Drawing.Point(0, 0);
			this.dataGridView_FactoryList.Name = "dataGridView_FactoryList";
			this.dataGridView_FactoryList.ReadOnly = true;
			this.dataGridView_FactoryList.RowTemplate.Height = 21;
			this.dataGridView_FactoryList.Size = new System.Drawing.Size(208, 440);
			this.dataGridView_FactoryList.TabIndex = 1;
			this.dataGridView_FactoryList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_FactoryList_RowEnter);
			this.dataGridView_FactoryList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_FactoryList_KeyDown);
			// 
			// FactoryInstSelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(208, 451);
			this.Controls.Add(this.dataGridView_FactoryList);
			this.MaximizeBox = false;
			this.Name = "FactoryInstSelForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FactoryInstSelForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_FactoryList)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
