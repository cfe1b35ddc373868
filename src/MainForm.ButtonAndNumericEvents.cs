/*
 * Handles the main window's events. These cover connecting to and disconnecting from the
 * instrument over the serial port, stepping between tones, muting level categories, and editing
 * instrument and effect parameters from spin, text and tone controls. Each edit converts the
 * control value to a raw parameter, checks it against a per-parameter range, stores it in
 * currentToneData with its isChanged flag, and sends it with changeEditBuffParam (0 for
 * instrument, 1 for effect). The ...ChangedEventSkiped flags silence handlers during bulk updates,
 * while the ...OnceSkiped flags swallow the single ValueChanged a handler raises when it writes
 * its own control back. Tone loads follow one order: read tone info, back it up, fill both edit
 * buffers, back up the data, then redraw only if every buffer read returned 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace aFrameEdit
{
	public partial class MainForm : Form
	{
		private void button_inst_saveAs_Click(object sender, EventArgs e)
		{
			// The dialog gets the shared name list and the current instrument number; ShowDialog
			// blocks until it closes, and the form is disposed right after.
			InstToneSaveAsForm instToneSaveAsForm = new InstToneSaveAsForm(prjToneNameList, currentToneInfo.instNum);
			instToneSaveAsForm.Owner = this;
			instToneSaveAsForm.ShowDialog();
			instToneSaveAsForm.Dispose();
		}

		private void button_effect_saveAs_Click(object sender, EventArgs e)
		{
			EffectToneSaveAsForm effectToneSaveAsForm = new EffectToneSaveAsForm(prjToneNameList, currentToneInfo.effectNum);
			effectToneSaveAsForm.Owner = this;
			effectToneSaveAsForm.ShowDialog();
			effectToneSaveAsForm.Dispose();
		}

		private void toolStripButton_Con_Click(object sender, EventArgs e)
		{
			// ackLines is reused for every command and cleared before the next one, so index 0
			// refers to the reply to the latest command.
			List<string> ackLines = new List<string>();
			// Timeout 用タイマーを作る
			timer = new System.Timers.Timer();
			// OnElapsedTimer runs after 5000 ms; this timer is disposed again in
			// toolStripButton_Discon_Click.
			timer.Elapsed += new System.Timers.ElapsedEventHandler(OnElapsedTimer);
			timer.Interval = 5000;

			// ポートをオープンする
			connectComPort();

			// aFrame との同期
			writeData("aFG0\r\n");
			// The handshake continues only when waitAndGetLines returns 0; otherwise the user sees
			// the unsupported-version message and nothing else is set up. The version label shows
			// the first reply line up to its first '-'.
			if(waitAndGetLines(ref ackLines) == 0) {
				// バージョン表示
				label_Version.Text = ackLines[0].Split('-')[0];

				// Home モードチェック
				ackLines.Clear();
				writeData("aFG1\r\n");
				if(waitAndGetLines(ref ackLines) == 0) {
					// The status reply picks the path. 0 goes straight on. 9 first sends a command
					// whose reply must parse to 0. Any other value asks the user to change mode
					// and stops.
					int screenStatus = int.Parse(ackLines[0]);
					bool limitCheckNext = false;
					switch(screenStatus) {
						case 0:
							limitCheckNext = true;
							break;
						case 9:
							ackLines.Clear();
							writeData("aFS1:0\r\n");
							if(waitAndGetLines(ref ackLines) == 0 && int.Parse(ackLines[0]) == 0) {
								limitCheckNext = true;
							}
							break;
						default:
							MessageBox.Show("Change aFrame to HOME MODE");
							break;
					}
					// Every failure path below returns before isEditMode is set, without calling
					// disconnectComPort and without changing the toolbar buttons.
					if(limitCheckNext) {
						// 編集モードに入る
						ackLines.Clear();
						writeData("aFS1:1\r\n");
						if(waitAndGetLines(ref ackLines) == 0) {
							if(int.Parse(ackLines[0]) == 0) {
								// 編集状態フラグオン
								isEditMode = true;
							}
							else {
								return;
							}
						}
						else {
							return;
						}
					}
					else {
						return;
					}
				}
				else {
					return;
				}
			}
			else {
				MessageBox.Show("It is not supported\r\nin this version");
				return;
			}
			// Loading happens in a fixed order: names and tone list first, then currentToneInfo,
			// which selectGroup, setLabels and setToneSelButton read. The cancel copy is taken
			// before the edit buffers are read.
			getProjectToneNameList();
			makeToneList();

			getCurrentToneInfo();
			selectGroup();
			setAllCategoryActive();
			copyCurrentToneInfo(ref currentToneInfo, ref currentToneInfoCopyForCancel);
			setLabels();
			setToneSelButton(currentToneInfo.mGrp);

			// カレントトーンのパラメータテーブルを生成する
			int rslt = 0;
			// getEditBuff is called for 0 and 1 and the results are ORed, so any non-zero result
			// skips the panel fill below while the UI is still enabled.
			for(int i = 0; i < 2; i++) {
				rslt |= getEditBuff(i);
			}
			copyCurrentToneData(ref currentToneData, ref currentToneDataCopyForCancel);

			// コンポーネントを有効に
			enableUI();
			if(rslt == 0) {
				// パネルセット
				setInstToneInfo();
				setEffectToneInfo(false);
			}
			// ボタンの状態上書き
			toolStripButton_Discon.Enabled = true;
			// Con and Discon are toggled so only one can be pressed, and all save and Original
			// buttons start disabled because nothing has been edited yet.
			toolStripButton_Con.Enabled = false;
			button_group_original.Enabled = false;
			button_group_save.Enabled = false;

			isToneInstEdited = false;
			isToneEffectEdited = false;

			button_inst_original.Enabled = false;
			button_inst_save.Enabled = false;
			button_effect_original.Enabled = false;
			button_effect_save.Enabled = false;

			button_inst_original.Text = "Original";
			button_effect_original.Text = "Original";
			timer_sync.Enabled = true;

			label_connect_info.Text = "aFrame is connected.";
		}

		private void toolStripButton_Discon_Click(object sender, EventArgs e)
		{
			List<string> ackLines = new List<string>();

			// Either alert returning -1 cancels the whole disconnect before any command is sent.
			if(alertToneChangeAndOperation() == -1) {
				// オペレーションしない
				return;
			}
			if(alertTonePairChangeAndOperation() == -1) {
				// オペレーションしない
				return;
			}

			// 編集モード抜ける
			if(isEditMode) {
				writeData("aFS1:0\r\n");
				// isEditMode is cleared only on a reply that parses to 0.
				if(waitAndGetLines(ref ackLines) == 0 && int.Parse(ackLines[0]) == 0) {
					// 編集状態フラグオフ
					isEditMode = false;
				}
			}

			// Timeout 用タイマーを消す
			timer.Dispose();
			timer_sync.Enabled = false;

			// 画面表示をリセットして
			disconnectComPort();
			setInstCategButtonAllTransparent();
			setToneSelButtonAllTransparent();
			disableUI();
			// 開いているフォームを閉じる
			if(xtraDForm != null) {
				xtraDForm.Close();
			}

			if(xtraJxForm != null) {
				xtraJxForm.Close();
			}

			// 全クリア
			currentToneInfo.Clear();
			currentToneInfoCopyForCancel.Clear();
			currentToneData.Clear();
			currentToneDataCopyForCancel.Clear();

			// Emptying the group and name lists leaves nothing from this session;
			// toolStripButton_Con_Click loads them again on the next connect.
			prjGroupList.Clear();
			prjToneNameList.Clear();

			setChartVisible(false);

			toolStripButton_Discon.Enabled = false;
			toolStripButton_Con.Enabled = true;

			label_connect_info.Text = "aFrame is not connected.";
		}

		/// <summary>
		/// グループ，ボタンアクション
		/// </summary>
		private void button_tone_change_Click(object sender, EventArgs e)
		{
			// オペレーションしない場合ははぬける
			if(alertToneChangeAndOperation() == -1) return;
			if(alertTonePairChangeAndOperation() == -1) return;

			// The sender's Name is split on '_'. Index 1 selects prev, next or FNC, e.g.
			// "button_tone_prev" gives "prev"; any other button must carry a bank name at index 2.
			string[] parseBtnTag = ((Button)sender).Name.Split('_');

			if(parseBtnTag[1] == "prev") {
				// PREV
				// prevボタンアクション
				subToneNum();
			}
			else if(parseBtnTag[1] == "next") {
				// NEXT
				// nextボタンアクション
				addToneNum();
			}
			else if(parseBtnTag[1] == "FNC") {
				// FNCのみ
				// 直接呼び出しボタンアクション
				setGrpAndNumWithFnc();
			}
			else {
				// GRPnn
				string bankName = parseBtnTag[2];
				// グループと音色番号ボタンアクション
				setGrpAndNumWithBankName(bankName);
			}
			// 編集バッファ変更
			clearCategoryMuteForce();

			// グループ選択ボタン状態変更
			selectGroup();
			setToneSelButton(currentToneInfo.mGrp);

			// 反映されたカレントトーン情報を取得
			getCurrentToneInfo();
			// カテゴリー表示状態リセットする(共用)
			setAllCategoryActive();

			// アボート用にバックアップ
			copyCurrentToneInfo(ref currentToneInfo, ref currentToneInfoCopyForCancel);

			// 反映されたカレントトーンを 編集バッファへ
			int rslt = 0;
			// Follows the same load order as toolStripButton_Con_Click: the buffers are read after
			// the info backup, and labels and panels are redrawn only when both reads return 0.
			for(int i = 0; i < 2; i++) {
				rslt |= getEditBuff(i);
			}
			copyCurrentToneData(ref currentToneData, ref currentToneDataCopyForCancel);
			if(rslt == 0) {
				setLabels();
				setInstToneInfo();
				setEffectToneInfo(false);
			}

			// その他フラグ類init
			isTonePairChanged = false;

			// A freshly loaded tone has no pending pair change, so the group Original and Save
			// buttons are reset.
			button_group_original.Enabled = false;
			button_group_original.Text = "Original";
			button_group_save.Enabled = false;

			comboBox_inst_name.Enabled = true;
			comboBox_effect_name.Enabled = true;
			setToneNameColor();
		}

		/// <summary>
		/// 音色ファイル選択後，トーン情報取得後の処理
		/// 編集バッファ変更
		/// </summary>
		public void ChangeToneDataOnEdit()
		{
			// アボート用にバックアップ
			getCurrentToneInfo();
			// Unlike button_tone_change_Click, this does not touch category mutes, the group
			// buttons or isTonePairChanged.
			copyCurrentToneInfo(ref currentToneInfo, ref currentToneInfoCopyForCancel);

			// 反映されたカレントトーンを 編集バッファへ
			int rslt = 0;
			for(int i = 0; i < 2; i++) {
				rslt |= getEditBuff(i);
			}
			copyCurrentToneData(ref currentToneData, ref currentToneDataCopyForCancel);

			if(rslt == 0) {
				setLabels();
				setInstToneInfo();
				setEffectToneInfo(false);
			}
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////
		//	音色情報画面ひとまとめ
		/// <summary>
		/// 音色情報画面 カテゴリーボタンアクション
		/// </summary>
		private void button_categ_Click(object sender, EventArgs e)
		{
			// The Tag is a string index 0..3. Each case mutes a category by sending 0 for its
			// level parameters, or restores it by sending the values kept in currentToneData.
			// currentToneData is never changed here, so the stored level survives the mute. Any
			// other tag does nothing.
			switch(int.Parse((string)((Button)sender).Tag)) {
				case 0:
					// アクティブならパッシブ化
					if(isCategoryActive[0]) {
						changeEditBuffParam(0, 55, 0);

						isCategoryActive[0] = false;
						setInstCategButton(0, false);
						trackBar_Main_Lev.Enabled = false;
					}
					// パッシブならアクティブ化
					else {
						changeEditBuffParam(0, 55, currentToneData.instToneData.pVal[55]);

						isCategoryActive[0] = true;
						setInstCategButton(0, true);
						trackBar_Main_Lev.Enabled = true;
					}
					break;
				case 1:
					// アクティブならパッシブ化
					if(isCategoryActive[1]) {
						changeEditBuffParam(0, 56, 0);

						isCategoryActive[1] = false;
						setInstCategButton(1, false);
						trackBar_Sub_Lev.Enabled = false;
					}
					// パッシブならアクティブ化
					else {
						changeEditBuffParam(0, 56, currentToneData.instToneData.pVal[56]);

						isCategoryActive[1] = true;
						setInstCategButton(1, true);
						trackBar_Sub_Lev.Enabled = true;
					}
					break;
				case 2:
					// アクティブならパッシブ化
					if(isCategoryActive[2]) {
						changeEditBuffParam(0, 57, 0);

						isCategoryActive[2] = false;
						setInstCategButton(2, false);
						trackBar_Xtra_Lev.Enabled = false;
					}
					// パッシブならアクティブ化
					else {
						changeEditBuffParam(0, 57, currentToneData.instToneData.pVal[57]);

						isCategoryActive[2] = true;
						setInstCategButton(2, true);
						trackBar_Xtra_Lev.Enabled = true;
					}
					break;
				// Category 3 covers two parameters, 58 and 59, so both are muted or restored and
				// both track bars switch together.
				case 3:
					// アクティブならパッシブ化
					if(isCategoryActive[3]) {
						changeEditBuffParam(0, 58, 0);
						changeEditBuffParam(0, 59, 0);

						isCategoryActive[3] = false;
						setInstCategButton(3, false);
						trackBar_Dry_CLev.Enabled = false;
						trackBar_Dry_ELev.Enabled = false;
					}
					// パッシブならアクティブ化
					else {
						changeEditBuffParam(0, 58, currentToneData.instToneData.pVal[58]);
						changeEditBuffParam(0, 59, currentToneData.instToneData.pVal[59]);

						isCategoryActive[3] = true;
						setInstCategButton(3, true);
						trackBar_Dry_CLev.Enabled = true;
						trackBar_Dry_ELev.Enabled = true;
					}
					break;
				default:
					break;
			}
		}

		// カテゴリー解除状態で保存する場合の，編集バッファからカレントの退避
		public void clearCategoryMuteOnSaveBefore()
		{
			// Muted categories get their stored levels back in the edit buffer before a save;
			// setCategoryMuteOnSaveAfter must follow the save to mute them again.
			if(isCategoryActive[0] == false) {
				changeEditBuffParam(0, 55, currentToneData.instToneData.pVal[55]);
			}
			if(isCategoryActive[1] == false) {
				changeEditBuffParam(0, 56, currentToneData.instToneData.pVal[56]);
			}
			if(isCategoryActive[2] == false) {
				changeEditBuffParam(0, 57, currentToneData.instToneData.pVal[57]);
			}
			if(isCategoryActive[3] == false) {
				changeEditBuffParam(0, 58, currentToneData.instToneData.pVal[58]);
				changeEditBuffParam(0, 59, currentToneData.instToneData.pVal[59]);
			}
		}

		// カテゴリー解除状態で保存する場合の，編集バッファのカテゴリーミュート再セット
		public void setCategoryMuteOnSaveAfter()
		{
			// Mirrors clearCategoryMuteOnSaveBefore, sending 0 only for categories that are still
			// inactive.
			if(isCategoryActive[0] == false) {
				changeEditBuffParam(0, 55, 0);
			}
			if(isCategoryActive[1] == false) {
				changeEditBuffParam(0, 56, 0);
			}
			if(isCategoryActive[2] == false) {
				changeEditBuffParam(0, 57, 0);
			}
			if(isCategoryActive[3] == false) {
				changeEditBuffParam(0, 58, 0);
				changeEditBuffParam(0, 59, 0);
			}
		}

		// 明示的な編集バッファのカテゴリーミュート クリア 音色選択時
		private void clearCategoryMuteForce()
		{
			// Restores all five levels regardless of isCategoryActive and enables every track bar;
			// isCategoryActive is left alone, and button_tone_change_Click calls
			// setAllCategoryActive afterwards.
			changeEditBuffParam(0, 55, currentToneData.instToneData.pVal[55]);
			changeEditBuffParam(0, 56, currentToneData.instToneData.pVal[56]);
			changeEditBuffParam(0, 57, currentToneData.instToneData.pVal[57]);
			changeEditBuffParam(0, 58, currentToneData.instToneData.pVal[58]);
			changeEditBuffParam(0, 59, currentToneData.instToneData.pVal[59]);

			// フォームのトラックバー操作
			trackBar_Main_Lev.Enabled = true;
			trackBar_Sub_Lev.Enabled = true;
			trackBar_Xtra_Lev.Enabled = true;
			trackBar_Dry_CLev.Enabled = true;
			trackBar_Dry_ELev.Enabled = true;
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////
		//	Enter で編集確定にしてみる
		private void numericUpDown_Inst_KeyDown(object sender, KeyEventArgs e)
		{
			// Return marks the next value change as typed, so numericUpDown_Inst_ValueChanged
			// takes the number as the raw parameter instead of converting it.
			if(e.KeyData == Keys.Return) {
				isInstNumericUserEdit = true;
			}
		}

		private void numericUpDown_Effect_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return) {
				isEffectNumericUserEdit = true;
			}
		}

		private void numericUpDown_Inst_ValueChanged(object sender, EventArgs e)
		{
			// 対象がインデックスで取れる便利！
			if(instChangedEventSkiped)
				return;

			// Swallows the one ValueChanged raised when this handler wrote the control itself,
			// then clears the flag.
			if(instValueChangedEventOnceSkiped) {
				instValueChangedEventOnceSkiped = false;
				return;
			}

			// The control's Tag holds its index into instUITable, pVal, isChanged and the limit
			// arrays.
			int instUITableIdx = int.Parse((string)((NumericUpDown)sender).Tag);
			int decimalPlaces = ((NumericUpDown)sender).DecimalPlaces;
			int valType = instUITable[instUITableIdx].ValType;
			decimal numericUDValue = ((NumericUpDown)sender).Value;
			int paramVal;
			int prevVal = currentToneData.instToneData.pVal[instUITableIdx];
			int limitMin = atdaMinValArray[instUITableIdx];
			int limitMax = atdaMaxValArray[instUITableIdx];

			// Type 1, and type 3 with a non-negative value, are converted from the double kept in
			// instFreqTypePreVal, so each spin step starts from the unrounded previous result. An
			// Enter edit instead takes the typed number as the parameter and makes it the new kept
			// value.
			if(valType == 1
				|| (valType == 3 && numericUDValue >= 0)) {
				if(!isInstNumericUserEdit) {
					// そのまま値変更した場合
					double preVal = instFreqTypePreVal[instUITableIdx];
					double calcVal = cvtNumericValToParamVal(valType, cvtActRange2ParamRange(decimalPlaces, numericUDValue), preVal);

					double limitVal = limitParamRange(atdaMinValArray[instUITableIdx], atdaMaxValArray[instUITableIdx], calcVal);
					instFreqTypePreVal[instUITableIdx] = limitVal;
					// Adding 0.5 before the cast rounds to nearest for non-negative values, e.g.
					// 99.6 becomes 100.
					paramVal = (int)(limitVal + 0.5);

				}else {
					// enter edit の場合
					paramVal = (int)numericUDValue;
					instFreqTypePreVal[instUITableIdx] = (double)numericUDValue;
				}
			}
			else if(valType == 3 && numericUDValue < 0) {

				// A negative type-3 value moves the parameter by exactly one from prevVal,
				// opposite to the sign of the control's change, however far it jumped; e.g.
				// prevVal -1000 and control -1001 give -999.
				limitMin = -12749;
				limitMax = -1150;

				int diff = prevVal - (int)numericUDValue;

				// 変化ベクトルをこっちで作っておく
				if(diff > 0) {
					paramVal = prevVal + 1;
				} else if(diff < 0) {
					paramVal = prevVal - 1;
				} else {
					paramVal = prevVal;
				}

				// paramVal を音高単位に整形して，小数点制約の中のあたいにする．
				int tone = ((paramVal * -1) + 50) / 100;
				int cent = ((paramVal * -1) - tone * 100);

				// in limit range return ok
				if(checkParamRange(12, 127, tone)) {
					// out limit ?
					if(cent >= 50) {
						// 区切り上限で上に回ってるのを下限で下に回るようにしておく
						cent = -50;
					} else if(cent <= -51) {
						// 同様に下限で回ったものは上限側にしておく
						cent = 49;
					}
				} else {
					// Outside tones 12..127 the value is pinned to the nearest end: below gives
					// tone 12, cent -50, parameter -1150; above gives tone 127, cent 49, parameter
					// -12749.
					if(tone < 12) {
						// 下限ハンドリング tone base
						tone = 12;
						// 下限ハンドリング cent base
						cent = -50;
						paramVal = -1150;
					} else if(tone > 127) {
						// 上限ハンドリング tone base
						tone = 127;
						// 上限ハンドリング cent base
						cent = 49;
						paramVal = -12749;
					}
				}

				// minus でも音高補正が終わった数値
				string centber = cent >= 0 ? "+" + cent.ToString("00") : cent.ToString("00");

				// ここで，入力された値が範囲を逸脱していたとしても UI に反映する．
				// main
				if(instUITableIdx == 3) {
					// Tag 3 updates the main tune boxes, tag 15 the sub tune boxes, and every
					// other index the xtra ones.
					numericUpDown_mainTune_tone.Value = tone;
					textBox_mainTune_cent.Text = centber;
				}
				// sub
				else if(instUITableIdx == 15) {
					numericUpDown_subTune_tone.Value = tone;
					textBox_subTune_cent.Text = centber;
				}
				// xtra
				else {
					numericUpDown_xtraTune_tone.Value = tone;
					textBox_xtraTune_cent.Text = centber;
				}
			}
			else {
				// Other types are converted with prevVal as the base and checked against the table
				// limits set above.
				paramVal = cvtNumericValToParamVal(valType, cvtActRange2ParamRange(decimalPlaces, numericUDValue), prevVal);
			}

			// Only in-range values are stored and sent. An out-of-range value restores the control
			// from prevVal, with the once-skip flag set so the restore is not handled again.
			if(checkParamRange(limitMin, limitMax, paramVal)) { // 埋め込みの値の範囲最終チェック
				// param 値 保持
				currentToneData.instToneData.pVal[instUITableIdx] = paramVal;

				if(valType == 1 || valType == 3) {
					// The control is rewritten only outside an Enter edit and when it differs from
					// the rounded parameter; the once-skip flag is set first because the write
					// raises ValueChanged.
					if(!isInstNumericUserEdit && (decimal)paramVal != ((NumericUpDown)sender).Value) {
						instValueChangedEventOnceSkiped = true; // 再描画カウントの抑制フラグ
						((NumericUpDown)sender).Value = (decimal)getAtdaNumericUDValue(instUITableIdx, paramVal);
					}
				}
				else {
					// テキスト表示処理
					string atdaValueString = getAtdaValueString(instUITableIdx, paramVal);
					setInstTextField(instUITableIdx, atdaValueString);
				}

				// 編集用バッファに送信，編集バッファ情報変更表示
				changeEditBuffParam(0, instUITableIdx, paramVal);

				// The yellow label marks a parameter edited since the tone was loaded;
				// toneDataChangedUIControl(0) then updates the instrument side.
				InstNameLabelArray[instUITableIdx].ForeColor = Color.Yellow;
				currentToneData.instToneData.isChanged[instUITableIdx] = true;
				toneDataChangedUIControl(0);

			}
			else {
				// 不正な入力値で変更なので，UI を更新して元に戻す．
				instValueChangedEventOnceSkiped = true;
				((NumericUpDown)sender).Value = (decimal)getAtdaNumericUDValue(instUITableIdx, prevVal);
			}

			// The Enter flag covers one change only, and every path that does not return early
			// clears it here.
			isInstNumericUserEdit = false;
			setInstToneInfo();

		}

		/// <summary>
		/// 音色情報画面での SC 変更イベント
		/// </summary>
		private void numericUpDown_InstSC_ValueChanged(object sender, EventArgs e)
		{
			// 対象がインデックスで取れる便利！
			if(instChangedEventSkiped)
				return;

			if(instValueChangedEventOnceSkiped) {
				instValueChangedEventOnceSkiped = false;
				return;
			}

			// The parameter keeps the control value in bits 8 and up and a volume in the low 8
			// bits, but value 1 stores the negated volume. E.g. prevVal 0x0250 with 1 gives -80,
			// and -80 with 3 gives (3<<8)|80 = 848.
			int instUITableIdx = int.Parse((string)((NumericUpDown)sender).Tag);
			decimal numericUDValue = ((NumericUpDown)sender).Value;
			int prevVal = currentToneData.instToneData.pVal[instUITableIdx];
			int paramVal;
			if(numericUDValue == 1) {
				paramVal = (prevVal & 0xff) * -1;
			} else {
				int prevVolume;
				if(prevVal < 0) {	// 音量がマイナスならノーマルにするの意
					prevVolume = prevVal * -1;
				} else {
					prevVolume = prevVal & 0xff;
				}
				paramVal = ((int)((uint)numericUDValue << 8) | prevVolume);
			}
			// Nothing is sent or marked when the packed value is unchanged.
			if(paramVal != prevVal) {
				// 値に変更があって初めていろいろする

				// 編集用バッファに送信，編集バッファ情報変更表示
				changeEditBuffParam(0, instUITableIdx, paramVal);

				InstNameLabelArray[instUITableIdx].ForeColor = Color.Yellow;
				currentToneData.instToneData.pVal[instUITableIdx] = paramVal;
				currentToneData.instToneData.isChanged[instUITableIdx] = true;
				toneDataChangedUIControl(0);

				// SC のイメージとテキストボックスの設定
				int scKind = instUITableIdx == 21 ? 1 : instUITableIdx == 9 ? 0 : 2;
				setSCImageAndNumeric(scKind, paramVal);
			}
		}

		/// <summary>
		/// 音色情報画面での MIX 変更イベント
		/// </summary>
		private void numericUpDown_Mix_ValueChanged(object sender, EventArgs e)
		{
			// 対象がインデックスで取れる便利！
			if(instChangedEventSkiped)
				return;

			if(instValueChangedEventOnceSkiped) {
				instValueChangedEventOnceSkiped = false;
				return;
			}

			int instUITableIdx = int.Parse((string)((NumericUpDown)sender).Tag);
			// 反映前の prev の下位 8bit は据え置いて，上位を変更
			decimal numericUDValue = ((NumericUpDown)sender).Value;
			int prevVal = currentToneData.instToneData.pVal[instUITableIdx];

			// Keeps the previous low 8 bits and puts the control value above them; e.g. prevVal
			// 0x0120 with 3 gives 0x0320 = 800.
			int paramVal = ((int)((uint)numericUDValue << 8) | (prevVal & 0xff));

			if(paramVal != prevVal) {
				// 値に変更があって初めていろいろする

				// 編集用バッファに送信，編集バッファ情報変更表示
				changeEditBuffParam(0, instUITableIdx, paramVal);

				InstNameLabelArray[instUITableIdx].ForeColor = Color.Yellow;
				currentToneData.instToneData.pVal[instUITableIdx] = paramVal;
				currentToneData.instToneData.isChanged[instUITableIdx] = true;
				toneDataChangedUIControl(0);

				// MIX の図も載せる
				System.Drawing.Bitmap[] bms;
				// Tags 50..52 use mixPanModeImageNameList, 55..57 mixLevModeImageNameList, and
				// others mixSndModeImageNameList; setMixImageAndNumeric receives the index
				// relative to 50.
				if(instUITableIdx >= 50 && instUITableIdx <= 52) {
					bms = mixPanModeImageNameList;
				} else if(instUITableIdx >= 55 && instUITableIdx <= 57) {
					bms = mixLevModeImageNameList;
				} else {
					bms = mixSndModeImageNameList;
				}
				setMixImageAndNumeric(instUITableIdx - 50, paramVal, bms);

			}
		}


		/// <summary>
		/// 音色情報画面ひとまとめ ToneNum 系
		/// </summary>
		private void numericUpDown_tone_ValueChanged(object sender, EventArgs e)
		{
			if(instChangedEventSkiped)
				return;

			int instUITableIdx = int.Parse((string)((NumericUpDown)sender).Tag);
			bool isFocused = ((NumericUpDown)sender).Focused;
			int inputTone = (int)((NumericUpDown)sender).Value;
			int paramVal = currentToneData.instToneData.pVal[instUITableIdx];
			// The current tone is derived from the stored parameter as (-p+50)/100. Only a
			// difference from it updates the note text, and with focus the parameter moves 100
			// toward the input per event; e.g. p -1150 (tone 12) and input 13 give -1250.
			int now = (-paramVal + 50) / 100;

			// main
			if(instUITableIdx == 3) {
				if(inputTone != now) {
					textBox_mainTune_tone.Text = chNoteNumTxt[inputTone];
					if(isFocused) {
						// チューン操作はこっちからも
						int result = inputTone - now < 0 ? paramVal + 100 : paramVal - 100;
						currentToneData.instToneData.pVal[instUITableIdx] = result;
						numericUpDown_Main_Tune.Value = result;
					}
				}
			}
			// sub
			else if(instUITableIdx == 15) {
				if(inputTone != now) {
					textBox_subTune_tone.Text = chNoteNumTxt[inputTone];
					if(isFocused) {
						// チューン操作はこっちからも
						int result = inputTone - now < 0 ? paramVal + 100 : paramVal - 100;
						currentToneData.instToneData.pVal[instUITableIdx] = result;
						numericUpDown_Sub_Tune.Value = result;
					}
				}
			}
			// xtra
			else {
				if(inputTone != now) {
					textBox_xtraTune_tone.Text = chNoteNumTxt[inputTone];
					if(isFocused) {
						// チューン操作はこっちからも
						int result = inputTone - now < 0 ? paramVal + 100 : paramVal - 100;
						currentToneData.instToneData.pVal[instUITableIdx] = result;
						numericUpDown_Xtra_Tune.Value = result;
					}
				}
			}
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////
		//	エフェクト情報画面ひとまとめ
		private void numericUpDown_Effect_ValueChanged(object sender, EventArgs e)
		{
			// 対象がインデックスで取れる便利！
			if(effectChangedEventSkiped)
				return;

			if(effectValueChangedEventOnceSkiped) {
				effectValueChangedEventOnceSkiped = false;
				return;
			}

			// Effect UI indexes are shared across algorithms. cvtEffectUIIdxtoParamIdx maps the
			// Tag to the parameter index for this algo, which indexes pVal, isChanged and the
			// limits, while the UI index picks the labels and text boxes.
			int algo = currentToneData.effectToneData.algo;
			int effectUITableIdx = int.Parse((string)((NumericUpDown)sender).Tag);
			int effectParamTableIdx = cvtEffectUIIdxtoParamIdx(algo, effectUITableIdx);

			int decimalPlaces = ((NumericUpDown)sender).DecimalPlaces;
			int valType = getEffectUITable(algo, effectParamTableIdx).ValType;
			decimal numericUDValue = ((NumericUpDown)sender).Value;
			int paramVal;
			int prevVal = currentToneData.effectToneData.pVal[effectParamTableIdx];
			int limitMin;
			int limitMax;

			if(valType == 1) {
				if(!isEffectNumericUserEdit) {
					// そのまま値変更した場合
					double preVal = effectFreqTypePreVal[algo * 100 + effectParamTableIdx];
					double calcVal = cvtNumericValToParamVal(valType, cvtActRange2ParamRange(decimalPlaces, numericUDValue), preVal);

					double limitVal = limitParamRange(getEffectMinVal(algo, effectParamTableIdx), getEffectMaxVal(algo, effectParamTableIdx), calcVal);
					effectFreqTypePreVal[algo * 100 + effectParamTableIdx] = limitVal;
					paramVal = (int)(limitVal + 0.5);

				} else {
					// enter edit の場合
					paramVal = (int)numericUDValue;
					effectFreqTypePreVal[algo * 100 + effectParamTableIdx] = (double)numericUDValue;
				}
				limitMin = getEffectMinVal(algo, effectParamTableIdx);
				limitMax = getEffectMaxVal(algo, effectParamTableIdx);
			} else if(valType == 5 && prevVal < 0) { // 5 < 0
				int setValue = (int)numericUDValue;
				int displayNum;
				int eighthOrTri;
				getDlyTimeBpmInfo((short)prevVal, out displayNum, out eighthOrTri);

				paramVal = getDlyTimeParamValue(displayNum, setValue);
				limitMin = -2032;
				limitMax = -60;
			} else {
				// 正しく変換できる
				paramVal = cvtNumericValToParamVal(valType, cvtActRange2ParamRange(decimalPlaces, numericUDValue), prevVal);
				// For algo 8 at UI index 0 the converted value is divided by 6 with truncation,
				// e.g. 40 becomes 6.
				if(algo == 8 && effectUITableIdx == 0) {
					paramVal /= 6;
				}
				limitMin = getEffectMinVal(algo, effectParamTableIdx);
				limitMax = getEffectMaxVal(algo, effectParamTableIdx);
			}

			// 単純入力の場合 対象入力値が範囲内ならば 編集バッファに反映
			if(checkParamRange(limitMin, limitMax, paramVal)) {
				// 音色保存時に参照するので音色データ変更
				currentToneData.effectToneData.pVal[effectParamTableIdx] = paramVal;

				if(valType == 1) {
					if(!isEffectNumericUserEdit && (decimal)paramVal != ((NumericUpDown)sender).Value) {
						effectValueChangedEventOnceSkiped = true; // 再描画カウントの抑制フラグ
						((NumericUpDown)sender).Value = (decimal)getEffectNumericUDValue(algo, effectParamTableIdx, paramVal);
					}
				} else {
					// Types 2 and 4 and non-negative type 5 refresh their text box; negative type
					// 5 leaves it as is.
					if(valType == 2 || valType == 4 || (valType == 5 && prevVal >= 0)) {
						string effectValueString = getEffectValString(algo, effectParamTableIdx, paramVal);
						EffectTextBoxArray[effectUITableIdx].Text = effectValueString;
					}
				}
				// 編集用バッファに送信，編集バッファ情報変更表示
				changeEditBuffParam(1, effectParamTableIdx, paramVal);
				EffectNameLabelArray[effectUITableIdx].ForeColor = Color.Yellow;
				currentToneData.effectToneData.isChanged[effectParamTableIdx] = true;
				toneDataChangedUIControl(1);

				// コンプのポイント計算を更新する
				if(effectUITableIdx >= 19 && effectUITableIdx <= 25) {
					calcPointAndUpdateGraph();
				}
			}
			else {
				// 不正な入力値で終わりなので，UI を更新して元に戻す．
				effectValueChangedEventOnceSkiped = true;
				((NumericUpDown)sender).Value = (decimal)getEffectNumericUDValue(algo, effectParamTableIdx, prevVal);
			}

			isEffectNumericUserEdit = false;
		}

		/// <summary>
		/// Picks the table for algo 1..9 by parameter index; any other algo returns null.
		/// </summary>
		private UITable getEffectUITable(int algo, int paramIdx)
		{
			UITable uiTable = null;

			switch(algo) {
				case 1:
					uiTable = revUITable[paramIdx];
					break;
				case 2:
					uiTable = dlyUITable[paramIdx];
					break;
				case 3:
					uiTable = choUITable[paramIdx];
					break;
				case 4:
					uiTable = flgUITable[paramIdx];
					break;
				case 5:
					uiTable = phsUITable[paramIdx];
					break;
				case 6:
					uiTable = wahUITable[paramIdx];
					break;
				case 7:
					uiTable = mtDelayUITable[paramIdx];
					break;
				case 8:
					uiTable = spaceRUITable[paramIdx];
					break;
				case 9:
					uiTable = spaceZUITable[paramIdx];
					break;
			}
			return uiTable;
		}

		/// <summary>
		/// Uses the same algo dispatch as getEffectUITable; an unknown algo yields 0, and
		/// getEffectNumericUDDecimalPlaces below likewise yields 0 places.
		/// </summary>
		private double getEffectNumericUDValue(int algo, int paramIdx, int value)
		{
			double udValue = 0;
			switch(algo) {
				case 1:
					udValue = getStrevNumericUDValue(paramIdx, value);
					break;

				case 2:
					udValue = getStdelayNumericUDValue(paramIdx, value);
					break;

				case 3:
					udValue = getStchorusNumericUDValue(paramIdx, value);
					break;

				case 4:
					udValue = getStflangerNumericUDValue(paramIdx, value);
					break;

				case 5:
					udValue = getStphaserNumericUDValue(paramIdx, value);
					break;

				case 6:
					udValue = getStwahNumericUDValue(paramIdx, value);
					break;

				case 7:
					udValue = getStMtdelayNumericUDValue(paramIdx, value);
					break;

				case 8:
					udValue = getSpaceRNumericUDValue(paramIdx, value);
					break;

				case 9:
					udValue = getSpaceZNumericUDValue(paramIdx, value);
					break;
			}
			return udValue;
		}

		private int getEffectNumericUDDecimalPlaces(int algo, int paramIdx, int value)
		{
			int decimalPlaces = 0;
			switch(algo) {
				case 1:
					decimalPlaces = getStrevNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 2:
					decimalPlaces = getStdelayNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 3:
					decimalPlaces = getStchorusNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 4:
					decimalPlaces = getStflangerNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 5:
					decimalPlaces = getStphaserNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 6:
					decimalPlaces = getStwahNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 7:
					decimalPlaces = getStMtdelayNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 8:
					decimalPlaces = getSpaceRNumericUDDecimalPlaces(paramIdx, value);
					break;

				case 9:
					decimalPlaces = getSpaceZNumericUDDecimalPlaces(paramIdx, value);
					break;
			}
			return decimalPlaces;
		}


		/// <summary>
		/// Unit text comes from compUnitInfo for UI 19 and up (e.g. 20 gives index 1), from
		/// ambUnitInfo for 17..18 on algos 2..7, and otherwise from the algorithm's table. Algo 7
		/// indexes its table by UI index without mapping. An unknown algo gives "".
		/// </summary>
		private string getEffectUnitInfoString(int algo, int uiIdx)
		{
			string s = "";
			switch(algo) {
				case 1:
					if(uiIdx >= 19) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = strevUnitInfo[cvtRevUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 2:
					if(uiIdx >= 17 && uiIdx <= 18) {
						s = ambUnitInfo[uiIdx - 17];
					} else if(uiIdx >= 19 && uiIdx <= 25) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = stdelayUnitInfo[cvtDlyUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 3:
					if(uiIdx >= 17 && uiIdx <= 18) {
						s = ambUnitInfo[uiIdx - 17];
					} else if(uiIdx >= 19 && uiIdx <= 25) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = stchorusUnitInfo[cvtChoUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 4:
					if(uiIdx >= 17 && uiIdx <= 18) {
						s = ambUnitInfo[uiIdx - 17];
					} else if(uiIdx >= 19 && uiIdx <= 25) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = stflangerUnitInfo[cvtFlgUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 5:
					if(uiIdx >= 17 && uiIdx <= 18) {
						s = ambUnitInfo[uiIdx - 17];
					} else if(uiIdx >= 19 && uiIdx <= 25) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = stphaserUnitInfo[cvtPhsUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 6:
					if(uiIdx >= 17 && uiIdx <= 18) {
						s = ambUnitInfo[uiIdx - 17];
					} else if(uiIdx >= 19 && uiIdx <= 25) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = stwahUnitInfo[cvtWahUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 7:
					if(uiIdx >= 17 && uiIdx <= 18) {
						s = ambUnitInfo[uiIdx - 17];
					} else if(uiIdx >= 19 && uiIdx <= 25) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = stmtdelayUnitInfo[uiIdx];
					}
					break;
				case 8:
					if(uiIdx >= 19) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = spaceRUnitInfo[cvtSpaceRUIIdxToParamIdx(uiIdx)];
					}
					break;
				case 9:
					if(uiIdx >= 19) {
						s = compUnitInfo[uiIdx - 19];
					} else {
						s = spaceZUnitInfo[cvtSpaceZUIIdxToParamIdx(uiIdx)];
					}
					break;
			}
			return s;
		}

		/// <summary>
		/// obj AtdaParamTable でユーザーが
		/// 参照する UI の Index(UI は 0'kara) から
		/// 描画順に配置された 実 Index を取り出す．
		/// </summary>
		private int cvtEffectUIIdxtoParamIdx(int algo, int uiIdx)
		{
			// An unknown algo maps every UI index to parameter 0.
			int s = 0;
			switch(algo) {
				case 1:
					s = cvtRevUIIdxToParamIdx(uiIdx);
					break;
				case 2:
					s = cvtDlyUIIdxToParamIdx(uiIdx);
					break;
				case 3:
					s = cvtChoUIIdxToParamIdx(uiIdx);
					break;
				case 4:
					s = cvtFlgUIIdxToParamIdx(uiIdx);
					break;
				case 5:
					s = cvtPhsUIIdxToParamIdx(uiIdx);
					break;
				case 6:
					s = cvtWahUIIdxToParamIdx(uiIdx);
					break;
				case 7:
					s = cvtMtDelayUIIdxToParamIdx(uiIdx);
					break;
				case 8:
					s = cvtSpaceRUIIdxToParamIdx(uiIdx);
					break;
				case 9:
					s = cvtSpaceZUIIdxToParamIdx(uiIdx);
					break;
			}
			return s;
		}


		private void textBox_Inst_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData == Keys.Return) {
				// The Tag is the instUITable index, and its UIArrayIndex locates the matching spin
				// box in InstNumericArray.
				int instUITableIdx = int.Parse((string)((TextBox)sender).Tag); // Enter した箱
				int uiArrayIdx = instUITable[instUITableIdx].UIArrayIndex;	// numericUDArray　上の idx
				// テキストエリアにいれた値
				string str = ((TextBox)sender).Text;

				// Accepts an optional sign, 1 to 7 digits and an optional fraction, e.g. "-12.5"
				// or "+300"; "1e3", ".5" or an empty box revert to the current value.
				if(Regex.IsMatch(str, "^[+-]?[0-9]{1,7}([.][0-9]+)?$")) {
					int value = cvtAtdaTextToParamVal(instUITableIdx, (decimal)(Double.Parse(str)));
					// The value must lie within the table limits and differ from the stored one;
					// an unchanged value takes the revert path, which rewrites the text from the
					// stored parameter.
					if(checkParamRange(atdaMinValArray[instUITableIdx], atdaMaxValArray[instUITableIdx], value)
						&& value != currentToneData.instToneData.pVal[instUITableIdx]) {
						// エディットバッファ直接書き込み
						changeEditBuffParam(0, instUITableIdx, value);

						// 表示更新
						((TextBox)sender).Text = getAtdaValueString(instUITableIdx, value);

						// スピンボックスへ適値に
						int udValue = cvtParamValToNumericVal(ValTypePowTbl, value);
						// The once-skip flag keeps the spin box's ValueChanged from converting and
						// sending the value a second time.
						instValueChangedEventOnceSkiped = true;
						InstNumericArray[uiArrayIdx].Value = udValue;
						// No event came if the box already showed that step.
						instValueChangedEventOnceSkiped = false;

						// 音色パラメータ名変更ハイライト
						InstNameLabelArray[instUITableIdx].ForeColor = Color.Yellow;
						// ツリーに入力
						currentToneData.instToneData.pVal[instUITableIdx] = value;
						currentToneData.instToneData.isChanged[instUITableIdx] = true;
						toneDataChangedUIControl(0);
						// パネルセットしないとパラメータ表示テーブルに反映されない
						setInstToneInfo();
					}
					else {
						// 不正な入力値の時は，現在値に戻す
						// ここに到達するのは，min max の範囲外か，値に変更がない場合
						((TextBox)sender).Text = getAtdaValueString(instUITableIdx, currentToneData.instToneData.pVal[instUITableIdx]);
					}
				}
				else {
					// 不正な入力値の時は，現在値に戻す
					((TextBox)sender).Text = getAtdaValueString(instUITableIdx, currentToneData.instToneData.pVal[instUITableIdx]);
				}

			}
		}
	}
}
