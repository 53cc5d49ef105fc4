/*
 * Defines two protobuf-net message contracts: a header made of unsigned integer fields, and a
 * payload that nests that header as field 1 beside an opaque byte body and three optional extra
 * fields. Required fields use plain backing fields. Each optional field uses a nullable backing
 * field, or a null-able string, so that "never set" is kept apart from "set to zero". The
 * serializer uses each ShouldSerialize hook, which reads the matching Specified flag, to decide
 * whether an optional field is written. Both classes keep unrecognised fields in an extension
 * object, so those fields survive a decode followed by a re-encode.
 */
namespace csprotos {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSHead")]
    public class CSHead : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Required field with a plain backing field; it reads 0 on a new instance and is written
        /// on every encode.
        /// </summary>
        private uint _CMDID;
        /// <summary>
        /// The nullable backing fields below use null to mean "absent from the message", which the
        /// getters alone cannot show.
        /// </summary>
        private uint? _ReqID;
        private uint? _PushID;
        private uint? _RETCode;
        private uint? _CPType;
        private uint? _CryptoType;

        /// <summary>
        /// TwosComplement on a uint writes a plain varint, so small command ids take one byte and a
        /// value like 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CMDID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CMDID {
            get { return _CMDID; }
            set { _CMDID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ReqID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ReqID {
            // Reads 0 when the field is absent, so callers must check ReqIDSpecified to tell a
            // missing id from an id of zero.
            get { return _ReqID ?? default(uint); }
            // Any assignment, including 0, marks the field as present, and it will then be
            // written.
            set { _ReqID = value; }
        }
        /// <summary>
        /// The flag's setter only acts when the requested state differs from the current one.
        /// Setting it true on an absent field stores the getter's 0, and setting it false on a
        /// present field drops the value back to null. Otherwise nothing changes, so an existing
        /// value is never overwritten. XmlIgnore and Browsable(false) keep the flag out of XML
        /// output and property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ReqIDSpecified { get { return _ReqID != null; } set { if (value == (_ReqID == null)) _ReqID = value ? ReqID : (uint?)null; } }
        /// <summary>
        /// Name-pattern hook that protobuf-net looks for to skip writing an optional member.
        /// </summary>
        private bool ShouldSerializeReqID() { return ReqIDSpecified; }
        /// <summary>
        /// Name-pattern reset hook; it clears the field through the flag, so ReqID reads 0 again.
        /// </summary>
        private void ResetReqID() { ReqIDSpecified = false; }

        /// <summary>
        /// PushID, RETCode, CPType and CryptoType (fields 3 to 6) repeat the ReqID pattern exactly.
        /// For example, a header with CMDID = 7 and RETCode = 0 assigned encodes fields 1 and 4
        /// only, and on decode only RETCodeSpecified is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PushID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint PushID {
            get { return _PushID ?? default(uint); }
            set { _PushID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PushIDSpecified { get { return _PushID != null; } set { if (value == (_PushID == null)) _PushID = value ? PushID : (uint?)null; } }
        private bool ShouldSerializePushID() { return PushIDSpecified; }
        private void ResetPushID() { PushIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"RETCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint RETCode {
            get { return _RETCode ?? default(uint); }
            set { _RETCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RETCodeSpecified { get { return _RETCode != null; } set { if (value == (_RETCode == null)) _RETCode = value ? RETCode : (uint?)null; } }
        private bool ShouldSerializeRETCode() { return RETCodeSpecified; }
        private void ResetRETCode() { RETCodeSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CPType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CPType {
            get { return _CPType ?? default(uint); }
            set { _CPType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CPTypeSpecified { get { return _CPType != null; } set { if (value == (_CPType == null)) _CPType = value ? CPType : (uint?)null; } }
        private bool ShouldSerializeCPType() { return CPTypeSpecified; }
        private void ResetCPType() { CPTypeSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CryptoType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint CryptoType {
            get { return _CryptoType ?? default(uint); }
            set { _CryptoType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CryptoTypeSpecified { get { return _CryptoType != null; } set { if (value == (_CryptoType == null)) _CryptoType = value ? CryptoType : (uint?)null; } }
        private bool ShouldSerializeCryptoType() { return CryptoTypeSpecified; }
        private void ResetCryptoType() { CryptoTypeSpecified = false; }
        
        /// <summary>
        /// Stays null until the extension helper needs it, for example when unknown fields arrive.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member. With createIfMissing false it can hand back no object when no
        /// unknown data has been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayloadData")]
        public class PayloadData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// No default instance is created, so a new PayloadData reads null here until a header is
        /// assigned or decoded.
        /// </summary>
        private CSHead _CSHead;
        /// <summary>
        /// Written as a length-delimited byte string; this class does not look inside the body.
        /// </summary>
        private byte[] _CSBody;
        private ulong? _ExtA;
        private string _ExtB;
        private ulong? _ExtC;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CSHead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CSHead CSHead {
            get { return _CSHead; }
            set { _CSHead = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CSBody", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] CSBody {
            get { return _CSBody; }
            set { _CSBody = value; }
        }

        /// <summary>
        /// ExtA and ExtC (fields 3 and 5) follow the same nullable pattern as the header, using
        /// 64-bit unsigned varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ExtA", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong ExtA {
            get { return _ExtA ?? default(ulong); }
            set { _ExtA = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExtASpecified { get { return _ExtA != null; } set { if (value == (_ExtA == null)) _ExtA = value ? ExtA : (ulong?)null; } }
        private bool ShouldSerializeExtA() { return ExtASpecified; }
        private void ResetExtA() { ExtASpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ExtB", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ExtB {
            // Reads "" when absent, but ExtBSpecified checks the backing field. An explicitly
            // assigned "" is therefore present and written as an empty string, while an absent
            // value is not written.
            get { return _ExtB ?? ""; }
            set { _ExtB = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExtBSpecified { get { return _ExtB != null; } set { if (value == (_ExtB == null)) _ExtB = value ? ExtB : (string)null; } }
        private bool ShouldSerializeExtB() { return ExtBSpecified; }
        private void ResetExtB() { ExtBSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ExtC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong ExtC {
            get { return _ExtC ?? default(ulong); }
            set { _ExtC = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExtCSpecified { get { return _ExtC != null; } set { if (value == (_ExtC == null)) _ExtC = value ? ExtC : (ulong?)null; } }
        private bool ShouldSerializeExtC() { return ExtCSpecified; }
        private void ResetExtC() { ExtCSpecified = false; }

        /// <summary>
        /// Same lazy extension storage as the header, using this object's own field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
