using System.IO;

namespace ProtobufDataConfig
{
    /// <summary>
    /// Reads the config tables: dataconfig/&lt;file&gt; under the persistent data path, else under the
    /// streaming assets, deserialized with protobuf-net.
    /// </summary>
    public class ProtobufDataConfigMgr
    {
        /// <summary>
        /// A missing file is logged and gives default(T).
        /// </summary>
        public static T ReadOneDataConfig<T>(string fileName)
        {
            byte[] bts = Utils.GetBytes("dataconfig/" + fileName);
            if (bts == null)
            {
                LogUtil.E("--- ProtobufDataConfigMgr, no dataconfig: {0}", fileName);
                return default(T);
            }
            using (MemoryStream ms = new MemoryStream(bts))
            {
                return ProtoBuf.Serializer.Deserialize<T>(ms);
            }
        }
    }
}
