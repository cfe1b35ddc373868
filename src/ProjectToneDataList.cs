/*
 * Holds the project's 80 instrument and 80 effect tone patches and converts them to and from one
 * flat byte image. setToneData cuts the image into 192-byte patches and parses each into a
 * ProjectToneData. getToneData writes them back in the same order, instruments first. The class is
 * serializable so objectUtil.DeepCopy can clone it.
 */
using System.Collections.Generic;
using System;
using System.Linq;

namespace aFrameEdit
{
    //ProToneData 複数音色データ保持
    [Serializable]
    public class ProjectToneDataList
    {
        /// <summary>
        /// Each patch takes 192 bytes, so 80 patches make the 15360-byte block for each category.
        /// </summary>
        const int DspPatchSize = 192;

        public List<ProjectToneData> InstToneDataList;
        public List<ProjectToneData> EffectToneDataList;
        public ProjectToneDataList()
        {
            InstToneDataList = new List<ProjectToneData>();
            EffectToneDataList = new List<ProjectToneData>();
        }
        public void clear()
        {
            InstToneDataList.Clear();
            EffectToneDataList.Clear();
        }

        public void setToneData(byte[] toneBin)
        {
            // Bytes 0 to 15359 are instruments and 15360 to 30719 are effects; shorter input gives
            // short or empty slices here rather than an exception.
            byte[] instBytes = toneBin.Take(15360).ToArray();
            byte[] effectBytes = toneBin.Skip(15360).Take(15360).ToArray();

            // Entries are appended to the existing lists, so index i matches patch i only when the
            // lists start empty.
            for (int i=0;i<80; i++)
            {
                var instProTone = new ProjectToneData();
                var effectProTone = new ProjectToneData();
                byte[] patchInst = instBytes.Skip(i * DspPatchSize).Take(DspPatchSize).ToArray();
                byte[] patchEffect = effectBytes.Skip(i * DspPatchSize).Take(DspPatchSize).ToArray();

                instProTone.setProjectToneData(ref patchInst);
                effectProTone.setProjectToneData(ref patchEffect);
                InstToneDataList.Add(instProTone);
                EffectToneDataList.Add(effectProTone);
            }

        }
        /// <summary>
        /// Each of the 80 entries is parsed from the whole instBin and effectBin arrays, not from a
        /// slice.
        /// </summary>
        public void setToneData(byte[] instBin,
        byte[] effectBin)
        {
            for (int i=0;i<80;i++)
            {
                var instToneData = new ProjectToneData();
                var effectToneData = new ProjectToneData();
                instToneData.setProjectToneData(ref instBin);
                effectToneData.setProjectToneData(ref effectBin);
                InstToneDataList.Add(instToneData);
                EffectToneDataList.Add(effectToneData);
            }

        }

        /// <summary>
        /// Each list needs at least 80 entries, since entry i is read by index.
        /// </summary>
        public byte[] getToneData()
        {
            var instBytes = new List<byte>();
            var effectBytes = new List<byte>();
            var finishBytes = new List<byte>();

            for(var i=0;i<80;i++)
            {
                //パッチ毎に取得
                var instData = new List<byte>();
                InstToneDataList[i].getPatchData(ref instData);
                // Pads a short patch with zeros up to 192 bytes; a 150-byte patch gets 42 zeros,
                // and a longer one is appended unchanged because the loop does not run.
                int diff = DspPatchSize - instData.Count;
                for(;diff>0;diff--)
                {
                    instData.Add(0x00);
                }
                instBytes.AddRange(instData);
                //パッチ毎に取得
                var effectData = new List<byte>();
                EffectToneDataList[i].getPatchData(ref effectData);
                diff = DspPatchSize - effectData.Count;
                for (; diff > 0; diff--)
                {
                    effectData.Add(0x00);
                }
                effectBytes.AddRange(effectData);
            }
            finishBytes.AddRange(instBytes);
            finishBytes.AddRange(effectBytes);
            return finishBytes.ToArray();
        }
    }
}
