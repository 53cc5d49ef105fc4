/*
 * Defines a protobuf-net record that pairs a numeric WordID with a DirtyWord string, as required
 * fields 1 and 2. Unknown fields are kept in an extension object for round-tripping.
 */
namespace dataconfig
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DirtyConf")]
	public class DirtyConf : global::ProtoBuf.IExtensible
	{
		public DirtyConf() {}
		
		private uint _WordID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WordID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint WordID
		{
			get { return _WordID; }
			set { _WordID = value; }
		}
		private string _DirtyWord;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DirtyWord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DirtyWord
		{
			// There is no fallback here, so a record whose word was never set reads null, unlike
			// the optional strings that read "".
			get { return _DirtyWord; }
			set { _DirtyWord = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
