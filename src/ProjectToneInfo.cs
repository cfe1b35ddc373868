/*
 * Holds the project's group slot numbers and tone names, keeping instruments and effects in
 * separate lists. The save dialog writes and indexes each instNames entry by slot as "Ixx:name"
 * text.
 */
using System;
using System.Collections.Generic;

namespace aFrameEdit
{
    public class ProjectGroupList
    {
        //Group Max
        public int gMax;
        public List<int> instNum;
        public List<int> effectNum;
        public ProjectGroupList()
        {
            instNum = new List<int>();
            effectNum = new List<int>();
        }
        /// <summary>
        /// Empties both lists but leaves gMax as it was.
        /// </summary>
        public void Clear()
        {
            instNum.Clear();
            effectNum.Clear();
        }
    }

    //ProToneData 複数音色名前保持
    [Serializable]
    public class ProjectToneNameList
    {
        public List<string> instNames;
        public List<string> effectNames;
        public ProjectToneNameList()
        {
            instNames = new List<string>();
            effectNames = new List<string>();
        }
        public void Clear()
        {
            instNames.Clear();
            effectNames.Clear();
        }
    }
}
