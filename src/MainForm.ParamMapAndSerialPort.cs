/*
 * Maps effect parameter indices to the texts shown in combo boxes and to stored parameter
 * positions. It packs combo selections into stored values and unpacks them, and it runs the serial
 * link to the device. The per-effect combo item methods fill a caller's list and shift indices so
 * that the shared ambience and compressor helpers see delay-numbered indices. The serial code
 * finds the port through WMI, opens it once with a receive handler, and gathers bytes and text
 * under serialRcvLock; each send and each take empties those buffers. ProjectToneData reads and
 * writes a fixed binary layout, pads short data with defaults, and round-trips a line-based text
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using System.Management;

namespace aFrameEdit
{
    public partial class MainForm : Form
    {

        #region "public func"

        /// <summary>
        /// 遅延パラメータのコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getDlyComboItems(int paramIdx, ref List<String> itemList)
        {

            // Appends to itemList without clearing it, so a caller that reuses a list gets the new
            // items after what it already holds. The case labels mix UI_Param_Table and
            // Effect_Param_Table constants, all compared as plain integers. An index that matches
            // no label adds nothing here.
            switch (paramIdx)
            {
                case ((int)UI_Param_Table.DlyType):
                    foreach (var item in chDlyTypeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)UI_Param_Table.DlyFx):
                    foreach (var item in chDlyPModeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.DlySw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.DlyFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

            }
            // The delay gets no shift, because the ambience and compressor helpers test against
            // delay-block constants and a delay index is already in that numbering.
            int InstParamIdx = paramIdx;

            // Both bounds are inclusive. This test runs whether or not the switch above matched,
            // so one index can collect items from a case and from a helper.
            if ((paramIdx >= (int)UI_Param_Table.DlyAmbType) && (paramIdx <= (int)UI_Param_Table.DlyAmbADTDepth))
            {
                // getAmbComboItems only reacts to DlyAmbType; any other ambience index in this
                // range passes the test but adds no items.
                getAmbComboItems(InstParamIdx, ref itemList);
            }
            else if ((paramIdx >= (int)UI_Param_Table.DlyCmpPMode) && (paramIdx <= (int)UI_Param_Table.DlyCmpReleaseTime))
            {
                // getCompComboItems recognises only the compressor on switch, ratio and knee, so
                // the rest of this range, up to the release time, adds nothing.
                getCompComboItems(InstParamIdx, ref itemList);
            }
        }

        /// <summary>
        /// コーラスのコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getChoComboItems(int paramIdx, ref List<String> itemList)
        {
            // Same pattern as the delay: fixed lists for the type, switch and matrix parameters,
            // then the ambience and compressor ranges handed on with a shifted index.
            switch (paramIdx)
            {
                case ((int)UI_Param_Table.ChoType):
                    foreach (var item in chChoTypeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.ChoSw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.ChoFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }
            //絶対Indexのため just Index　UIIndex+7
            int InstParamIdx = paramIdx + 7;

            // The ranges are tested on the chorus index itself, but the helpers get that index
            // plus 7. For example, ChoAmbType arrives as ChoAmbType + 7, and the helper only
            // recognises it when that sum equals DlyAmbType.
            if ((paramIdx >= (int)UI_Param_Table.ChoAmbType) && (paramIdx <= (int)UI_Param_Table.ChoAmbADTDepth))
            {
                getAmbComboItems(InstParamIdx, ref itemList);
            }
            else if ((paramIdx >= (int)UI_Param_Table.ChoCmpPMode) && (paramIdx <= (int)UI_Param_Table.ChoCmpReleaseTime))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }
        }

        /// <summary>
        /// フランジャのコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getFlgComboItems(int paramIdx, ref List<String> itemList)
        {
            // Flanger variant: the mode parameter takes chFlgPModeTxt, and the switch and matrix
            // parameters take the shared on/off and matrix texts.
            switch (paramIdx)
            {
                case ((int)UI_Param_Table.FlgPMode):
                    foreach (var item in chFlgPModeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.FlgSw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.FlgFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }
            //絶対Indexのため just Index　UIIndex+5;
            int InstParamIdx = paramIdx + 5;

            // Flanger indices are raised by 5 before the helpers see them, so FlgAmbType + 5 has
            // to land on DlyAmbType for the ambience type to get its texts.
            if ((paramIdx >= (int)UI_Param_Table.FlgAmbType) && (paramIdx <= (int)UI_Param_Table.FlgAmbADTDepth))
            {
                getAmbComboItems(InstParamIdx, ref itemList);
            }
            else if ((paramIdx >= (int)UI_Param_Table.FlgCmpPMode) && (paramIdx <= (int)UI_Param_Table.FlgCmpReleaseTime))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }
        }
        /// <summary>
        /// フェイザのコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getPhsComboItems(int paramIdx, ref List<String> itemList)
        {
            // Phaser variant, laid out like the flanger, with chPhsPModeTxt for its mode
            // parameter.
            switch (paramIdx)
            {
                case ((int)UI_Param_Table.PhsPMode):
                    foreach (var item in chPhsPModeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.PhsSw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.PhsFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }
            //絶対Indexのため just Index　UIIndex+4;
            int InstParamIdx = paramIdx + 4;

            // Phaser indices are raised by 4 before the helpers see them; PhsAmbType + 4 has to
            // equal DlyAmbType for the ambience texts to appear.
            if ((paramIdx >= (int)UI_Param_Table.PhsAmbType) && (paramIdx <= (int)UI_Param_Table.PhsAmbADTDepth))
            {
                getAmbComboItems(InstParamIdx, ref itemList);
            }
            else if ((paramIdx >= (int)UI_Param_Table.PhsCmpPMode) && (paramIdx <= (int)UI_Param_Table.PhsCmpReleaseTime))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }


        }
        /// <summary>
        /// ワウのコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getWahComboItems(int paramIdx, ref List<String> itemList)
        {
            switch (paramIdx)
            {
                case ((int)UI_Param_Table.WahType):
                    foreach (var item in chWahTypeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                // The two stacked labels share one body, so the last-switch and the switch
                // parameter both get the on/off texts.
                case ((int)Effect_Param_Table.WahLastSw):
                case ((int)Effect_Param_Table.WahSw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.WahFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }
            //絶対Indexのため just Index　UIIndex+6;
            int InstParamIdx = paramIdx + 6;

            // Wah indices are raised by 6 before the helpers see them; WahCmpPMode + 6 is what the
            // compressor helper compares against its labels.
            if ((paramIdx >= (int)UI_Param_Table.WahAmbType) && (paramIdx <= (int)UI_Param_Table.WahAmbADTDepth))
            {
                getAmbComboItems(InstParamIdx, ref itemList);
            }
            else if ((paramIdx >= (int)UI_Param_Table.WahCmpPMode) && (paramIdx <= (int)UI_Param_Table.WahCmpReleaseTime))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }
        }
        /// <summary>
        /// マルチ遅延のコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getMtDlyComboItems(int paramIdx, ref List<String> itemList)
        {
            // Multi-delay variant. Its shift below is negative, because its block is numbered
            // above the delay block.
            switch (paramIdx)
            {
                case ((int)Effect_Param_Table.MtDryLevel):
                    foreach (var item in chMtDlyPModeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.MtDelaySw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.MtDelayFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }

            //絶対Indexのため just Index　UIIndex-25;
            int InstParamIdx = paramIdx - 25;

            // Multi-delay indices are lowered by 25 before the helpers see them, so MtDelayAmbType
            // - 25 has to equal DlyAmbType for the ambience type to get its texts.
            if ((paramIdx >= (int)UI_Param_Table.MtDelayAmbType) && (paramIdx <= (int)UI_Param_Table.MtDelayAmbADTDepth))
            {
                getAmbComboItems(InstParamIdx, ref itemList);
            }
            else if ((paramIdx >= (int)UI_Param_Table.MtDelayCmpPMode) && (paramIdx <= (int)UI_Param_Table.MtDelayCmpReleaseTime))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }
        }

        /// <summary>
        /// 空間再現リバーブのコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getSpaceRComboItems(int paramIdx, ref List<String> itemList)
        {
            // Space R: the auto revo timer and the play mode get their own lists, and three switch
            // parameters share the on/off texts.
            switch (paramIdx)
            {


                case ((int)UI_Param_Table.SpaceRAUTORevoTimer):
                    foreach (var item in chAutoRevoTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.SpaceRSw):
                case ((int)Effect_Param_Table.SpaceRLastSw):
                case ((int)Effect_Param_Table.SpaceREchoLastSw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.SpaceRFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;


                case ((int)UI_Param_Table.SpaceRPlayMode):
                    foreach (var item in chSpaceRPModeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
                // These three compressor mode indices are listed only to add nothing in the
                // switch. They still reach the compressor test below when they are at or above
                // SpaceRMasterCmpPMode.
                case ((int)UI_Param_Table.SpaceRDlyCmpMode):
                case ((int)UI_Param_Table.SpaceRDelayLastCmpMode):
                case ((int)UI_Param_Table.SpaceREchoLastCmpMode):
                    break;
            }

            //絶対Indexのため just Index　UIIndex+4;
            int InstParamIdx = paramIdx + 4;

            // Only a lower bound: every index from SpaceRMasterCmpPMode upward goes to the
            // compressor helper shifted by 4. This algorithm has no ambience step.
            if ((paramIdx >= (int)UI_Param_Table.SpaceRMasterCmpPMode))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }

        }

        /// <summary>
        /// 空間再現 Z のコンボボックスのアイテム追加
        /// </summary>
        /// <param name="paramIdx"></param>
        public void getSpaceZComboItems(int paramIdx, ref List<String> itemList)
        {
            // Space Z has no type or mode list here; only its three switches and its matrix get
            // fixed texts.
            switch (paramIdx)
            {

                case ((int)Effect_Param_Table.SpaceZSw):
                case ((int)Effect_Param_Table.SpaceZLastSw):
                case ((int)Effect_Param_Table.SpaceZEchoLastSw):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)Effect_Param_Table.SpaceZFxMtrx):
                    foreach (var item in chFxMtrxTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

            }

            //絶対Indexのため just Index　UIIndex+8;
            int InstParamIdx = paramIdx + 8;

            // As with Space R there is no upper bound: every index from SpaceZMasterCmpPMode up
            // goes to the compressor helper, raised by 8.
            if ((paramIdx >= (int)UI_Param_Table.SpaceZMasterCmpPMode))
            {
                getCompComboItems(InstParamIdx, ref itemList);
            }

        }
        /// <summary>
        /// コンプレッサの判別by　UIIndex
        /// </summary>
        /// <param name="uiIdx"></param>
        public void getCompComboItems(int uiIdx, ref List<String> itemList)
        {


            // Indices must already be in the delay numbering. These three labels are the only ones
            // that add items; any other compressor index leaves the list unchanged.
            switch (uiIdx)
            {
                case ((int)Effect_Param_Table.DlyCmpON):
                    foreach (var item in chSwTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)UI_Param_Table.CmpRatio):
                    foreach (var item in chCompRatioTxt)
                    {
                        itemList.Add(item);
                    }
                    break;

                case ((int)UI_Param_Table.CmpKnee):
                    foreach (var item in chCompKneeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }
        }
        /// <summary>
        /// アンビエンスの判別by　UIIndex
        /// </summary>
        /// <param name="uiIdx"></param>
        public void getAmbComboItems(int uiIdx, ref List<String> itemList)
        {
            // Only the delay-numbered ambience type adds items. Each effect's caller shifts its
            // own ambience index onto it first.
            switch (uiIdx)
            {
                case ((int)UI_Param_Table.DlyAmbType):
                    foreach (var item in chAmbTypeTxt)
                    {
                        itemList.Add(item);
                    }
                    break;
            }
        }

        /// <summary>
        /// UIIdxを変換（逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtRevUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // Reverse map for the reverb. Indices from DlyCmpON upward move down by 3, DlyFxMtrx
            // moves down by 1, and everything else is unchanged. For example, DlyCmpON + 2 gives
            // DlyCmpON - 1. The delay-named constants act as bounds here, so the result depends on
            // where they sit in Effect_Param_Table.
            if (uiIdx >= (int)Effect_Param_Table.DlyCmpON)
            {
                paramIdx = uiIdx - 3;
            }
            else
            {
                if (uiIdx == (int)Effect_Param_Table.DlyFxMtrx)
                {
                    paramIdx = uiIdx - 1;
                }
                else
                {
                    paramIdx = uiIdx;
                }
            }

            return paramIdx;
        }

        /// <summary>
        /// UIIdxを変換（逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtDlyUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // Identity: for the delay, UI indices and parameter indices coincide.
            paramIdx = uiIdx;

            return paramIdx;
        }

        /// <summary>
        /// UIIdxを変換(逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtChoUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // Below UseEffectMax the index is kept. From there up, the count of unused chorus
            // parameters is subtracted to close the gap, so UseEffectMax + 2 gives UseEffectMax +
            // 2 - Cho_Unused_Num.
            if (uiIdx < (int)Effect_Param_Table.UseEffectMax)
            {
                paramIdx = uiIdx;
            }
            else
            {
                paramIdx = uiIdx - (int)Cho_Unused_Param_Num.Cho_Unused_Num;
            }

            return paramIdx;
        }

        /// <summary>
        /// UIIdxを変換(逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtFlgUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // Same rule as the chorus, with the flanger's own count of unused parameters
            // subtracted from UseEffectMax upward.
            if (uiIdx < (int)Effect_Param_Table.UseEffectMax)
            {
                paramIdx = uiIdx;
            }
            else
            {
                paramIdx = uiIdx - (int)Flg_Unused_Param_Num.Flg_Unused_Num;
            }

            return paramIdx;
        }

        /// <summary>
        /// UIIdxを変換(逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtPhsUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // Same rule, with the phaser's count of unused parameters.
            if (uiIdx < (int)Effect_Param_Table.UseEffectMax)
            {
                paramIdx = uiIdx;
            }
            else
            {
                paramIdx = uiIdx - (int)Phs_Unused_Param_Num.Phs_Unused_Num;
            }

            return paramIdx;
        }
        /// <summary>
        /// UIIdxを変換(逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtWahUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // Same rule, with the wah's count of unused parameters.
            if (uiIdx < (int)Effect_Param_Table.UseEffectMax)
            {
                paramIdx = uiIdx;
            }
            else
            {
                paramIdx = uiIdx - (int)Wah_Unused_Param_Num.Wah_Unused_Num;
            }

            return paramIdx;

        }
        /// <summary>
        /// UIIdxを変換(逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtMtDelayUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            // The result depends on the category currently selected in the first effect combo box,
            // so the same uiIdx can map to different parameters as that selection changes.
            int mtDelayCategory = EffectComboBoxArray[0].SelectedIndex;

            switch (uiIdx)
            {
                case ((int)UI_Param_Table.MtDelayType):
                    // The type maps to the negative value -(1 + CmpON), so a caller must check the
                    // sign before using the result as a position in pVal.
                    paramIdx = -(1 + (int)Effect_Param_Table.CmpON);
                    break;
                case ((int)UI_Param_Table.MtDelayCategory):
                    // The category parameter maps to the parameter whose index equals the selected
                    // category; category 2 gives 2.
                    paramIdx = mtDelayCategory;
                    break;
                case ((int)UI_Param_Table.MtDelayFx):
                    paramIdx = (int)Effect_Param_Table.MtNormalDlyFX;
                    break;
                case ((int)UI_Param_Table.MtDelayNormalFb):
                    // Normal feedback sits just after MtNormalDlyFX, one slot per category:
                    // category 0 gives MtNormalDlyFX + 1, and category 2 gives MtNormalDlyFX + 3.
                    paramIdx = (int)Effect_Param_Table.MtNormalDlyFX + mtDelayCategory + 1;
                    break;
                case ((int)UI_Param_Table.MtDelayEarlyFb):
                    // Early feedback works the same way from MtEarlyFB1_2; category 1 gives
                    // MtEarlyFB1_2 + 2.
                    paramIdx = (int)Effect_Param_Table.MtEarlyFB1_2 + mtDelayCategory + 1; ;
                    break;
                case ((int)UI_Param_Table.MtDelayEarlyTime):
                    paramIdx = (int)Effect_Param_Table.MtEarlyT1;
                    break;
                #region "インデクス値がぶれるため直でインデクス指定"
                case ((int)UI_Param_Table.MtDelayMasterTime):
                    paramIdx = (int)Effect_Param_Table.MtMasterTime;
                    break;
                case ((int)UI_Param_Table.MtDelayMasterFb):
                    paramIdx = (int)Effect_Param_Table.MtMasterFB;
                    break;
                case ((int)UI_Param_Table.MtDelayMasterDecRatio):
                    paramIdx = (int)Effect_Param_Table.MtMasterDeclineRatio;
                    break;
                case ((int)UI_Param_Table.MtDelayWetLevel):
                    paramIdx = (int)Effect_Param_Table.MtWetLevel;
                    break;
                case ((int)UI_Param_Table.MtDelayDryLevel):
                    paramIdx = (int)Effect_Param_Table.MtDryLevel;
                    break;
                case ((int)UI_Param_Table.MtDelayXtraDDepth):
                    // Unlike its neighbours, this takes the field indexXtraDTap rather than a
                    // constant, so the result follows whatever that field holds at call time.
                    paramIdx = indexXtraDTap;
                    break;
                case ((int)UI_Param_Table.MtDelayXtraDFreq):
                    paramIdx = (int)Effect_Param_Table.MtXtraDtapLowPassFreq;
                    break;
                case ((int)UI_Param_Table.MtDelayModDepth):
                    paramIdx = (int)Effect_Param_Table.MtModDepth;
                    break;
                case ((int)UI_Param_Table.MtDelayModRate):
                    paramIdx = (int)Effect_Param_Table.MtModRate;
                    break;
                #endregion
                case ((int)UI_Param_Table.MtDelayFxMatrix):
                    paramIdx = (int)Effect_Param_Table.MtDelayFxMtrx;
                    break;

                default:
                    // Any other index from DlyAmbType up keeps its offset within the delay block
                    // and moves onto the multi-delay block; DlyAmbType + 3 gives MtDelayAmbType +
                    // 3.
                    if (uiIdx >= (int)UI_Param_Table.DlyAmbType)
                    {
                        int ambUIIdx = uiIdx - (int)UI_Param_Table.DlyAmbType;
                        paramIdx = (int)UI_Param_Table.MtDelayAmbType + ambUIIdx;
                    }
                    else
                    {
                        // -1 marks a UI index that has no parameter for this algorithm.
                        paramIdx = -1;
                    }
                    break;
            }

            return paramIdx;
        }

        /// <summary>
        /// UIIdxを変換（逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtSpaceRUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            if (uiIdx >= (int)Effect_Param_Table.DlyCmpON)
            {
                // Space R reverse map: from DlyCmpON up subtract 4, DlyFxMtrx subtract 2,
                // everything else unchanged. DlyCmpON itself gives DlyCmpON - 4.
                paramIdx = uiIdx - 4;
            }
            else
            {
                if (uiIdx == (int)Effect_Param_Table.DlyFxMtrx)
                {
                    paramIdx = uiIdx - 2;
                }
                else
                {
                    paramIdx = uiIdx;
                }
            }

            return paramIdx;
        }

        /// <summary>
        /// UIIdxを変換（逆引き）
        /// </summary>
        /// <param name="uiIdx"></param>
        public int cvtSpaceZUIIdxToParamIdx(int uiIdx)
        {
            int paramIdx;

            if (uiIdx >= (int)Effect_Param_Table.DlyCmpON)
            {
                // Space Z reverse map: from DlyCmpON up subtract 8, DlyFxMtrx subtract 6; DlyCmpON
                // + 1 gives DlyCmpON - 7.
                paramIdx = uiIdx - 8;
            }
            else
            {
                if (uiIdx == (int)Effect_Param_Table.DlyFxMtrx)
                {
                    paramIdx = uiIdx - 6;
                }
                else
                {
                    paramIdx = uiIdx;
                }

            }

            return paramIdx;
        }

        /// <summary>
        /// Tells whether a parameter belongs to the current multi-delay category; every other
        /// algorithm answers true for any index. For the multi-delay it accepts MtNormalDlyFX,
        /// everything from MtEarlyT1 up, and three indices that depend on the selected category.
        /// </summary>
        public bool isParamSelected(int algoNum, int paramIdx)
        {
            bool ret;

            if (algoNum == ((int)AFRAME_ALGO_NUM.ALGO_MULTI_DELAY))
            {

                int mtDelayCategory = EffectComboBoxArray[0].SelectedIndex;

                // These three equal what cvtMtDelayUIIdxToParamIdx returns for the category,
                // normal feedback and early feedback entries, so a parameter reached through that
                // map counts as selected. For category 1 they are 1, MtNormalDlyFX + 2 and
                // MtEarlyFB1_2 + 2.
                int mtNomalFb = mtDelayCategory;
                int mtEarlyFb1 = (int)Effect_Param_Table.MtNormalDlyFX + mtDelayCategory + 1;
                int mtEarlyFb2 = (int)Effect_Param_Table.MtEarlyFB1_2 + mtDelayCategory + 1;

                if ((paramIdx == (int)Effect_Param_Table.MtNormalDlyFX) || (paramIdx >= (int)Effect_Param_Table.MtEarlyT1) ||
                     (paramIdx == mtNomalFb) || (paramIdx == mtEarlyFb1) || (paramIdx == mtEarlyFb2)
                   )
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }

            }
            else
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// ComboBoxのIndex取得
        /// </summary>
        /// <param name="uiIdx"></param>
        /// <returns></returns>
        public int getInstComboBoxSelectedIndex(int paramIdx, int paramVal)
        {
            int ret;

            // Three parameters store a packed value in one of two forms. A negative -N holds index
            // N; a non-negative value holds a mode and a display index, which getModeAndValue
            // splits. Every other parameter uses its stored value directly as the combo index.
            switch (paramIdx)
            {
                case ((int)(Effect_Param_Table.AmbType)):
                case ((int)(Effect_Param_Table.CmpRatio)):
                case ((int)(Effect_Param_Table.MtAmbType)):
                    {
                        if (paramVal < 0)
                        {
                            // Negative form: a stored -3 selects item 3. A stored 0 takes the
                            // packed branch instead.
                            ret = -paramVal;
                        }
                        else
                        {
                            ushort dummy, displayVal;
                            // Only the display part is used here; the mode part is what
                            // getInstComboBoxSelectedIndex_Mode reports.
                            getModeAndValue(paramVal, out dummy, out displayVal);
                            ret = displayVal;
                        }
                    }
                    break;
                default:
                    ret = paramVal;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Counterpart of getInstComboBoxSelectedIndex for the mode combo box. The negative form
        /// always reports mode 1, the packed form reports its mode only when its display part is
        /// nonzero, and every other case gives -1.
        /// </summary>
        public int getInstComboBoxSelectedIndex_Mode(int paramIdx, int paramVal)
        {
            int ret;

            switch (paramIdx)
            {
                case ((int)(Effect_Param_Table.AmbType)):
                case ((int)(Effect_Param_Table.CmpRatio)):
                case ((int)(Effect_Param_Table.MtAmbType)):
                    {
                        if (paramVal < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ushort mode, displayVal;
                            getModeAndValue(paramVal, out mode, out displayVal);

                            if (displayVal != 0)
                            {
                                ret = mode;
                            }
                            else
                            {
                                // A zero display part gives -1 even though a mode is stored.
                                ret = -1;
                            }
                        }
                    }
                    break;
                default:
                    ret = -1;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// ComboBoxのパラメータを取得
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="idx"></param>
        /// <returns></returns>
        public int getInstComboBoxParamValue(int tag, int idx)
        {
            int ret;

            // Inverse of getInstComboBoxSelectedIndex for the three packed parameters: it reads
            // the value now stored for tag and keeps that value's form. tag is used directly as a
            // position in pVal, so it must be below that list's count.
            switch (tag)
            {
                case ((int)(Effect_Param_Table.AmbType)):
                case ((int)(Effect_Param_Table.CmpRatio)):
                case ((int)(Effect_Param_Table.MtAmbType)):
                    {
                        int storedVal = currentToneData.instToneData.pVal[tag];
                        if (storedVal < 0)
                        {
                            // The negative form stays negative, so idx 4 gives -4. idx 0 gives 0,
                            // which a later read treats as the packed form.
                            ret = 0 - idx;
                        }
                        else
                        {
                            // The packed form keeps the stored mode byte and replaces the low
                            // byte: stored 0x0203 with idx 5 gives 0x0205. idx must stay below
                            // 256, or it spills into the mode byte.
                            ret = (((ushort)storedVal & 0xff00) | (ushort)idx);
                        }
                    }
                    break;
                default:
                    // Other parameters store the combo index itself.
                    ret = idx;

                    break;
            }

            return ret;
        }

        /// <summary>
        /// Inverse of getInstComboBoxSelectedIndex_Mode: idx is the chosen mode, and the current
        /// display index is carried over from the stored value in either form.
        /// </summary>
        public int getInstComboBoxParamValue_Mode(int tag, int idx)
        {

            int ret;

            switch (tag)
            {
                case ((int)(Effect_Param_Table.AmbType)):
                case ((int)(Effect_Param_Table.CmpRatio)):
                case ((int)(Effect_Param_Table.MtAmbType)):
                    {
                        int storedVal = currentToneData.instToneData.pVal[tag];
                        // Picking mode 1 switches to the negative form: the stored low byte L, or
                        // a stored -L, becomes -L. Other modes pack (idx << 8) | index. Example:
                        // stored -4 with idx 2 gives 0x0204.
                        if (idx == 1)
                        {
                            // The display index is the low byte of the magnitude, so a stored
                            // 0x0305 gives -5 and a stored -7 gives -7.
                            ushort displayVal = (ushort)((ushort)(storedVal < 0 ? 0 - storedVal : storedVal) & 0xff);
                            ret = 0 - displayVal;
                        }
                        else
                        {
                            int displayVal;
                            if (storedVal < 0)
                            {
                                displayVal = 0 - storedVal;
                            }
                            else
                            {
                                displayVal = ((ushort)storedVal & 0xff);
                            }

                            // The mode goes in the high byte and the display index in the low
                            // byte, the same layout getInstComboBoxParamValue keeps when it swaps
                            // only the low byte.
                            ret = ((ushort)(idx) << 8 | displayVal);
                        }
                    }
                    break;
                default:
                    ret = idx;

                    break;
            }
            return ret;
        }

        /// <summary>
        /// Algoに応じたFXMtrxのパラメータを取得
        /// </summary>
        /// <param name="algo"></param>
        /// <returns></returns>
        public int getFxMtrxParamIdx(int algo)
        {
            int ret;
            // Each position in the table is an algorithm number. Algorithm 0 has no matrix
            // parameter and returns -1, 1 gives ReverbFxMtrx, and 9 gives SpaceZFxMtrx. An algo
            // outside 0 to 9 throws IndexOutOfRangeException, and the order of entries must track
            // the algorithm numbering.
            int[] ParamList = {
                -1,(int)Effect_Param_Table.ReverbFxMtrx,(int)Effect_Param_Table.DlyFxMtrx,
                (int)Effect_Param_Table.ChoFxMtrx,(int)Effect_Param_Table.FlgFxMtrx, (int)Effect_Param_Table.PhsFxMtrx, 
                (int)Effect_Param_Table.WahFxMtrx,(int)Effect_Param_Table.MtDelayFxMtrx,(int)Effect_Param_Table.SpaceRFxMtrx ,
                (int)Effect_Param_Table.SpaceZFxMtrx
            };

            ret = ParamList[algo];


            return ret;
        }


        /// <summary>
        /// Gives the index of the compressor on switch for each effect algorithm; any algorithm not
        /// listed, ALGO_ATDA included, gets 0.
        /// </summary>
        public int getCompOnIndex(int algoNum)
        {
            int ret;


            switch (algoNum)
            {
                case ((int)AFRAME_ALGO_NUM.ALGO_REVERB):
                    ret = ((int)Effect_Param_Table.ReverbCmpON);
                    break;
                case ((int)AFRAME_ALGO_NUM.ALGO_DELAY):
                    ret = ((int)Effect_Param_Table.DlyCmpON);
                    break;
                case ((int)AFRAME_ALGO_NUM.ALGO_CHORUS):
                    ret = ((int)Effect_Param_Table.ChoCmpON);
                    break;

                case ((int)AFRAME_ALGO_NUM.ALGO_FLANGER):
                    ret = ((int)Effect_Param_Table.FlgCmpON);
                    break;

                case ((int)AFRAME_ALGO_NUM.ALGO_PHASER):
                    ret = ((int)Effect_Param_Table.PhsCmpON);

                    break;
                case ((int)AFRAME_ALGO_NUM.ALGO_WAH):
                    ret = ((int)Effect_Param_Table.WahCmpON);
                    break;
                case ((int)AFRAME_ALGO_NUM.ALGO_MULTI_DELAY):
                    ret = ((int)Effect_Param_Table.MtCmpON);
                    break;
                case ((int)AFRAME_ALGO_NUM.ALGO_SPACE_R):
                    ret = ((int)Effect_Param_Table.SpaceRMasterCmpOn);
                    break;
                case ((int)AFRAME_ALGO_NUM.ALGO_SPACE_Z):
                    ret = ((int)Effect_Param_Table.SpaceZMasterCmpOn);
                    break;
                default:
                    ret = 0;
                    break;
            }
            return ret;
        }
        #endregion


        #region "private func"

        /// <summary>
        /// 通信ポート初期化
        /// </summary>
        private void InitComPort()
        {

            // Cleared first, so a scan that finds nothing leaves the name empty, which the test
            // below reads as no device.
            aFramePortName = "";
            var portDic = new Dictionary<string, string>();

            // Windows Management Instrumentation (WMI) サービスへのアクセスを提供する。
            // (WMI) を利用して、Win32_SerialPortに対してクエリを実行する。
            //  参照：http://msdn.microsoft.com/ja-jp/library/cc136682.aspx
            ManagementClass device = new ManagementClass("Win32_SerialPort");

            //取得した文字列から取得する
            foreach (ManagementObject port in device.GetInstances())
            {
                // The caption text before the first "(" is the dictionary key. Of two ports with the
                // same caption text, the later one is kept.
                string caption = ((string)port.GetPropertyValue("Caption")).Split('(')[0];
                // The DeviceID of a Win32_SerialPort instance is the port name that
                // SerialPort.PortName is given later.
                string deviceId = (string)port.GetPropertyValue("DeviceID");

                //Dic(Keyname(Caption), deviceID) 
                portDic[caption] = deviceId;
            }

            // BIのCOM PORTが接続されている場合は
            // aFrameのポートと認識し開く
            if (portDic.Count() > 0)
            {

                // The lookup key is aFrameComDeviceName, which must equal the caption prefix
                // exactly as split, including any space left before the "(". A missing key raises
                // KeyNotFoundException, which is caught so the port name stays empty.
                try
                {
                    aFramePortName = portDic[aFrameComDeviceName];
                }
                catch (System.Collections.Generic.KeyNotFoundException)
                {
                    //ポートなし
                }
            }

            // Only a found port enables the connect button, sets isDevFound and stops timer_sync;
            // with no match none of these change, and the timer keeps its earlier state.
            if (aFramePortName != "")
            {
                toolStripButton_Con.Enabled = true;
                isDevFound = true;

                // タイマ停止
                timer_sync.Enabled = false;

            }

        }

        /// <summary>
        /// 通信ポート開く
        /// </summary>
        private void connectComPort()
        {

            // Reception state is reset before opening, so data or flags from an earlier session
            // are not read as a reply. serialRcvStr starts as null rather than empty until the
            // first reception or write.
            isSerialRcved = false;
            isSerialTimedOut = false;

            serialRcvStr = null;
            serialRcvBin = new List<byte>();

            // Any failure in this block, from an invalid port name to Open, ends in a message box
            // and leaves isSerialConnected unchanged.
            try
            {
                //１回接続したらその後開く（１回synt以降タイマ無しになるので）
                if (!is1st)
                {

                    //シリアルポート初期化
                    serialPort_aFrame.PortName = aFramePortName;
                    // The port is configured only on the first connect, as 115200 baud, 8 data
                    // bits, no parity and one stop bit. Later connects reuse these settings,
                    // including the port name captured then, even if aFramePortName has changed
                    // since.
                    serialPort_aFrame.BaudRate = 115200;
                    serialPort_aFrame.DataBits = 8;             //7か8か
                    serialPort_aFrame.Parity = Parity.None;     //パリティなし
                    serialPort_aFrame.StopBits = StopBits.One;  //1bit
                    // NewLine affects only SerialPort's WriteLine and ReadLine; received text here
                    // is split on "\r\n" by getStringArrayfromRcvdStr.
                    serialPort_aFrame.NewLine = Environment.NewLine;

                    //イベントあり
                    serialPort_aFrame.DataReceived += new SerialDataReceivedEventHandler(serialPortDataReceived);

                    // Mono never raises DataReceived on Linux: a reader hands the waiting bytes
                    // to the same handler while the port is open, once no more have come for a
                    // moment.
                    if (Type.GetType("Mono.Runtime") != null)
                    {
                        // Started only on the first connect under Mono and never stopped. Being a
                        // background thread, it does not keep the process alive, and while the
                        // port is closed it simply reads a count of 0.
                        new System.Threading.Thread(() =>
                        {
                            // waiting holds the byte count from the previous poll. If polls see
                            // 10, then 14, then 14, the third poll finds the count unchanged and
                            // hands over the 14 bytes; a count that keeps growing is held back.
                            int waiting = 0;
                            while (true)
                            {
                                // Polls every 2 ms, so a pause of about one poll interval in the
                                // incoming stream triggers a hand-over.
                                System.Threading.Thread.Sleep(2);
                                try
                                {
                                    int now = serialPort_aFrame.IsOpen ? serialPort_aFrame.BytesToRead : 0;
                                    if (now > 0 && now == waiting)
                                    {
                                        // Passes null event args, which the handler never reads.
                                        serialPortDataReceived(serialPort_aFrame, null);
                                        // Reset so the next hand-over needs a fresh nonzero count
                                        // that holds steady across two polls.
                                        now = 0;
                                    }
                                    waiting = now;
                                }
                                catch (InvalidOperationException)
                                {
                                    // closed meanwhile
                                    waiting = 0;
                                }
                            }
                        }) { IsBackground = true }.Start();
                    }

                    // Set before Open: a failed Open must not attach the handler again.
                    is1st = true;
                }

                //Open
                if (serialPort_aFrame.IsOpen == false)
                {
                    // ポートを開く
                    serialPort_aFrame.Open();
                }

                // Set only after a successful Open, or when the port was already open.
                isSerialConnected = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// シリアルデータ受信イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The buffer is sized from BytesToRead at entry; bytes that arrive after that wait for
            // the next call.
            try
            {
                //受け取ったのがAscii ->  UTF8に変換 + Bin
                byte[] rcvData = new byte[serialPort_aFrame.BytesToRead];
                // This runs on the serial port's worker thread, not the UI thread: the buffers are
                // shared with the UI code under serialRcvLock.
                int readLen = serialPort_aFrame.Read(rcvData, 0, rcvData.GetLength(0));

                // The byte list and the string receive the same bytes, so taking one of them
                // leaves the other still filled.
                lock (serialRcvLock)
                {
                    //データを格納していく
                    serialRcvBin.AddRange(rcvData);
                    // The string, like the byte list, grows across events until a reader takes
                    // it. A multibyte UTF-8 character split across two reads is decoded wrongly.
                    serialRcvStr += System.Text.Encoding.UTF8.GetString(rcvData);

                    //汎用空白でないときだけ
                    if (serialRcvStr != "")
                    {
                        // The flag is raised only when the accumulated text is nonempty.
                        // Concatenating onto a null string yields just the new text, so the first
                        // event after connectComPort works from null.
                        isSerialRcved = true;
                    }
                }


            }
            catch (System.Exception exc)
            {
                // Read errors, such as the port closing between events, end in a message box and
                // leave the buffers as they were.
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        ///  受信したバイナリーを取り りだし、削除する
        /// </summary>
        /// <param name="bin">格納先</param>
        /// <returns>格納した長さ</returns>
        private int getBinaryfromRcvBin(ref List<byte> bin)
        {
            // Moves everything received into bin, after what bin already holds, and empties the
            // shared list inside the same lock, so no byte is handed out twice or lost between the
            // copy and the clear.
            lock (serialRcvLock)
            {
                // The count is taken before Clear, so it gives the number of bytes moved, and 0
                // when nothing was waiting.
                int count = serialRcvBin.Count;
                if (serialRcvBin.Count > 0)
                {
                    bin.AddRange(serialRcvBin);
                    serialRcvBin.Clear();
                }

                return count;
            }
        }

        /// <summary>
        /// 受信したStrをそのまま返す。
        /// </summary>
        /// <returns></returns>
        private string getStringfromRcvdStr()
        {
            // takeRcvdStr also lowers isSerialRcved, so calling this consumes the reply even when
            // the caller ignores the result.
            string rcvStr = takeRcvdStr();
            if (rcvStr != "")
            {
                return rcvStr;

            }
            else
            {
                // Returns null only for an empty string; the string is null before the first
                // reception, so that null passes through as well.
                return null;
            }
        }

        /// <summary>
        /// 受信したStrを行ごとでSplitして配列で返す
        /// </summary>
        /// <returns></returns>
        private string[] getStringArrayfromRcvdStr()
        {
            // Example: "OK\r\n\r\n12\r\n" gives { "OK", "12" }. Empty lines are dropped, and only
            // "\r\n" separates lines, so a lone "\n" stays inside an item.
            string rcvStr = takeRcvdStr();
            if (rcvStr != "")
            {
                return rcvStr.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                return null;
            }

        }


        /// <summary>
        /// Takes the text received so far, and the flag that announced it, so that the next wait
        /// blocks until more arrives.
        /// </summary>
        private string takeRcvdStr()
        {
            // The text is taken, but serialRcvBin is left alone; the text and the bytes are
            // separate copies of the stream, and each must be taken on its own.
            lock (serialRcvLock)
            {
                string rcvStr = serialRcvStr;
                serialRcvStr = "";
                isSerialRcved = false;
                return rcvStr;
            }
        }

        /// <summary>
        /// 通信ポートきる
        /// </summary>
        private void disconnectComPort()
        {

            // Close leaves the DataReceived handler attached and is1st set, so the next
            // connectComPort only reopens the port with the settings from the first connect.
            try
            {
                //シリアルが開いていたら
                if (serialPort_aFrame.IsOpen)
                {
                    serialPort_aFrame.Close();
                }

                // Cleared only when Close succeeds or the port was already closed.
                isSerialConnected = false;

            }
            catch (System.Exception exc)
            {
                //失敗
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Serialで送信
        /// </summary>
        /// <param name="data"></param>
        private void writeData(string data)
        {

            // Received data is dropped before sending, so whatever arrives next is taken as the
            // reply to this write; bytes that came in before the send are lost.
            try
            {
                //受信BIN初期化
                lock (serialRcvLock)
                {
                    // All three pieces of receive state are reset inside one lock, so the receive
                    // handler never sees them half cleared.
                    serialRcvBin.Clear();
                    serialRcvStr = "";
                    isSerialRcved = false;
                }

                //送信
                serialPort_aFrame.Write(data);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Byte-array overload that does the same clearing before sending, then writes the whole
        /// array.
        /// </summary>
        private void writeData(ref byte[] binData)
        {

            try
            {
                //受信BIN初期化
                lock (serialRcvLock)
                {
                    serialRcvBin.Clear();
                    serialRcvStr = "";
                    isSerialRcved = false;
                }

                //送信
                serialPort_aFrame.Write(binData, 0, binData.Length);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }

    /// <summary>
    /// 圧縮情報
    /// </summary>
    public class LZSSInfo
    {
        /// <summary>
        /// Header of three int fields, 4 bytes each in BitConverter's machine byte order: original
        /// size at offset 0, compressed size at 4 and encode code at 8.
        /// </summary>
        public int originalSize;
        public int pressSize;
        public int encodeCode;

        public LZSSInfo()
        {
            originalSize = 0;
            pressSize = 0;
            encodeCode = 0;
        }



        /// <summary>
        /// データをセットする
        /// </summary>
        /// <param name="binData"></param>
        public void setData(byte[] binData)
        {
            // Reads the 12-byte header from the start of binData and ignores any bytes after it. A
            // shorter array leaves Take with fewer than 4 bytes, and BitConverter.ToInt32 then
            // throws ArgumentException.
            int offset = 0;

            //flashに書き込まれている中身を用意
            var orgSizeArray = binData.Skip(offset).Take(sizeof(int)).ToArray();
            originalSize = BitConverter.ToInt32(orgSizeArray, 0);
            offset += sizeof(int);

            var pressSizeArray = binData.Skip(offset).Take(sizeof(int)).ToArray();
            pressSize = BitConverter.ToInt32(pressSizeArray, 0);
            offset += sizeof(int);

            var encArray = binData.Skip(offset).Take(sizeof(int)).ToArray();
            encodeCode = BitConverter.ToInt32(encArray, 0);
        }
        /// <summary>
        /// データをセットする
        /// </summary>
        /// <param name="orgSize"></param>
        /// <param name="pressSize"></param>
        /// <param name="encCode"></param>
        public void setData(int orgSize, int pressSize, int encCode)
        {
            originalSize = orgSize;
            this.pressSize = pressSize;
            this.encodeCode = encCode;
        }

        /// <summary>
        /// データをbyte配列で取得する
        /// </summary>
        /// <returns></returns>
        public byte[] getBinaryArray()
        {
            //追記
            List<byte> binDataList = new List<byte>();
            // Writes the fields in the order setData reads them, so setData(getBinaryArray())
            // restores the same values. On a little-endian machine, originalSize 1000 becomes E8
            // 03 00 00.
            byte[] data = BitConverter.GetBytes(this.originalSize);
            binDataList.AddRange(data);

            byte[] pressData = BitConverter.GetBytes(this.pressSize);
            binDataList.AddRange(pressData);

            byte[] encCode = BitConverter.GetBytes(this.encodeCode);
            binDataList.AddRange(encCode);

            return binDataList.ToArray();
        }
    }

    /// <summary>
    /// プロジェクトのトーン情報
    /// </summary>
    [Serializable]
    public class ToneName
    {
        /// <summary>
        /// Names start empty rather than null, and Clear restores that state.
        /// </summary>
        public string instName = "";
        public string effectName = "";

        /// <summary>
        /// name情報をすべて初期化
        /// </summary>
        public void Clear()
        {
            instName = "";
            effectName = "";

        }
    }


    /// <summary>
    /// プロジェクトのトーン情報
    /// </summary>
    [Serializable]
    public class CurrentToneInfo
    {
        //グループ情報
        public int mGrp;
        /// <summary>
        /// Five counters filled from the group reply in this order: mGrp, mNum, mMax, instNum,
        /// effectNum.
        /// </summary>
        public int mNum;
        public int mMax;
        public int instNum;
        public int effectNum;

        //トーン名
        public ToneName toneName;

        public CurrentToneInfo()
        {
            // Created here so that Clear and setToneName can use toneName without a null check.
            toneName = new ToneName();
        }


        /// <summary>
        /// GroupInfoを取得
        /// </summary>
        /// <param name="replyList"></param>
        public void setGroupInfo(ref List<String> replyList)
        {
            // Only the first reply line is read, as five comma-separated integers such as
            // "1,3,10,2,5". Any other field count leaves all five fields unchanged. A non-numeric
            // field makes int.Parse throw FormatException, possibly after earlier fields were set,
            // and an empty list throws ArgumentOutOfRangeException.
            string[] info = replyList[0].Split(',');
            if (info.Length == 5)
            {
                mGrp = int.Parse(info[0]);
                mNum = int.Parse(info[1]);
                mMax = int.Parse(info[2]);
                instNum = int.Parse(info[3]);
                effectNum = int.Parse(info[4]);
            }
        }

        /// <summary>
        /// ATDA_NameInfoを取得
        /// </summary>
        /// <param name="replyList"></param>
        public void setToneName(ref List<String> replyList)
        {
            // The first two reply lines are the instrument name and the effect name. A list with
            // fewer than two lines throws ArgumentOutOfRangeException, and the first name may
            // already be set by then.
            toneName.instName = replyList[0];
            toneName.effectName = replyList[1];

        }

        /// <summary>
        ///　全部初期化
        /// </summary>
        public void Clear()
        {

            // Counters go back to 0; the ToneName object is kept and only its strings are emptied.
            mGrp = 0;
            mNum = 0;
            mMax = 0;
            instNum = 0;
            effectNum = 0;

            //名前
            toneName.Clear();
        }
    }

    /// <summary>
    /// 現在ロードしてるトーンデータ
    /// </summary>
    [Serializable]
    public class CurrentToneData
    {

        //ａｔｄａ
        public ProjectToneData instToneData;

        //ストンプ
        public ProjectToneData effectToneData;

        public CurrentToneData()
        {
            // Both halves exist from construction. instToneData is the half the combo box methods
            // read through currentToneData.
            instToneData = new ProjectToneData();
            effectToneData = new ProjectToneData();
        }

        /// <summary>
        /// すべて初期化
        /// </summary>
        public void Clear()
        {
            // Each half clears its own fields and value list.
            instToneData.Clear();
            effectToneData.Clear();

        }


    }

    /// <summary>
    /// オリジナルトーン情報
    /// </summary>
    [Serializable]
    public class ProjectToneData
    {

        /// <summary>
        /// Full parameter counts per algorithm; data read with fewer values is padded with defaults
        /// up to these counts.
        /// </summary>
        private const int atdaPrmNum = 79;
        private const int strevPrmNum = 23;
        private const int stdelayPrmNum = 26;
        private const int stchoPrmNum = 19;
        private const int stflgPrmNum = 21;
        private const int stphsPrmNum = 22;
        private const int stwahPrmNum = 20;
        private const int mtdelayPrmNum = 51;
        private const int spaceRPrmNum = 22;
        private const int spaceZPrmNum = 18;

        //アルゴ
        public int algo;
        //パラメータ名
        public string name = "";
        //パラメータ数
        public int pNum;
        //パラメータ群
        public List<int> pVal;
        //パラメータ更新
        public List<bool> isChanged;

        /// <summary>
        /// Both lists start empty. The readers below add one change flag per value, keeping pVal
        /// and isChanged in step.
        /// </summary>
        public ProjectToneData()
        {
            pVal = new List<int>();
            isChanged = new List<bool>();
        }
        /// <summary>
        /// トーンデータをセットする
        /// </summary>
        /// <param name="binData"></param>
        public void setProjectToneData(ref byte[] binData)
        {
            // Binary layout: Int16 algo, a 20-byte ASCII name, an Int16 count, then that many
            // Int16 values, all in BitConverter's machine byte order. getPatchData writes the same
            // layout.
            int offset = 0;

            var algoArray = binData.Skip(offset).Take(sizeof(Int16)).ToArray();
            algo = BitConverter.ToInt16(algoArray, 0);
            offset += sizeof(Int16);

            // The name field is read as a fixed 20-byte block; getPatchData pads to the same
            // width, so both must change together or every later field shifts.
            var nameArray = binData.Skip(offset).Take(20).ToArray();
            // Trailing zero bytes of the padded name are trimmed, so a name written by
            // getPatchData reads back as it was written.
            name = System.Text.Encoding.ASCII.GetString(nameArray).TrimEnd('\0');
            offset += 20;

            var pNumArray = binData.Skip(offset).Take(sizeof(Int16)).ToArray();
            pNum = BitConverter.ToInt16(pNumArray, 0);
            offset += sizeof(Int16);

            //パラメータ初期化
            this.pVal.Clear();
            // Both lists are emptied before refilling, so values from an earlier load do not
            // survive.
            this.isChanged.Clear();

            for (int i = 0; i < pNum; i++)
            {
                var pArray = binData.Skip(offset).Take(sizeof(Int16)).ToArray();
                // Values are sign-extended from Int16, so negative defaults such as -100 survive
                // the round trip. A binData too short for pNum values makes ToInt16 throw
                // ArgumentException.
                this.pVal.Add((int)BitConverter.ToInt16(pArray, 0));
                isChanged.Add(false);
                offset += sizeof(Int16);
            }

            switch (algo)
            {
                case (int)AFRAME_ALGO_NUM.ALGO_ATDA:

                    // ATDA data at or below this threshold gains 11 instrument defaults, without
                    // pNum changing. A pNum under 79 then gains one more zero, and pNum becomes
                    // 79.
                    if (pNum <= ((int)Instrument_Param_Table.PrmNum - (int)UI_Param_Table.DUMMY))
                    {
                        addInstDefaultParam();
                    }
                    if (pNum < atdaPrmNum)
                    {
                        this.pVal.Add(0);
                        isChanged.Add(false);
                        pNum = atdaPrmNum;
                    }
                    break;
                case (int)AFRAME_ALGO_NUM.ALGO_REVERB:

                    // Each effect branch appends the defaults and raises pNum to the full count.
                    if (pNum < strevPrmNum)
                    {
                        // A reverb block with 15 values gains the 8 compressor defaults, and pNum
                        // goes from 15 to 23. The amount appended is fixed and does not depend on
                        // the size of the shortfall.
                        pNum = strevPrmNum;
                        addCompDefaultParam();
                    }
                    break;

                case (int)AFRAME_ALGO_NUM.ALGO_DELAY:
                    if (pNum < stdelayPrmNum)
                    {
                        // Delay: the 2 ambience defaults come first and then the 8 compressor
                        // defaults, so 16 values become 26. The order matters because the values
                        // are addressed by position.
                        pNum = stdelayPrmNum;
                        addAmbienceDefaultParam();
                        addCompDefaultParam();
                    }
                    break;

                case (int)AFRAME_ALGO_NUM.ALGO_CHORUS:
                    // Chorus, flanger, phaser, wah and multi-delay follow the delay pattern and
                    // append 10 values. For example, 9 chorus values reach 19, and 41 multi-delay
                    // values reach 51.
                    if (pNum < stchoPrmNum)
                    {
                        pNum = stchoPrmNum;
                        addAmbienceDefaultParam();
                        addCompDefaultParam();
                    }
                    break;

                case (int)AFRAME_ALGO_NUM.ALGO_FLANGER:
                    if (pNum < stflgPrmNum)
                    {
                        pNum = stflgPrmNum;
                        addAmbienceDefaultParam();
                        addCompDefaultParam();
                    }
                    break;
                case (int)AFRAME_ALGO_NUM.ALGO_PHASER:
                    if (pNum < stphsPrmNum)
                    {
                        pNum = stphsPrmNum;
                        addAmbienceDefaultParam();
                        addCompDefaultParam();
                    }
                    break;
                case (int)AFRAME_ALGO_NUM.ALGO_WAH:
                    if (pNum < stwahPrmNum)
                    {
                        pNum = stwahPrmNum;
                        addAmbienceDefaultParam();
                        addCompDefaultParam();
                    }
                    break;
                case (int)AFRAME_ALGO_NUM.ALGO_MULTI_DELAY:
                    if (pNum < mtdelayPrmNum)
                    {
                        pNum = mtdelayPrmNum;
                        addAmbienceDefaultParam();
                        addCompDefaultParam();
                    }
                    break;

                case (int)AFRAME_ALGO_NUM.ALGO_SPACE_R:
                    if (pNum < spaceRPrmNum)
                    {
                        // Space R and Space Z take only the compressor block, so 14 values reach
                        // 22 and 10 reach 18.
                        pNum = spaceRPrmNum;
                        addCompDefaultParam();
                    }
                    break;

                case (int)AFRAME_ALGO_NUM.ALGO_SPACE_Z:
                    if (pNum < spaceZPrmNum)
                    {
                        pNum = spaceZPrmNum;
                        addCompDefaultParam();
                    }
                    break;
                // Unknown algorithm numbers keep exactly what was read, with pNum unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// The 11 instrument defaults, appended in parameter order with a false change flag for
        /// each; their positions follow the values already read.
        /// </summary>
        private void addInstDefaultParam()
        {

            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(50);
            isChanged.Add(false);
            pVal.Add(1);
            isChanged.Add(false);
            pVal.Add(-100);
            isChanged.Add(false);
            pVal.Add(-150);
            isChanged.Add(false);
            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(100);
            isChanged.Add(false);
            pVal.Add(100);
            isChanged.Add(false);
            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(0);
            isChanged.Add(false);


        }

        /// <summary>
        /// The 8 compressor defaults. They are appended after any ambience defaults, so they always
        /// end the padded list.
        /// </summary>
        private void addCompDefaultParam()
        {
            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(-120);
            isChanged.Add(false);
            pVal.Add(10);
            isChanged.Add(false);
            pVal.Add(1);
            isChanged.Add(false);
            pVal.Add(50);
            isChanged.Add(false);
            pVal.Add(300);
            isChanged.Add(false);
            pVal.Add(0);
            isChanged.Add(false);
        }
        /// <summary>
        /// The 2 ambience defaults, which every caller places before the compressor block.
        /// </summary>
        private void addAmbienceDefaultParam()
        {
            pVal.Add(0);
            isChanged.Add(false);
            pVal.Add(70);
            isChanged.Add(false);
        }



        /// <summary>
        /// ToneDataをセットする
        /// </summary>
        /// <param name="replyList"></param>
        public void setProjectToneData(ref List<String> replyList)
        {
            // Reply lines are read by their ParamToneStrType positions; a reply with fewer than
            // SealNum lines changes nothing.
            if (replyList.Count >= (int)ParamToneStrType.SealNum)
            {
                int offset = 0;

                // algo, name and pNum are replaced before the value count is checked, so a
                // rejected value line leaves them updated while pVal keeps its earlier values. A
                // non-numeric line makes int.Parse throw FormatException.
                algo = int.Parse(replyList[(int)ParamToneStrType.AlgoNum]);
                name = replyList[(int)ParamToneStrType.ParamName];
                offset = int.Parse(replyList[(int)ParamToneStrType.ParamNum]);
                pNum = offset;
                // The value line ends with a comma, as getStringData writes it, so Split yields an
                // empty last item, which is removed next. For example, "5,-3," splits into "5",
                // "-3" and "".
                string[] convValList = replyList[(int)ParamToneStrType.ParamVals].Split(',');
                List<String> convList = new List<string>();
                convList.AddRange(convValList);

                // 1つ余分にContainするので削除
                convList.RemoveAt(convList.Count - 1);

                //　値とコンバート後の値が同じ場合だけ
                if (convList.Count == offset)
                {
                    // The values replace the old lists only when their count equals the declared
                    // pNum, each with a false change flag.
                    pVal.Clear();
                    isChanged.Clear();
                    foreach (var item in convList)
                    {
                        pVal.Add(int.Parse(item));
                        isChanged.Add(false);
                    }
                }
            }
        }

        /// <summary>
        /// Strデータに変換
        /// </summary>
        /// <returns></returns>
        public string getStringData()
        {
            // Text form: algo, name and pNum on their own lines, then every value followed by a
            // comma, each line ending in "\r\n". With algo 2, name "A" and values 5 and -3, the
            // result is "2\r\nA\r\n2\r\n5,-3,\r\n", which setProjectToneData(List) parses back.
            // The pNum field is written as stored, not recounted from pVal.
            string retVal = "";
            retVal += algo.ToString() + "\r\n";
            retVal += name + "\r\n";
            retVal += pNum.ToString() + "\r\n";
            foreach (int p in pVal)
            {
                retVal += p.ToString() + ",";
            }
            retVal += "\r\n";
            return retVal;
        }

        /// <summary>
        /// チェックサムを取得
        /// </summary>
        /// <returns></returns>
        public int calcCheckSum()
        {
            // Adds every byte as an unsigned value: algo 2 adds 2 + 0, and a value of -1 adds 255
            // + 255. Zero padding adds nothing, so for a name of at most 20 ASCII bytes the sum
            // equals the byte sum of what getPatchData writes.
            int ret = 0;
            foreach (var temp in BitConverter.GetBytes((Int16)algo))
            { ret += temp; }

            foreach (var temp in Encoding.ASCII.GetBytes(name))
            { ret += temp; }

            foreach (var temp in BitConverter.GetBytes((Int16)pNum))
            { ret += temp; }

            // Each value is cast to Int16 first, keeping its low 16 bits, which are the same bytes
            // getPatchData writes.
            foreach (var p in pVal.ToArray())
            {
                foreach (var temp in BitConverter.GetBytes((Int16)p))
                { ret += temp; }
            }
            return ret;
        }

        /// <summary>
        /// BIN Listに変更
        /// </summary>
        /// <param name="data"></param>
        public void getPatchData(ref List<byte> data)
        {
            // Appends to data rather than replacing its contents.
            byte[] dataTemp;
            dataTemp = BitConverter.GetBytes((Int16)algo);
            data.AddRange(dataTemp);

            dataTemp = Encoding.ASCII.GetBytes(name);

            // The name must fit in 20 ASCII bytes. Shorter names are padded with zeros to exactly
            // 20, so the count lands at offset 22 where setProjectToneData reads it.
            int lackLen = 20 - dataTemp.Length;

            data.AddRange(dataTemp);

            for (; lackLen > 0; lackLen--)
            {
                data.Add(0x00);
            }

            // pNum is written as the count, and the values that follow come from pVal;
            // setProjectToneData reads back exactly pNum values.
            dataTemp = BitConverter.GetBytes((Int16)pNum);

            data.AddRange(dataTemp);

            foreach (var p in pVal.ToArray())
            {
                dataTemp = BitConverter.GetBytes((Int16)p);
                data.AddRange(dataTemp);

            }

            // Pads the value area with zero bytes up to Instrument_Param_Table.PrmNum Int16 slots,
            // counting from pNum, so patches come out the same size. When pNum is at or above
            // PrmNum, nothing is added. With pNum 26, (PrmNum - 26) × 2 zero bytes are added.
            int fillByte = (((int)Instrument_Param_Table.PrmNum) - pNum) * sizeof(Int16);

            for (; fillByte > 0; fillByte--)
            {
                data.Add(0x00);
            }
        }

        /// <summary>
        /// 工場initialデータをセットする
        /// </summary>
        /// <param name="factInfo"></param>
        public void setPatchData(ref FactoryProjectToneInfo factInfo)
        {
            // Copies the factory fields and converts each value to int; the converted values
            // replace pVal entirely.
            algo = factInfo.algo;
            name = factInfo.name;
            pNum = factInfo.pNum;
            pVal.Clear();
            pVal.AddRange(factInfo.pValList.ConvertAll(e => (int)e));
        }

        /// <summary>
        /// すべて初期化
        /// </summary>
        public void Clear()
        {
            // Resets to an empty tone: algorithm 0, empty name, count 0 and no values.
            algo = 0;
            name = "";
            pNum = 0;
            pVal.Clear();

        }
    }
}
