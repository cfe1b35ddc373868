/*
 * Converts between the raw integers held in tone and effect parameter data and the numbers and
 * text the editor shows, and moves the current tone group and number. Pitch values switch between
 * Hz and negated cent or ratio encodings using masterHz, and delay times switch between
 * milliseconds and a packed note-and-tempo value using chDlyBpmRatio. For each effect, a
 * NumericUDValue/DecimalPlaces pair and a ValueString method scale raw values for display, and the
 * matching cvt...TextToParamVal method multiplies entered values back by the same power of ten.
 * The tone helpers read and write currentToneInfo, and the bank selection also reads the FNC
 * button's colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

namespace aFrameEdit
{
    public partial class MainForm : Form
    {
        #region "Check and convert Common"
        /// <summary>
        /// Returns true only when min &lt;= val &lt;= max, with both bounds inclusive:
        /// checkParamRange(0, 127, 127) is true and 128 is false. When min is greater than max, no
        /// value can pass.
        /// </summary>
        public bool checkParamRange(int min, int max, int val)
        {
            bool check = true;
            if (val < min)
            {
                check = false;
            }
            if (val > max)
            {
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Clamps a double into inclusive int bounds without rounding: (0, 127, 130.4) gives 127.0
        /// and (0, 127, 12.6) stays 12.6. Both tests compare the original val, so when min exceeds
        /// max a val above max comes back as max.
        /// </summary>
        public double limitParamRange(int min, int max, double val)
        {
            double retVal = val;
            if (val < min)
            {
                retVal = min;
            }
            if (val > max)
            {
                retVal = max;
            }
            return retVal;
        }

        /// <summary>
        /// Splits the low 16 bits of a parameter into a high byte (mode) and a low byte (value).
        /// For example, 0x0305 (773) gives mode 3 and value 5.
        /// </summary>
        private void getModeAndValue(int paramVal, out UInt16 mode, out UInt16 value)
        {
            // The cast to UInt16 comes before the shift, so in the default unchecked context only
            // the low 16 bits count: -1 becomes 0xFFFF and splits into mode 255 and value 255.
            mode = (UInt16)((UInt16)paramVal >> 8);
            value = (UInt16)((UInt16)paramVal & 0x00ff);
        }
        #endregion

        #region "Cent and Hz"
        public int cvtHzToCent(int freq)
        {
            // Reference: Cent value to frequency conversion
            // The cent value is 1200 * log2(freq / masterHz) + 6900, rounded by truncating after
            // adding 0.5. A freq of 0 or less makes the logarithm -infinity or NaN before the int
            // cast.
            int retVal = (int)(1200 * Math.Log10(freq / masterHz) / Math.Log10(2) + 6900.5);
            // The cent value is returned negated. A freq equal to masterHz gives 6900, returned as
            // -6900. cvtCentToHz and the tune <= 0 branches of the ratio converters undo this
            // sign.
            return 0 - retVal;
        }

        /// <summary>
        /// Inverse of cvtHzToCent: it takes a negated cent value and gives Hz rounded to the
        /// nearest integer.
        /// </summary>
        public int cvtCentToHz(int cent)
        {
            // Negating cent and taking off 6900 gives the offset from masterHz in cents. For
            // example, cent -6900 gives b = 0, which returns masterHz rounded. Cent -8100 gives b
            // = 1200, which returns twice masterHz.
            int b = 0 - (cent) - 6900;
            // The division is by 1200.0, so b is raised as a real exponent. An integer division
            // here would drop every offset smaller than a whole octave.
            return (int)(masterHz * Math.Pow(2, b / 1200.0) + 0.5);
        }

        /// <summary>
        /// Expresses freq as a percentage of a base pitch and returns it negated. For example, tune
        /// 440 and freq 660 give 150, returned as -150.
        /// </summary>
        public int cvtHzToRatio(int tune, int freq)
        {
            // The base pitch comes only from tune.
            double baseHz;
            // A positive tune is taken as a base in Hz as it stands. Zero or a negative tune is
            // read as a negated cent value and converted the same way as in cvtCentToHz, but
            // without rounding.
            if (tune > 0)
            {
                baseHz = tune;
            }
            else
            {
                int tuneTmp = tune * -1 - 6900;
                baseHz = masterHz * Math.Pow(2, tuneTmp / 1200.0);
            }
            int freqRatio = (int)(freq / baseHz * 100 + 0.5);// 0.5を足して切り上げるが。。
            // The percentage is held to 10..1000, so freq can be from a tenth of the base up to
            // ten times the base. A freq of 0 gives 0, which clamps to 10.
            if (freqRatio < 10)
            {
                freqRatio = 10;
            }
            else if (freqRatio > 1000)
            {
                freqRatio = 1000;
            }
            // The result is negated, as cvtHzToCent also does, and cvtRatioToHz negates it back.
            return -freqRatio;
        }

        /// <summary>
        /// Inverse of cvtHzToRatio: it takes a negated percentage and returns Hz held to the range
        /// min..12544. For example, tune 440 and ratio -150 give 660.
        /// </summary>
        public int cvtRatioToHz(int tune, int ratio, int min)
        {
            double baseHz;
            // The base pitch rule is the same as in cvtHzToRatio, so a pair of calls with the same
            // tune round-trips up to rounding.
            if (tune > 0)
            {
                baseHz = tune;
            }
            else
            {
                int tuneTmp = tune * -1 - 6900;
                baseHz = masterHz * Math.Pow(2, tuneTmp / 1200.0);
            }
            // Ratio is expected to be negative. A positive ratio makes ratioTmp negative, the
            // product falls below min, and the result is clamped to min.
            int ratioTmp = ratio * -1;
            int baseFreq = (int)(baseHz * ratioTmp / 100 + 0.5);// 0.5を足して切り上げるが。。
            // The lower limit comes from the caller, but the upper limit of 12544 is fixed in this
            // method.
            if (baseFreq < min)
            {
                baseFreq = min;
            }
            else if (baseFreq > 12544)
            {
                baseFreq = 12544;
            }

            return baseFreq;
        }
        #endregion

        #region "Delay Time BPM"
        /// <summary>
        /// Unpacks a negated delay-time word. After negation, bits 8..10 hold the note index (0..7)
        /// and the low byte holds the tempo. For example, -632 becomes 632 = 0x278, which gives
        /// note 2 and tempo 120.
        /// </summary>
        private void getDlyTimeBpmInfo(Int16 paramVal, out int note, out int tempo)
        {
            // The negation comes before the bit masks. Masking the negative value directly would
            // read two's-complement bits instead of the packed fields.
            Int16 paramValTmp = (Int16)(paramVal * (-1));
            note = (paramValTmp >> 8) & 0x07;
            tempo = (paramValTmp & 0x00ff);
        }

        /// <summary>
        /// Inverse of getDlyTimeBpmInfo: it packs note into bits 8..10 and tempo into the low byte,
        /// then negates the result. For example, note 2 and tempo 120 give -(512 + 120) = -632.
        /// </summary>
        private Int16 getDlyTimeParamValue(int note, int tempo)
        {
            // The masks keep only the low 8 bits of tempo and the low 3 bits of note. A tempo of
            // 300 is stored as 44, and a note of 9 is stored as 1.
            return (Int16)((0 + (tempo & 0x00ff) + ((note & 0x07) << 8)) * (-1));
        }

        /// <summary>
        /// Turns a delay in milliseconds into a packed note-and-tempo word. It picks a note index
        /// from the range msVal falls in, then works out the tempo that gives that delay for that
        /// note.
        /// </summary>
        private Int16 cvtMsToBpm(Int16 msVal)
        {
            int bpm;
            int note;
            int msValtmp = msVal;
            // Values above 10000 are clamped to 10000 and use note 0. Values below 416 are raised
            // to 416 and use note 7, so the bottom band and the clamped band share note 7.
            if (msValtmp > 10000)
            {
                note = 0;
                msValtmp = 10000;
            }
            else if (msValtmp >= 2500)
            {
                note = 0;
            }
            else if (msValtmp >= 1250)
            {
                note = 2;
            }
            else if (msValtmp >= 625)
            {
                note = 4;
            }
            else if (msValtmp >= 416)
            {
                note = 7;
            }
            else
            {
                note = 7;
                msValtmp = 416;
            }
            // The constant 60000 * 10 is scaled by the ratio of note 0 to the chosen note. The
            // result is cast to int before the integer division by msValtmp, so the tempo is
            // truncated, not rounded.
            bpm = (int)(60000 * 10 * chDlyBpmRatio[0] / chDlyBpmRatio[note]) / msValtmp;
            return getDlyTimeParamValue(note, bpm);
        }

        /// <summary>
        /// Inverse of cvtMsToBpm. It unpacks the note and tempo, then divides the same constant by
        /// the note ratio and the tempo, so a round trip matches the original up to integer
        /// truncation.
        /// </summary>
        private Int16 cvtBpmToMs(Int16 bpmVal)
        {
            int note;
            int bpm;
            getDlyTimeBpmInfo(bpmVal, out note, out bpm);
            // The tempo field is the divisor, so the packed word must hold a nonzero tempo.
            return (Int16)(60000 * 10 * chDlyBpmRatio[0] / chDlyBpmRatio[note] / bpm);
        }
        #endregion

        #region "Convert Importdata and View ParamData"
        #region "convert"
        /// <summary>
        /// Scales a raw integer down by a power of ten using decimal arithmetic, so there is no
        /// binary rounding. For example, (2, 1275) gives 12.75, and zero or negative decimalPlaces
        /// return paramVal unchanged.
        /// </summary>
        private decimal cvtParamRange2ActRange(int decimalPlaces, int paramVal)
        {
            decimal retVal = paramVal;
            for (; decimalPlaces > 0; decimalPlaces--)
            {
                retVal *= 0.1m;
            }
            return retVal;
        }

        /// <summary>
        /// Inverse of cvtParamRange2ActRange: it multiplies by ten once for each decimal place.
        /// </summary>
        public int cvtActRange2ParamRange(int decimalPlaces, decimal actVal)
        {
            decimal retVal = actVal;
            for (; decimalPlaces > 0; decimalPlaces--)
            {
                retVal *= 10;
            }
            // The decimal-to-int cast truncates toward zero: 12.755 with 2 places gives 1275, and
            // -1.25 with 1 place gives -12. A result outside the int range throws
            // OverflowException.
            return (int)retVal;
        }

        /// <summary>
        /// Types 2 and 5 map a signed raw value to a signed index into MixPowTable. Every other
        /// type passes the value through unchanged.
        /// </summary>
        public int cvtParamValToNumericVal(int valType, int paramVal)
        {
            int retVal;
            switch (valType)
            {
                case 2: // MIX or VALで特別扱い
                case 5: // MIX or VAL(nega)で特別扱い（ﾏｲﾅｽの値特別扱い）
                    // The search uses the magnitude, and the sign is put back at the end, so
                    // positive and negative values share one table.
                    int paramValAbs = Math.Abs(paramVal);
                    // The empty-bodied loop stops at the first entry that is not less than the
                    // magnitude. The loop relies on such an entry existing.
                    for (retVal = 0; !(MixPowTable[retVal] >= paramValAbs); retVal++) ;
                    // When the entry found is strictly larger, the index steps back one. A
                    // magnitude that falls between two entries therefore maps to the lower index,
                    // and an exact match keeps its own index.
                    if (paramValAbs < MixPowTable[retVal]) retVal--;
                    if (paramVal < 0) retVal *= -1;
                    break;
                default:
                    retVal = paramVal;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// This is the inverse of cvtParamValToNumericVal for types 2 and 5. It maps a signed
        /// index to a signed table entry, and |inputVal| must be a valid index. preVal is not used.
        /// </summary>
        public int cvtNumericValToParamVal(int valType, int inputVal, int preVal)
        {
            int retVal;
            switch (valType)
            {
                case 2: // MIX or VALで特別扱い
                case 5: // MIX or VAL(nega)で特別扱い（ﾏｲﾅｽの値特別扱い）
                    // An index k maps to MixPowTable[k], and the sign of inputVal is copied over.
                    // When the table has no repeated entries, cvtParamValToNumericVal gives k back
                    // for that result.
                    int inputValAbs = Math.Abs(inputVal);
                    retVal = MixPowTable[inputValAbs];
                    if (inputVal < 0) retVal *= -1;
                    break;
                default:
                    retVal = inputVal;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// For types 1 and 3, moves preVal one step in the direction inputVal moved, and ignores
        /// the size of the change. Other types return inputVal unchanged.
        /// </summary>
        public double cvtNumericValToParamVal(int valType, int inputVal, double preVal)
        {
            double retVal;
            switch (valType)
            {
                case 1:
                case 3:
                    // Only the sign of this difference is used. preVal 20 with inputVal 30 gives
                    // the same result as inputVal 21.
                    double minusVal = inputVal - preVal;
                    // The threshold is tested on the new value. Moving 16 to 15 takes the linear
                    // branch and gives 15, while moving 15 to 16 takes the multiplicative branch
                    // and gives 15 * Delta.
                    if (inputVal < 16)
                    {
                        if (minusVal > 0)
                        {
                            retVal = preVal + 1;
                        }
                        else if (minusVal < 0)
                        {
                            retVal = preVal - 1;
                        }
                        else
                        {
                            // With no change, inputVal comes back as it is, so a repeated call
                            // with the same value does not drift.
                            retVal = inputVal;
                        }

                    }
                    else
                    {
                        // At 16 and above, each step multiplies or divides by Delta. Successive
                        // steps are then a fixed ratio apart rather than a fixed amount.
                        if (minusVal > 0)
                        {
                            retVal = preVal * Delta;
                        }
                        else if (minusVal < 0)
                        {
                            retVal = preVal / Delta;
                        }
                        else
                        {
                            retVal = inputVal;
                        }
                    }
                    break;
                default:
                    retVal = inputVal;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Gives the numeric-field value for an ATDA parameter. Index 4 is scaled by 0.1, indexes
        /// 5 and 17 by 0.01, and 71 and 72 by -0.01.
        /// </summary>
        public double getAtdaNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 4:
                    retVal = value * 0.1;
                    break;
                case 5:
                case 17:
                    retVal = value * 0.01;
                    break;
                // Index 71 and 72 are stored negated, as getAtdaValueString and
                // cvtAtdaTextToParamVal show.
                case 71:
                case 72:
                    retVal = value * -0.01;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Turns a number typed for an ATDA parameter back into its raw value. It multiplies by the
        /// same power of ten that getAtdaValueString divides by for the same index.
        /// </summary>
        public int cvtAtdaTextToParamVal(int tag, decimal value)
        {
            int retVal = 0;
            switch (tag)
            {
                case 4:
                case 31:
                case 39:
                case 40:
                case 42:
                case 43:
                    // Indexes shown with one decimal place are multiplied by 10. For example, 12.7
                    // for tag 4 gives 127, and 0.05 gives 0, because the cast truncates.
                    retVal = (int)(value * 10);
                    break;
                case 5:
                case 17:
                    retVal = (int)(value * 100);
                    break;
                case 71:
                case 72:
                    // These indexes are shown with their sign flipped, so the sign is flipped back
                    // here. For example, 1.25 for tag 72 gives -125, which getAtdaValueString
                    // shows as 1.25 again.
                    retVal = (int)(value * 100 * -1);
                    break;
                default:
                    // For any other tag the integer part is kept, and fractions are truncated
                    // toward zero.
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Sends a typed effect value to the converter for its algorithm number. The numbers 1
        /// through 9 each pick one effect, and any other number returns 0.
        /// </summary>
        public int cvtEffectTextToParamVal(int algoNum, int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (algoNum)
            {
                case 1:
                    retVal = cvtReverbTextToParamVal(paramIdx, value);
                    break;
                case 2:
                    retVal = cvtDelayTextToParamVal(paramIdx, value);
                    break;
                case 3:
                    retVal = cvtChorusTextToParamVal(paramIdx, value);
                    break;
                case 4:
                    retVal = cvtFlangerTextToParamVal(paramIdx, value);
                    break;
                case 5:
                    retVal = cvtPhaserTextToParamVal(paramIdx, value);
                    break;
                case 6:
                    retVal = cvtWahTextToParamVal(paramIdx, value);
                    break;
                case 7:
                    retVal = cvtMtDelayTextToParamVal(paramIdx, value);
                    break;
                case 8:
                    retVal = cvtSpaceRTextToParamVal(paramIdx, value);
                    break;
                case 9:
                    retVal = cvtSpaceZTextToParamVal(paramIdx, value);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes multiplied by 10 are the union of those getStrevNumericUDValue scales by 0.1
        /// (17, 22) and those getStrevValueString shows in tenths (0, 20). Index 4 takes 100, to
        /// match its 0.01 scale.
        /// </summary>
        public int cvtReverbTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 0:
                case 17:
                case 20:
                case 22:
                    retVal = (int)(value * 10);
                    break;
                case 4:
                    retVal = (int)(value * 100);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Index 4 takes 100, to match its 0.01 scale. The ×10 indexes cover 8, 20 and 25, which
        /// are scaled in getStdelayNumericUDValue, and 1, 2 and 23, which are shown in tenths in
        /// getStdelayValueString.
        /// </summary>
        public int cvtDelayTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 1:
                case 2:
                case 8:
                case 20:
                case 23:
                case 25:
                    retVal = (int)(value * 10);
                    break;
                case 4:
                    retVal = (int)(value * 100);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 1, 13 and 18 match the 0.1 scale in getStchorusNumericUDValue, and 16 matches
        /// the tenths shown by getStchorusValueString.
        /// </summary>
        public int cvtChorusTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 1:
                case 13:
                case 16:
                case 18:
                    retVal = (int)(value * 10);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 15 and 20 match the 0.1 scale in getStflangerNumericUDValue, and 18 matches the
        /// tenths shown by getStflangerValueString.
        /// </summary>
        public int cvtFlangerTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 15:
                case 18:
                case 20:
                    retVal = (int)(value * 10);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 16 and 21 match the 0.1 scale in getStphaserNumericUDValue, and 19 matches the
        /// tenths shown by getStphaserValueString.
        /// </summary>
        public int cvtPhaserTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 16:
                case 19:
                case 21:
                    retVal = (int)(value * 10);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 14 and 19 match the 0.1 scale in getStwahNumericUDValue, and 4 and 17 match the
        /// tenths shown by getStwahValueString.
        /// </summary>
        public int cvtWahTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 4:
                case 14:
                case 17:
                case 19:
                    retVal = (int)(value * 10);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// The ten tap delays 0..9, level 10 and Dmp.LPF 48 are shown in tenths, and 45 and 50 are
        /// scaled by 0.1 in the numeric field, so all of these take ×10. Index 32 is shown in
        /// hundredths and takes ×100.
        /// </summary>
        public int cvtMtDelayTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 45:
                case 48:
                case 50:
                    retVal = (int)(value * 10);
                    break;
                case 32:
                    retVal = (int)(value * 100);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 16 and 21 match the 0.1 scale in getSpaceRNumericUDValue, and 4 and 19 match the
        /// tenths shown by getSpaceRValueString.
        /// </summary>
        public int cvtSpaceRTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 4:
                case 16:
                case 19:
                case 21:
                    retVal = (int)(value * 10);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 12 and 17 match the 0.1 scale in getSpaceZNumericUDValue, and 2, 3, 4 and 15
        /// match the tenths shown by getSpaceZValueString.
        /// </summary>
        public int cvtSpaceZTextToParamVal(int paramIdx, decimal value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 2:
                case 3:
                case 4:
                case 12:
                case 15:
                case 17:
                    retVal = (int)(value * 10);
                    break;
                default:
                    retVal = (int)value;
                    break;
            }
            return retVal;
        }
        #endregion

        #region "get and set Param Value"
        #region "ATDA"
        /// <summary>
        /// Formats a raw ATDA parameter for display. Each index is looked up in a text table,
        /// scaled to a fixed number of decimals, prefixed with a sign, or shown as an integer. The
        /// decimal formats use the current culture's separator.
        /// </summary>
        public string getAtdaValueString(int paramIdx, int value)
        {
            string retTxt;
            UInt16 modeId;
            UInt16 valId;
            double tmpVal;
        #region "Specification of the data value"
            switch (paramIdx)
            {
                case 0: // MIX BAL(-64-63)
                case 12: // NEZ PAN(-64-63)
                case 26:// ECHO SND BAL(-32-31)←データは64-95
                    // The raw value is used directly as the table index, so it must already be an
                    // offset within chBalCETxt and not a signed amount.
                    retTxt = chBalCETxt[value];
                    break;
                case 50: // PARAM1 WAVE MODE
                case 51: // PARAM1 WAVE MODE
                case 52: // PARAM1 WAVE MODE
                    // Only the low byte picks the pan text, and the mode byte is unpacked but not
                    // shown.
                    getModeAndValue(value, out modeId, out valId);
                    retTxt = chPanTxt[valId];
                    break;
                case 53: // PANORAMA L(-64-63)
                case 54: // PANORAMA R(-64-63)
                case 66: // USER PAN(-64-63)
                    retTxt = chPanTxt[value];
                    break;
                case 3: // EQ LOW FREQ(20-600)
                case 15: // VELO SENS(-64-63)
                case 28: // FINE KEY0(-16384-16383)
                case 38: // FINE KEY1(-16384-16383)
                case 41: // FINE KEY2(-16384-16383)
                case 44: // FINE KEY3(-16384-16383)
                case 45: // KEY XFADE WIDTH
                    retTxt = value.ToString("D");
                    break;
                case 4: // EQ LOW GAIN(-12.8-12.7dB)
                    // The value is in tenths: -128 shows as "-12.8" and 127 as "12.7".
                    tmpVal = value * 0.1;
                    retTxt = tmpVal.ToString("0.0");
                    break;
                case 16: // CLSFC SENS(-64-63)
                case 29: // CLSFC0(0-127)
                case 30: // CLSFC1(0-127)
                    retTxt = value.ToString("D");
                    break;
                case 24: // FINE CUTOFF(-128-127)
                case 36: // CFX SND(0-127)
                case 47: // NOTE SHIFT(-24-24)
                    retTxt = value.ToString("D");
                    break;
                case 39: // SEL TIME VDLY(-102.4-102.3ms)
                case 42: // SEL TIME BPM(-102.4-102.3?)
                    tmpVal = value * 0.1;
                    // Only positive values get an explicit "+", and negatives already carry "-"
                    // from ToString. For example, 1023 shows as "+102.3" and 0 as "0.0".
                    if (tmpVal > 0)
                    {
                        retTxt = "+";
                    }
                    else
                    {
                        retTxt = "";
                    }
                    retTxt = retTxt + tmpVal.ToString("0.0");
                    break;
                case 5: // EQ MID GAIN(-12.80        - +12.75dB)
                case 17: // EQ HIGH GAIN(-12.80        - +12.75dB)
                    // The value is in hundredths: 1275 shows as "+12.75" and -1280 as "-12.80".
                    tmpVal = value * 0.01;
                    if (tmpVal > 0)
                    {
                        retTxt = "+";
                    }
                    else
                    {
                        retTxt = "";
                    }
                    retTxt = retTxt + tmpVal.ToString("0.00");
                    break;
                case 31: // SEL TIME(0.0-409.4msec)
                case 40: // SEL A(0.0-409.4msec)
                case 43: // SEL B(0.0-409.4msec)
                    tmpVal = value * 0.1;
                    retTxt = tmpVal.ToString("0.0");
                    break;
                case 6: // EQ MID FREQ(      200 -      6000)
                case 7: // EQ MID Q      (0.05-      9.90)
                case 8: // EQ HIGH FREQ(     800 -     20000)
                case 18: // GUIDE BEN(-64-63)
                case 19: // GUIDE FREQ(-64-63)
                case 20: // COMP WET(0-127)
                case 25: // EG INT(-64-63)
                case 32: // PN START PHASE
                case 33: // PB START PHASE
                case 34: // TI VELO(-128-127)
                case 37: // CFX CUTOFF(0-127)
                case 46: // POLY MODE
                case 48: // KEY ASSIGN GROUP(0-54)
                case 58: // PRG MAP START
                case 59: // PRG MAP END
                case 60: // FVF ATTACK TIME(0-99)
                case 61: // FVF DECAY TIME(0-99)
                case 62: // FVF DECAY LEVEL(0-99)
                case 63: // FVF RELEASE TIME(0-99)
                case 64: // FAF ATTACK TIME(0-99)
                case 65: // FAF DECAY TIME(0-99)
                    retTxt = value.ToString("D");
                    break;
                case 55: // IF RATE MOD MODE
                case 56: // IF MOD MODE
                case 57: // PF MOD MODE
                    // These modes show the low byte as a plain number, and the high mode byte is
                    // dropped.
                    getModeAndValue(value, out modeId, out valId);
                    retTxt = valId.ToString("D");
                    break;
                case 11: // COMP DECAY
                case 23: // COMP KEY CNTRL(-64-63)
                    // Same sign rule as above but with no scaling: 5 shows as "+5", 0 as "0" and
                    // -5 as "-5".
                    if (value > 0)
                    {
                        retTxt = "+";
                    }
                    else
                    {
                        retTxt = "";
                    }
                    retTxt = retTxt + value.ToString();
                    break;
                case 10: // COMP BYPASS
                case 22: // COMPLESSOR   
                case 35: // CFX MODE
                    // 0 reads OFF and 1 reads ON. Values above 1 show value - 1, so 3 shows "2".
                    // Negative values are shown as they are.
                    if (value == 0)
                    {
                        retTxt = "OFF";
                    }
                    else if (value == 1)
                    {
                        // The count in brackets is read from pVal[46] of the tone currently
                        // loaded, so the ON text follows whichever tone is in currentToneData when
                        // this is called.
                        int compNum = currentToneData.instToneData.pVal[46];
                        retTxt = "ON(" + compNum.ToString("D") + ")";
                    }
                    else if (value > 1)
                    {
                        retTxt = (value - 1).ToString("D");
                    }
                    else
                    {
                        retTxt = value.ToString("D");
                    }
                    break;
                case 71: // VD1FD1_L_LEVEL
                case 72: // VD1FD1_R_LEVEL
                    // The stored value is negated hundredths: -125 shows as "1.25" and 50 as
                    // "-0.50".
                    tmpVal = value * 0.01 * (-1);
                    retTxt = tmpVal.ToString("0.00");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
        #endregion
            return retTxt;
        }
        #endregion

        #region "STREV"
        /// <summary>
        /// Gives the value for the numeric field of a STREV parameter. The explicitly listed
        /// unscaled indexes behave the same as the default.
        /// </summary>
        public double getStrevNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 0: // Pan
                case 12: // Size
                case 13: // Density
                case 20: // R Delay
                case 21: // Diffusion
                    retVal = value;
                    break;
                case 17: // T Delay
                case 22: // Time
                    retVal = value * 0.1;
                    break;
                case 4: // HF RDmp
                    retVal = value * 0.01;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Decimal places for the same field. Indexes 17 and 22 get one place and 4 gets two,
        /// matching the 0.1 and 0.01 scales in getStrevNumericUDValue.
        /// </summary>
        public int getStrevNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 0: // Pan
                case 12: // Size
                case 13: // Density
                case 20: // R Delay
                case 21: // Diffusion
                    retVal = 0;
                    break;
                case 17: // T Delay
                case 22: // Time
                    retVal = 1;
                    break;
                case 4: // HF RDmp
                    retVal = 2;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Label text for a STREV parameter. Index 0 is shown in tenths here, while
        /// getStrevNumericUDValue leaves it unscaled, so the label and the numeric field show it
        /// differently.
        /// </summary>
        public string getStrevValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 0: // Pan
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                case 1: // Level
                case 12: // Size
                case 13: // Density
                case 21: // Diffusion
                    retTxt = value.ToString();
                    break;
                case 20: // R Delay
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Sets bounds for the listed indexes only. For any other index, min and max keep the
        /// values the caller passed in.
        /// </summary>
        public void getStrevPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 0: // Pan
                    min = 1; max = 88;
                    break;
                case 1: // Level
                    min = 0; max = 60;
                    break;
                case 12: // Size
                    min = 0; max = 88;
                    break;
                case 13: // Density
                case 20: // R Delay
                    min = 0; max = 107;
                    break;
                case 21: // Diffusion
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "STDELAY"
        /// <summary>
        /// Indexes 8, 20 and 25 are scaled by 0.1, and HF DMP (4) by 0.01. Indexes 1 and 2 are
        /// listed with the unscaled group.
        /// </summary>
        public double getStdelayNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 1: // Level
                case 2: // Rv.LVL
                case 10: // Feedback
                case 13: // Run.LPF
                case 14: // Run.HPF
                case 23: // Dmp.LPF
                case 24: // Dmp.HPF
                    retVal = value;
                    break;
                case 8: // L.Delay
                case 20: // L Tune
                case 25: // R Tune
                    retVal = value * 0.1;
                    break;
                case 4: // HF DMP
                    retVal = value * 0.01;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Indexes 8, 20 and 25 get one place, matching their 0.1 scale, and 4 gets two. Indexes 1
        /// and 2 are also given one place here.
        /// </summary>
        public int getStdelayNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 10: // Feedback
                case 13: // Run.LPF
                case 14: // Run.HPF
                case 23: // Dmp.LPF
                case 24: // Dmp.HPF
                    retVal = 0;
                    break;
                case 1: // Level
                case 2: // Rv.LVL
                case 8: // L.Delay
                case 20: // L Tune
                case 25: // R Tune
                    retVal = 1;
                    break;
                case 4: // HF DMP
                    retVal = 2;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Indexes 1, 2 and 23 are shown in tenths, and every other index is shown as its raw
        /// integer.
        /// </summary>
        public string getStdelayValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 10: // Feedback
                case 13: // Run.LPF
                case 14: // Run.HPF
                case 24: // Dmp.HPF
                    retTxt = value.ToString();
                    break;
                case 1: // Level
                case 2: // Rv.LVL
                case 23: // Dmp.LPF
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Bounds are set for the indexes listed, including 24, which has no comment. Other indexes
        /// leave the caller's min and max unchanged.
        /// </summary>
        public void getStdelayPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 1: // Level
                case 2: // Rv.LVL
                    min = 1; max = 128;
                    break;
                case 10: // Feedback
                    min = 0; max = 58;
                    break;
                case 13: // Run.LPF
                    min = 0; max = 88;
                    break;
                case 14: // Run.HPF
                case 23: // Dmp.LPF
                    min = 0; max = 107;
                    break;
                case 24:
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "STCHORUS"
        /// <summary>
        /// Level, Depth and Phase are scaled by 0.1. Pan, Hi.Damp, Beat and all unlisted indexes
        /// pass through as they are.
        /// </summary>
        public double getStchorusNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 3: // Pan
                case 16: // Hi.Damp
                case 17: // Beat
                    retVal = value;
                    break;
                case 1: // Level
                case 13: // Depth
                case 18: // Phase
                    retVal = value * 0.1;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// One decimal place goes to the three indexes scaled by 0.1 in getStchorusNumericUDValue,
        /// and zero places go to the rest.
        /// </summary>
        public int getStchorusNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 3: // Pan
                case 16: // Hi.Damp
                case 17: // Beat
                    retVal = 0;
                    break;
                case 1: // Level
                case 13: // Depth
                case 18: // Phase
                    retVal = 1;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Only Hi.Damp (16) is shown in tenths in the label. Pan and Beat are shown as their raw
        /// integers.
        /// </summary>
        public string getStchorusValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 3: // Pan
                case 17: // Beat
                    retTxt = value.ToString();
                    break;
                case 16: // Hi.Damp
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Bounds for Pan, Hi.Damp and Beat. Other indexes leave the caller's min and max
        /// unchanged.
        /// </summary>
        public void getStchorusPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 3: // Pan
                    min = 0; max = 58;
                    break;
                case 16: // Hi.Damp
                    min = 0; max = 107;
                    break;
                case 17: // Beat
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "STFLANGER"
        /// <summary>
        /// Indexes 15 and 20 are scaled by 0.1, and everything else passes through as it is.
        /// </summary>
        public double getStflangerNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 5: // Pan
                case 8: // Offset
                case 9: // Depth
                case 18: // Hi.Damp
                case 19: // Beat
                    retVal = value;
                    break;
                case 15: // Depth
                case 20: // Feedback
                    retVal = value * 0.1;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// One decimal place goes to 15 and 20, matching getStflangerNumericUDValue, and zero
        /// places go to every other index.
        /// </summary>
        public int getStflangerNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 5: // Pan
                case 8: // Offset
                case 9: // Depth
                case 18: // Hi.Damp
                case 19: // Beat
                    retVal = 0;
                    break;
                case 15: // Depth
                case 20: // Feedback
                    retVal = 1;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Only Hi.Damp (18) is shown in tenths in the label.
        /// </summary>
        public string getStflangerValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 5: // Pan
                case 8: // Offset
                case 9: // Depth
                case 19: // Beat
                    retTxt = value.ToString();
                    break;
                case 18: // Hi.Damp
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Bounds for Pan, Offset, Depth, Hi.Damp and Beat. Other indexes leave the caller's min
        /// and max unchanged.
        /// </summary>
        public void getStflangerPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 5: // Pan
                    min = 0; max = 58;
                    break;
                case 8: // Offset
                    min = 0; max = 88;
                    break;
                case 9: // Depth
                case 18: // Hi.Damp
                    min = 0; max = 107;
                    break;
                case 19: // Beat
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "STPHASER"
        /// <summary>
        /// Indexes 16 and 21 are scaled by 0.1. The phaser's index layout is the flanger's shifted
        /// by one from Offset on.
        /// </summary>
        public double getStphaserNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 5: // Pan
                case 9: // Offset
                case 10: // Depth
                case 19: // Hi.Damp
                case 20: // Beat
                    retVal = value;
                    break;
                case 16: // Depth
                case 21: // Feedback
                    retVal = value * 0.1;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// One decimal place goes to 16 and 21, matching getStphaserNumericUDValue.
        /// </summary>
        public int getStphaserNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 5: // Pan
                case 9: // Offset
                case 10: // Depth
                case 19: // Hi.Damp
                case 20: // Beat
                    retVal = 0;
                    break;
                case 16: // Depth
                case 21: // Feedback
                    retVal = 1;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Only Hi.Damp (19) is shown in tenths in the label.
        /// </summary>
        public string getStphaserValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 5: // Pan
                case 9: // Offset
                case 10: // Depth
                case 20: // Beat
                    retTxt = value.ToString();
                    break;
                case 19: // Hi.Damp
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Bounds for Pan, Offset, Depth, Hi.Damp and Beat. Other indexes leave the caller's min
        /// and max unchanged.
        /// </summary>
        public void getStphaserPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 5: // Pan
                    min = 0; max = 58;
                    break;
                case 9: // Offset
                    min = 0; max = 88;
                    break;
                case 10: // Depth
                case 19: // Hi.Damp
                    min = 0; max = 107;
                    break;
                case 20: // Beat
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "STWAH"
        /// <summary>
        /// Freq Sens (14) and Feedback (19) are scaled by 0.1, and the listed frequencies and Beat
        /// pass through as they are.
        /// </summary>
        public double getStwahNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 4: // Init Freq
                case 7: // Bottom F
                case 8: // Top F
                case 17: // Hi.Damp
                case 18: // Beat
                    retVal = value;
                    break;
                case 14: // Freq Sens
                case 19: // Feedback
                    retVal = value * 0.1;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// One decimal place goes to 14 and 19, matching getStwahNumericUDValue.
        /// </summary>
        public int getStwahNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 4: // Init Freq
                case 7: // Bottom F
                case 8: // Top F
                case 17: // Hi.Damp
                case 18: // Beat
                    retVal = 0;
                    break;
                case 14: // Freq Sens
                case 19: // Feedback
                    retVal = 1;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Init Freq (4) and Hi.Damp (17) are shown in tenths in the label, while the numeric field
        /// keeps them unscaled.
        /// </summary>
        public string getStwahValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 7: // Bottom F
                case 8: // Top F
                case 18: // Beat
                    retTxt = value.ToString();
                    break;
                case 4: // Init Freq
                case 17: // Hi.Damp
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Init Freq is the only index here with a nonzero lower bound, 10. Unlisted indexes leave
        /// the caller's min and max unchanged.
        /// </summary>
        public void getStwahPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 4: // Init Freq
                    min = 10; max = 67;
                    break;
                case 7: // Bottom F
                    min = 0; max = 88;
                    break;
                case 8: // Top F
                case 17: // Hi.Damp
                    min = 0; max = 107;
                    break;
                case 18: // Beat
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "STMTDELAY"
        /// <summary>
        /// Indexes 45 and 50 are scaled by 0.1 and 32 by 0.01, and the filter indexes pass through
        /// as they are.
        /// </summary>
        public double getStMtdelayNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 38: // Run.LPF
                case 39: // Run.HPF
                case 48: // Dmp.LPF
                case 49: // Dmp.HPF
                    retVal = value;
                    break;
                case 45:
                case 50: // Feedback
                    retVal = value * 0.1;
                    break;
                case 32:
                    retVal = value * 0.01;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Decimal places follow the same split: one for 45 and 50, two for 32, and none otherwise.
        /// </summary>
        public int getStMtdelayNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 38: // Run.LPF
                case 39: // Run.HPF
                case 48: // Dmp.LPF
                case 49: // Dmp.HPF
                    retVal = 0;
                    break;
                case 45:
                case 50: // Feedback
                    retVal = 1;
                    break;
                case 32:
                    retVal = 2;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// The ten tap delays, Level and Dmp.LPF are shown in tenths, and the ten tap pans are
        /// looked up in chPanTxt by raw value. Index 32 is shown in hundredths.
        /// </summary>
        public string getStMtDelayValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 38: // Run.LPF
                case 39: // Run.HPF
                case 49: // Dmp.HPF
                    retTxt = value.ToString();
                    break;
                case 0: // Tap1 Delay
                case 1: // Tap2 Delay
                case 2: // Tap3 Delay
                case 3: // Tap4 Delay
                case 4: // Tap5 Delay
                case 5: // Tap6 Delay
                case 6: // Tap7 Delay
                case 7: // Tap8 Delay
                case 8: // Tap9 Delay
                case 9: // Tap10 Delay
                case 10: // Level
                case 48: // Dmp.LPF
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                case 21: // Tap1 Pan
                case 22: // Tap2 Pan
                case 23: // Tap3 Pan
                case 24: // Tap4 Pan
                case 25: // Tap5 Pan
                case 26: // Tap6 Pan
                case 27: // Tap7 Pan
                case 28: // Tap8 Pan
                case 29: // Tap9 Pan
                case 30: // Tap10 Pan
                    // The raw pan value is the table index, so it must lie within chPanTxt.
                    retTxt = chPanTxt[value];
                    break;
                case 32:
                    retTxt = (value * 0.01).ToString("0.00");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// All ten tap delays and Level share the bounds 0..131. Unlisted indexes, including the
        /// pans, leave the caller's min and max unchanged.
        /// </summary>
        public void getStMtDelayPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 0: // Tap1 Delay
                case 1: // Tap2 Delay
                case 2: // Tap3 Delay
                case 3: // Tap4 Delay
                case 4: // Tap5 Delay
                case 5: // Tap6 Delay
                case 6: // Tap7 Delay
                case 7: // Tap8 Delay
                case 8: // Tap9 Delay
                case 9: // Tap10 Delay
                case 10: // Level
                    min = 0; max = 131;
                    break;
                case 38: // Run.LPF
                    min = 0; max = 88;
                    break;
                case 39: // Run.HPF
                case 48: // Dmp.LPF
                    min = 0; max = 107;
                    break;
                case 49: // Dmp.HPF
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "SPACE R"
        /// <summary>
        /// Left Delay (16) and Width (21) are scaled by 0.1, and the rest pass through as they are.
        /// </summary>
        public double getSpaceRNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 4:// Size
                case 10: // Diff
                case 11: // Density
                case 19: // Decay
                case 20: // Right Delay
                    retVal = value;
                    break;
                case 16: // Left Delay
                case 21: // Width
                    retVal = value * 0.1;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// One decimal place goes to 16 and 21, matching getSpaceRNumericUDValue.
        /// </summary>
        public int getSpaceRNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 4:// Size
                case 10: // Diff
                case 11: // Density
                case 19: // Decay
                case 20: // Right Delay
                    retVal = 0;
                    break;
                case 16: // Left Delay
                case 21: // Width
                    retVal = 1;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Size (4) and Decay (19) are shown in tenths in the label, though the numeric field keeps
        /// them unscaled.
        /// </summary>
        public string getSpaceRValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 10:// Diff
                case 11:// Density
                case 20: // Right Delay
                    retTxt = value.ToString();
                    break;
                case 4:// Size
                case 19: // Decay
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Bounds for Size, Diff, Density, Decay and Right Delay. Other indexes leave the caller's
        /// min and max unchanged.
        /// </summary>
        public void getSpaceRPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 4:// Size
                    min = 0; max = 131;
                    break;
                case 10: // Diff
                    min = 0; max = 88;
                    break;
                case 11: // Density
                case 19: // Decay
                    min = 0; max = 107;
                    break;
                case 20: // Right Delay
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion

        #region "SPACE Z"
        /// <summary>
        /// Wide (12) and Hi.Ratio (17) are scaled by 0.1, and the rest pass through as they are.
        /// </summary>
        public double getSpaceZNumericUDValue(int paramIdx, int value)
        {
            double retVal = 0;
            switch (paramIdx)
            {
                case 2: // Hi.Crs
                case 3: // Lo.Crs
                case 4: // Level
                case 15: // Decay
                case 16: // Delay
                    retVal = value;
                    break;
                case 12: // Wide
                case 17: // Hi.Ratio
                    retVal = value * 0.1;
                    break;
                default:
                    retVal = value;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// One decimal place goes to 12 and 17, matching getSpaceZNumericUDValue.
        /// </summary>
        public int getSpaceZNumericUDDecimalPlaces(int paramIdx, int value)
        {
            int retVal = 0;
            switch (paramIdx)
            {
                case 2: // Hi.Crs
                case 3: // Lo.Crs
                case 4: // Level
                case 15: // Decay
                case 16: // Delay
                    retVal = 0;
                    break;
                case 12: // Wide
                case 17: // Hi.Ratio
                    retVal = 1;
                    break;
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Hi.Crs, Lo.Crs, Level and Decay are shown in tenths in the label. Delay shows its raw
        /// integer, as the default does.
        /// </summary>
        public string getSpaceZValueString(int paramIdx, int value)
        {
            string retTxt;
            switch (paramIdx)
            {
                case 2: // Hi.Crs
                case 3: // Lo.Crs
                case 4: // Level
                case 15: // Decay
                    retTxt = (value * 0.1).ToString("0.0");
                    break;
                case 16: // Delay
                    retTxt = value.ToString();
                    break;    
                default:
                    retTxt = value.ToString();
                    break;
            }
            return retTxt;
        }

        /// <summary>
        /// Bounds for Hi.Crs, Lo.Crs, Level, Decay and Delay. Other indexes leave the caller's min
        /// and max unchanged.
        /// </summary>
        public void getSpaceZPowTblMinMax(int paramIdx, ref int min, ref int max)
        {
            switch (paramIdx)
            {
                case 2: // Hi.Crs
                case 3: // Lo.Crs
                case 4: // Level
                    min = 0; max = 131;
                    break;
                case 15: // Decay
                    min = 0; max = 107;
                    break;
                case 16: // Delay
                    min = 0; max = 128;
                    break;
            }
        }
        #endregion
        #endregion
        #endregion

        #region "Fnc etc..."
        /// <summary>
        /// Steps the current tone number forward within 0..mMax-1, wrapping at the end. For
        /// example, with mMax 128, number 127 goes to 0.
        /// </summary>
        public void addToneNum()
        {
            int num = currentToneInfo.mNum + 1;
            if (num >= currentToneInfo.mMax)
            {
                num = 0;
            }
            currentToneInfo.mNum = num;
        }
        /// <summary>
        /// Steps the current tone number back, wrapping from 0 to mMax - 1.
        /// </summary>
        public void subToneNum()
        {
            int num = currentToneInfo.mNum - 1;
            if (num < 0)
            {
                num = currentToneInfo.mMax - 1;
            }
            currentToneInfo.mNum = num;
        }
        /// <summary>
        /// Toggles the current group between the lower set 0..3 and the upper set 4..7 by
        /// subtracting or adding 4. For example, 2 becomes 6 and 6 becomes 2.
        /// </summary>
        public void setGrpAndNumWithFnc()
        {
            int grp = currentToneInfo.mGrp;
            if(grp >=4){
                grp = grp - 4;
            }
            else
            {
                grp = grp + 4;
            }

            currentToneInfo.mGrp = grp;
            // The tone number is reset to 0 because the group changed.
            currentToneInfo.mNum = 0;
        }

        /// <summary>
        /// Maps bank letters A to D onto groups 0 to 3, or onto 4 to 7 when the FNC button is gold.
        /// This is the same offset of 4 that setGrpAndNumWithFnc toggles.
        /// </summary>
        public void setGrpAndNumWithBankName(string bankName)
        {
            switch (bankName)
            {
                case "B":
                    // The button's back colour serves as the FNC on/off state, so this method
                    // depends on that colour being kept in step with the toggle.
                    if (button_FNC.BackColor == Color.Gold)
                    {
                        currentToneInfo.mGrp = 5;
                    }
                    else
                    {
                        currentToneInfo.mGrp = 1;
                    }
                    break;
                case "C":
                    if (button_FNC.BackColor == Color.Gold)
                    {
                        currentToneInfo.mGrp = 6;
                    }
                    else
                    {
                        currentToneInfo.mGrp = 2;
                    }
                    break;
                case "D":
                    if (button_FNC.BackColor == Color.Gold)
                    {
                        currentToneInfo.mGrp = 7;
                    }
                    else
                    {
                        currentToneInfo.mGrp = 3;
                    }
                    break;
                // Any name other than B, C or D falls through to bank A.
                case "A":
                default:
                    if (button_FNC.BackColor == Color.Gold)
                    {
                        currentToneInfo.mGrp = 4;
                    }
                    else
                    {
                        currentToneInfo.mGrp = 0;
                    }
                    break;
            }
            // Every bank change starts at tone number 0.
            currentToneInfo.mNum = 0;
        }
        #endregion

        #region "ComboBox etc..."

        /// <summary>
        /// Appends the choice texts for a reverb parameter to itemList. The list is not cleared
        /// first, so the caller has to pass it empty to avoid duplicate entries.
        /// </summary>
        public void getRevComboItems(int paramIdx, ref List<string> itemList)
        {
            // Polarity, Algo Sw and FX MIXER each copy one text table in order. Other indexes
            // below 16 add nothing.
            switch (paramIdx)
            {
                case 10: // Polarity
                    foreach (string parts in chRevPModeTxt)
                    {
                        itemList.Add(parts);
                    }
                    break;
                case 14: // Algo Sw
                    foreach (string parts in chSwTxt)
                    {
                        itemList.Add(parts);
                    }
                    break;
                case 15: // FX MIXER
                    foreach (string parts in chFxMtrxTxt)
                    {
                        itemList.Add(parts);
                    }
                    break;
            }
            // Reverb indexes from 16 up are handed to getCompComboItems three places higher. For
            // example, 16 becomes 19.
            int compParamIdx = paramIdx + 3;
            if (paramIdx >= 16) // Comp Sw
            {
                getCompComboItems(compParamIdx, ref itemList);
            }
        }

        #endregion
    }
}
