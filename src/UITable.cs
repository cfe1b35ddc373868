/*
 * Stores three integers pairing a UI control type and array index with a value type.
 */
namespace aFrameEdit
{
    public class UITable
    {
        public int UIType;
        public int UIArrayIndex;
        public int ValType;
        public UITable(int UIType, int index, int valType)
        {
            this.UIType = UIType;
            this.UIArrayIndex = index;
            this.ValType = valType;
        }


    }
}
