/*
 * Wraps DirtyConf records as repeated field 1 of one protobuf-net message, so a whole table of
 * them is encoded or decoded in a single call.
 */
namespace dataconfig
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DirtyConfArray")]
	public class DirtyConfArray : global::ProtoBuf.IExtensible
	{
		public DirtyConfArray() {}
		
		/// <summary>
		/// The list is created along with the object and has no setter, so decoding appends to this
		/// list and it is never null. An empty list writes no bytes for field 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<dataconfig.DirtyConf> _items = new global::System.Collections.Generic.List<dataconfig.DirtyConf>();
		[global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<dataconfig.DirtyConf> items
		{
			get { return _items; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
