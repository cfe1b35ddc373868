/*
 * Holds one factory tone's algo, name, pNum and values. The constructor copies data into a new
 * list, so later changes to the array don't reach it.
 */
using System.Collections.Generic;

namespace aFrameEdit
{
    public class FactoryProjectToneInfo
    {
        public short algo;
        public string name;
        public short pNum;
        public List<short> pValList;
        public FactoryProjectToneInfo(short algo, string name, short pNum, short[] data)
        {
            this.algo = algo;
            this.name = name;
            this.pNum = pNum;
            pValList = new List<short>();
            pValList.AddRange(data);
        }
    }

}
