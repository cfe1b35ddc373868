/*
 * Deep-copies an object graph by serializing it to memory with BinaryFormatter and reading it
 * back; every type in the graph must be [Serializable].
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace aFrameEdit
{
    static class objectUtil
    {
        public static object DeepCopy(this object target)
        {
            object result;
            BinaryFormatter b = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();

            try
            {
                b.Serialize(mem, target);
                // Rewinds to the start so Deserialize reads what was just written.
                mem.Position = 0;
                result = b.Deserialize(mem);
            }
            finally
            {
                mem.Close();
            }

            return result;
        }
    }
}
