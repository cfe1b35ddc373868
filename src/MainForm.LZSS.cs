using System;

namespace aFrameEdit
{
    public partial class MainForm
    {
        #region "LZSS (project image transfer)"
        /// <summary>
        /// LZSS of the project transfer: a 4096-byte ring buffer that starts as zeros with its
        /// write position at N - F, matches of 3 to 18 bytes, and a flag byte before every 8 items
        /// (LSB first, 1 = literal byte, 0 = match of 2 bytes: position low 8 bits, then position
        /// high 4 bits and length - 3).
        /// </summary>
        private const int LZSS_N = 4096;
        private const int LZSS_F = 18;
        private const int LZSS_THRESHOLD = 2;

        /// <summary>
        /// Decodes the whole of src into dst and returns the decoded length.
        /// </summary>
        public static int LZSSDecode(ref byte[] src, ref byte[] dst)
        {
            byte[] ring = new byte[LZSS_N];
            int r = LZSS_N - LZSS_F;
            int srcIdx = 0;
            int dstIdx = 0;
            int flags = 0;

            while (srcIdx < src.Length)
            {
                flags >>= 1;
                if ((flags & 0x100) == 0)
                {
                    // The high byte counts the 8 items of this flag byte.
                    flags = src[srcIdx++] | 0xff00;
                    if (srcIdx >= src.Length) break;
                }
                if ((flags & 1) != 0)
                {
                    byte c = src[srcIdx++];
                    dst[dstIdx++] = c;
                    ring[r] = c;
                    r = (r + 1) & (LZSS_N - 1);
                }
                else
                {
                    if (srcIdx + 1 >= src.Length) break;
                    int pos = src[srcIdx] | ((src[srcIdx + 1] & 0xf0) << 4);
                    int len = (src[srcIdx + 1] & 0x0f) + LZSS_THRESHOLD + 1;
                    srcIdx += 2;
                    for (int k = 0; k < len; k++)
                    {
                        byte c = ring[(pos + k) & (LZSS_N - 1)];
                        dst[dstIdx++] = c;
                        ring[r] = c;
                        r = (r + 1) & (LZSS_N - 1);
                    }
                }
            }
            return dstIdx;
        }

        /// <summary>
        /// Encodes the first srcLength bytes of src into dst and returns the encoded length.
        /// </summary>
        public static UInt16 LZSSEncode(ref byte[] src, int srcLength, ref byte[] dst)
        {
            int dstIdx = 0;
            int flagIdx = 0;
            int flagBit = 8;
            int t = 0;

            while (t < srcLength)
            {
                if (flagBit == 8)
                {
                    flagIdx = dstIdx++;
                    dst[flagIdx] = 0;
                    flagBit = 0;
                }

                // Longest earlier run equal to the bytes at t. A distance reaches back into the
                // zeros the ring starts with, and a match may run on into the bytes it writes.
                int maxLen = Math.Min(LZSS_F, srcLength - t);
                int bestLen = 0;
                int bestDist = 0;
                for (int d = 1; d < LZSS_N && bestLen < maxLen; d++)
                {
                    int len = 0;
                    while (len < maxLen && (t - d + len < 0 ? 0 : src[t - d + len]) == src[t + len])
                    {
                        len++;
                    }
                    if (len > bestLen)
                    {
                        bestLen = len;
                        bestDist = d;
                    }
                }

                if (bestLen > LZSS_THRESHOLD)
                {
                    int pos = (LZSS_N - LZSS_F + t - bestDist) & (LZSS_N - 1);
                    dst[dstIdx++] = (byte)(pos & 0xff);
                    dst[dstIdx++] = (byte)(((pos >> 4) & 0xf0) | (bestLen - LZSS_THRESHOLD - 1));
                    t += bestLen;
                }
                else
                {
                    dst[flagIdx] |= (byte)(1 << flagBit);
                    dst[dstIdx++] = src[t++];
                }
                flagBit++;
            }
            return (UInt16)dstIdx;
        }
        #endregion
    }
}
