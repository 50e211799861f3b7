/*
 * Reads and writes a set of protocol.v2 message types in protobuf wire format, with one static
 * Read and one static Write overload per type, all on a partial TypeModel. Each Read loops over
 * field headers until ReadFieldHeader returns zero. It creates the target object only when the
 * first field arrives, or at the end, and routes unknown field numbers into the object's extension
 * data. Each Write rejects subtypes, emits the known fields in ascending field-number order, then
 * replays any stored extension data. Nested and repeated messages go through
 * StartSubItem/EndSubItem and call the matching overload, so the overloads call one another, for
 * example ServerListAnswer into ServerInfo.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Merges fields from the reader into instance, or into a new SendMsgAnswer when instance is
	/// null. Field 1 is the Int32 state and field 2 the failureInfo string. If a field occurs
	/// twice, the later value overwrites the earlier one.
	/// </summary>
	private static protocol.v2.SendMsgAnswer Read(protocol.v2.SendMsgAnswer instance, global::ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns the field number of the next field and keeps the wire type
		// inside the reader. It returns zero at the end of the current message or length-limited
		// sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					// The object is built only once a field actually arrives. NoteObject registers
					// it with the reader before its field data is consumed.
					if (instance == null) {
						var val = new protocol.v2.SendMsgAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						// ReadInt32 decodes a varint; for example, the bytes 0x96 0x01 give 150.
						var otempVal = source.ReadInt32();
						instance.state = otempVal;
					}
					break;
				case 2:
					if (instance == null) {
						var val = new protocol.v2.SendMsgAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadString();
						// A null result leaves the current failureInfo untouched instead of
						// clearing it.
						if (otempVal != null) instance.failureInfo = otempVal;
					}
					break;
				// Unknown field numbers are kept rather than dropped. AppendExtensionData copies
				// the raw field into the instance's extension store, and Write emits it again at
				// the end.
				default:
					if (instance == null) {
						var val = new protocol.v2.SendMsgAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty payload, whose first header is already zero, never enters the switch, so the
		// object is created here instead. As a result, this method never returns null.
		if (instance == null) {
			var val = new protocol.v2.SendMsgAnswer();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Serialises a SendMsgAnswer. instance must be non-null because GetType is called on it, and
	/// any derived type is rejected through ThrowUnexpectedSubtype before a single byte is written.
	/// </summary>
	private static void Write(protocol.v2.SendMsgAnswer instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SendMsgAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SendMsgAnswer), oInstance);
		}
		{
			var otempVal = instance.state;
			// state is written even when it is zero. The header for field 1 as a varint is
			// (1<<3)|0 = 0x08, so state = 0 becomes the two bytes 0x08 0x00.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		{
			var otempVal = instance.failureInfo;
			// failureInfo is skipped when it is null or empty. A later Read of this output
			// therefore leaves failureInfo at whatever a new SendMsgAnswer holds.
			if (otempVal != null && otempVal != "") {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(otempVal, dest);
			}
		}
		// Extension data collected by Read is written after the known fields, so unknown fields
		// survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Same loop shape as above. Field 1 is a nested message that is merged into msgBody, and field
	/// 2 is the validate string.
	/// </summary>
	private static protocol.v2.SendMsgRequest Read(protocol.v2.SendMsgRequest instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SendMsgRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						// The existing msgBody is handed to the nested Read, so repeated
						// occurrences of field 1 merge into it instead of replacing it. Which Read
						// overload runs is fixed by msgBody's declared type.
						var otemp0 = instance.msgBody;
						// StartSubItem consumes the length prefix and limits the reader to that
						// many bytes, so the nested Read's header loop stops at the end of the
						// sub-message. EndSubItem must receive this same token to restore the
						// outer limit.
						var otemp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						var otemp2 = Read(otemp0 , source);
						global::ProtoBuf.ProtoReader.EndSubItem(otemp1, source);
						{
							var otempVal = otemp2;
							// A null result leaves msgBody as it was.
							if (otempVal != null) instance.msgBody = otempVal;
						}
					}
					break;
				case 2:
					if (instance == null) {
						var val = new protocol.v2.SendMsgRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadString();
						if (otempVal != null) instance.validate = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SendMsgRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SendMsgRequest();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Serialises a SendMsgRequest after the same exact-type check. msgBody is written before
	/// validate, matching their field numbers.
	/// </summary>
	private static void Write(protocol.v2.SendMsgRequest instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SendMsgRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SendMsgRequest), oInstance);
		}
		{
			var otempVal = instance.msgBody;
			if (otempVal != null) {
				// A nested message uses the length-delimited wire type. For field 1 the header
				// byte is (1<<3)|2 = 0x0A, followed by the body's byte length.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves room for the length, the nested Write produces the body,
				// and EndSubItem fills in the real length. All three calls must stay paired and in
				// this order.
				var otemp0 = global::ProtoBuf.ProtoWriter.StartSubItem(otempVal, dest);
				Write(otempVal, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(otemp0, dest);
			}
		}
		{
			var otempVal = instance.validate;
			// Unlike failureInfo, validate is written even when it is an empty string; only null
			// omits it.
			if (otempVal != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(otempVal, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Reads three Int32 fields: playerId (1), giftId (2) and giftNum (3). Any field that is absent
	/// keeps the value already held by the passed instance or by a new SendGiftRequest.
	/// </summary>
	private static protocol.v2.SendGiftRequest Read(protocol.v2.SendGiftRequest instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SendGiftRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						// A negative Int32 travels as a ten-byte varint under the standard
						// protobuf int32 encoding and decodes back to the same value here.
						var otempVal = source.ReadInt32();
						instance.playerId = otempVal;
					}
					break;
				case 2:
					if (instance == null) {
						var val = new protocol.v2.SendGiftRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.giftId = otempVal;
					}
					break;
				case 3:
					if (instance == null) {
						var val = new protocol.v2.SendGiftRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.giftNum = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SendGiftRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SendGiftRequest();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Field 1 is a repeated SynopsisPlayerInfo message appended to players; field 2 is the
	/// isFriend flag.
	/// </summary>
	private static protocol.v2.SendLikeNotify Read(protocol.v2.SendLikeNotify instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SendLikeNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						List<protocol.v2.SynopsisPlayerInfo> otempVal;
						{
							otempVal = instance.players;
							if (otempVal == null) otempVal = new List<protocol.v2.SynopsisPlayerInfo>();
							var otemp0 = otempVal;
							// FieldNumber still holds the number just read (1). TryReadFieldHeader
							// compares against it to decide whether the next field is another
							// element of the same list.
							var tmpFld = source.FieldNumber;
							// Repeated messages are not packed, so each element is its own
							// length-delimited field 1. Consecutive elements are consumed here in
							// one pass; for example, three adjacent field-1 entries produce three
							// Add calls before control returns to the outer loop.
							do {
								var otemp1 = otemp0;
								var otemp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								// Each element is read into a fresh object by passing null, so
								// separate elements never merge with one another.
								var otemp3 = Read((protocol.v2.SynopsisPlayerInfo)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(otemp2, source);
								// Elements are appended in wire order after any items the list
								// already holds.
								otemp1.Add(otemp3);
							} while (source.TryReadFieldHeader(tmpFld));
						}
					}
					break;
				// If more field-1 entries appear after field 2, the outer loop reaches case 1
				// again and keeps appending.
				case 2:
					if (instance == null) {
						var val = new protocol.v2.SendLikeNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadBoolean();
						instance.isFriend = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SendLikeNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SendLikeNotify();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Serialises a SendLikeNotify. Each list entry becomes its own field-1 record, and a null or
	/// empty players list writes nothing for field 1.
	/// </summary>
	private static void Write(protocol.v2.SendLikeNotify instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SendLikeNotify)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SendLikeNotify), oInstance);
		}
		{
			var otempVal = instance.players;
			if (otempVal != null) {
				var otemp0 = otempVal;
				// Count is read once before the loop, and items are written in list order; Read
				// keeps that order by appending.
				var otemp1 = otemp0.Count;
				for (int i = 0; i < otemp1; i++) {
					var ovalue = otemp0[i];
					// The header byte for a length-delimited field 1 is 0x0A, repeated once for
					// every element.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					var otemp2 = global::ProtoBuf.ProtoWriter.StartSubItem(ovalue, dest);
					Write(ovalue, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(otemp2, dest);
				}
			}
		}
		{
			// isFriend is written even when false. Its header is (2<<3)|0 = 0x10, followed by 0x00
			// for false or 0x01 for true.
			var otempVal = instance.isFriend;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(otempVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Only field 1, targetPid, is recognised; every other field number goes to extension data.
	/// </summary>
	private static protocol.v2.SendLikeRequest Read(protocol.v2.SendLikeRequest instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SendLikeRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.targetPid = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SendLikeRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SendLikeRequest();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Writes targetPid as field 1 even when it is zero (0x08 0x00), then any extension data.
	/// </summary>
	private static void Write(protocol.v2.SendLikeRequest instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SendLikeRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SendLikeRequest), oInstance);
		}
		{
			var otempVal = instance.targetPid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Maps a wire Int32 to SendResult by naming each member explicitly, so the wire numbers 1 to 4
	/// are tied to these members rather than to the enum's underlying values. Any other number,
	/// including 0, goes to ThrowEnumException. The instance parameter is not used; only the value
	/// read decides the result.
	/// </summary>
	private static protocol.v2.SendResult Read(protocol.v2.SendResult instance, global::ProtoBuf.ProtoReader source) {
		protocol.v2.SendResult result;
		var value = source.ReadInt32();
		switch (value) {
			case 1:
				result = protocol.v2.SendResult.SUCCESS;
				break;
			case 2:
				result = protocol.v2.SendResult.DIAMOND_NOT_ENOUGH;
				break;
			case 3:
				result = protocol.v2.SendResult.GIFT_NON_EXISTENT;
				break;
			case 4:
				result = protocol.v2.SendResult.INVALID_QUANTITY;
				break;
			default:
				source.ThrowEnumException(typeof(protocol.v2.SendResult), value);
				// ThrowEnumException throws. This assignment only satisfies C#'s
				// definite-assignment rule for the return below.
				result = default;
				break;
		}
		return result;
	}

	/// <summary>
	/// Writes the enum as a field-1 varint using its protocol number; for example, INVALID_QUANTITY
	/// becomes 0x08 0x04. The header is written before the switch, so an unnamed value reaches
	/// ThrowEnumException after the header is already in dest.
	/// </summary>
	private static void Write(protocol.v2.SendResult instance, global::ProtoBuf.ProtoWriter dest) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (instance) {
			case protocol.v2.SendResult.SUCCESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case protocol.v2.SendResult.DIAMOND_NOT_ENOUGH:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case protocol.v2.SendResult.GIFT_NON_EXISTENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case protocol.v2.SendResult.INVALID_QUANTITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
				break;
		}
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Same list handling as SendLikeNotify, but field 1 is the only known field: repeated
	/// SynopsisPlayerInfo entries are appended to players.
	/// </summary>
	private static protocol.v2.SendUnLikeNotify Read(protocol.v2.SendUnLikeNotify instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SendUnLikeNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						List<protocol.v2.SynopsisPlayerInfo> otempVal;
						{
							otempVal = instance.players;
							if (otempVal == null) otempVal = new List<protocol.v2.SynopsisPlayerInfo>();
							var otemp0 = otempVal;
							// Remembers field 1 so the do-while loop keeps reading while the
							// following headers repeat it.
							var tmpFld = source.FieldNumber;
							do {
								var otemp1 = otemp0;
								var otemp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								// Each entry starts from null and so becomes an independent
								// SynopsisPlayerInfo, limited to its own sub-item bytes.
								var otemp3 = Read((protocol.v2.SynopsisPlayerInfo)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(otemp2, source);
								otemp1.Add(otemp3);
							} while (source.TryReadFieldHeader(tmpFld));
						}
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SendUnLikeNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SendUnLikeNotify();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Writes each player as a separate length-delimited field 1 in list order, then the extension
	/// data; a null list contributes no bytes.
	/// </summary>
	private static void Write(protocol.v2.SendUnLikeNotify instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SendUnLikeNotify)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SendUnLikeNotify), oInstance);
		}
		{
			var otempVal = instance.players;
			if (otempVal != null) {
				var otemp0 = otempVal;
				var otemp1 = otemp0.Count;
				for (int i = 0; i < otemp1; i++) {
					var ovalue = otemp0[i];
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					var otemp2 = global::ProtoBuf.ProtoWriter.StartSubItem(ovalue, dest);
					Write(ovalue, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(otemp2, dest);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Reads targetPid from field 1 as an Int32; all other fields go to extension data, and an
	/// empty payload yields a new object.
	/// </summary>
	private static protocol.v2.SendUnLikeRequest Read(protocol.v2.SendUnLikeRequest instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SendUnLikeRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.targetPid = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SendUnLikeRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SendUnLikeRequest();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Always writes targetPid as field 1, so a zero target still produces the two bytes 0x08 0x00.
	/// </summary>
	private static void Write(protocol.v2.SendUnLikeRequest instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SendUnLikeRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SendUnLikeRequest), oInstance);
		}
		{
			var otempVal = instance.targetPid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Three strings (serverId, serverName and serverIP as fields 1 to 3) and three Int32 values
	/// (serverPort, serverStatus and serverOnline as fields 4 to 6). Fields may arrive in any order
	/// because each is matched by its number.
	/// </summary>
	private static protocol.v2.ServerInfo Read(protocol.v2.ServerInfo instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadString();
						// As with the other string fields here, a null read leaves the existing
						// value in place.
						if (otempVal != null) instance.serverId = otempVal;
					}
					break;
				case 2:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadString();
						if (otempVal != null) instance.serverName = otempVal;
					}
					break;
				case 3:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadString();
						if (otempVal != null) instance.serverIP = otempVal;
					}
					break;
				case 4:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						// serverPort arrives as a plain varint; for example, 8080 is encoded as
						// 0x90 0x3F.
						var otempVal = source.ReadInt32();
						instance.serverPort = otempVal;
					}
					break;
				case 5:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.serverStatus = otempVal;
					}
					break;
				case 6:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.serverOnline = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.ServerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.ServerInfo();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Serialises a ServerInfo. The string fields are omitted only when null, and the three Int32
	/// fields are always written. A ServerInfo with all three numbers at zero still produces
	/// headers 0x20, 0x28 and 0x30, each followed by 0x00.
	/// </summary>
	private static void Write(protocol.v2.ServerInfo instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.ServerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ServerInfo), oInstance);
		}
		{
			var otempVal = instance.serverId;
			if (otempVal != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(otempVal, dest);
			}
		}
		{
			var otempVal = instance.serverName;
			if (otempVal != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(otempVal, dest);
			}
		}
		{
			var otempVal = instance.serverIP;
			if (otempVal != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(otempVal, dest);
			}
		}
		{
			// The numeric fields follow the strings so the output stays in ascending field-number
			// order.
			var otempVal = instance.serverPort;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		{
			var otempVal = instance.serverStatus;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		{
			var otempVal = instance.serverOnline;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Field 1 is a repeated ServerInfo appended to serverList; there are no other known fields.
	/// </summary>
	private static protocol.v2.ServerListAnswer Read(protocol.v2.ServerListAnswer instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.ServerListAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						List<protocol.v2.ServerInfo> otempVal;
						{
							otempVal = instance.serverList;
							if (otempVal == null) otempVal = new List<protocol.v2.ServerInfo>();
							var otemp0 = otempVal;
							var tmpFld = source.FieldNumber;
							do {
								var otemp1 = otemp0;
								var otemp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
								// Dispatches to the ServerInfo Read above, so each server entry is
								// decoded from fields 1 to 6 inside its own length-limited
								// sub-item.
								var otemp3 = Read((protocol.v2.ServerInfo)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(otemp2, source);
								otemp1.Add(otemp3);
							} while (source.TryReadFieldHeader(tmpFld));
						}
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.ServerListAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.ServerListAnswer();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Writes every ServerInfo in serverList as a separate field-1 sub-message through the
	/// ServerInfo Write, so each entry is rejected if it is a subtype.
	/// </summary>
	private static void Write(protocol.v2.ServerListAnswer instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.ServerListAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ServerListAnswer), oInstance);
		}
		{
			var otempVal = instance.serverList;
			if (otempVal != null) {
				var otemp0 = otempVal;
				var otemp1 = otemp0.Count;
				for (int i = 0; i < otemp1; i++) {
					var ovalue = otemp0[i];
					// Each entry gets its own header and length prefix; a list of two servers
					// therefore produces two 0x0A headers.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					var otemp2 = global::ProtoBuf.ProtoWriter.StartSubItem(ovalue, dest);
					Write(ovalue, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(otemp2, dest);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Field 1 is a single ServerInfo, which is merged into the current server value.
	/// </summary>
	private static protocol.v2.ServerNominateAnswer Read(protocol.v2.ServerNominateAnswer instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.ServerNominateAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otemp0 = instance.server;
						var otemp1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing the current server lets the ServerInfo Read merge into it. If
						// field 1 appears twice, fields in the second occurrence overwrite those
						// from the first, and fields absent from it keep their earlier values.
						var otemp2 = Read(otemp0 , source);
						global::ProtoBuf.ProtoReader.EndSubItem(otemp1, source);
						{
							var otempVal = otemp2;
							if (otempVal != null) instance.server = otempVal;
						}
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.ServerNominateAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.ServerNominateAnswer();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// Writes server as a length-delimited field 1 only when it is non-null; otherwise only
	/// extension data is emitted.
	/// </summary>
	private static void Write(protocol.v2.ServerNominateAnswer instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.ServerNominateAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ServerNominateAnswer), oInstance);
		}
		{
			var otempVal = instance.server;
			if (otempVal != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				var otemp0 = global::ProtoBuf.ProtoWriter.StartSubItem(otempVal, dest);
				Write(otempVal, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(otemp0, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Field 1 is the Int32 state; every other field goes to extension data.
	/// </summary>
	private static protocol.v2.ShareInviteCodeAnswer Read(protocol.v2.ShareInviteCodeAnswer instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.ShareInviteCodeAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.state = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.ShareInviteCodeAnswer();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.ShareInviteCodeAnswer();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// state is always written, so a zero state is sent as 0x08 0x00 rather than left out.
	/// </summary>
	private static void Write(protocol.v2.ShareInviteCodeAnswer instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.ShareInviteCodeAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ShareInviteCodeAnswer), oInstance);
		}
		{
			var otempVal = instance.state;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// There are no known fields, so every field goes into extension data. An empty payload still
	/// returns a new object.
	/// </summary>
	private static protocol.v2.ShareInviteCodeRequest Read(protocol.v2.ShareInviteCodeRequest instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				default:
					if (instance == null) {
						var val = new protocol.v2.ShareInviteCodeRequest();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.ShareInviteCodeRequest();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// After the exact-type check, the only output is the extension data, so a newly constructed
	/// request writes nothing beyond that.
	/// </summary>
	private static void Write(protocol.v2.ShareInviteCodeRequest instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.ShareInviteCodeRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ShareInviteCodeRequest), oInstance);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}

namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : TypeModel {
	/// <summary>
	/// Reads pid as an Int32 from field 1 and two flags, up and masterJudge, from fields 2 and 3.
	/// </summary>
	private static protocol.v2.SheriffJudgeSayOrderNotify Read(protocol.v2.SheriffJudgeSayOrderNotify instance, global::ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					if (instance == null) {
						var val = new protocol.v2.SheriffJudgeSayOrderNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadInt32();
						instance.pid = otempVal;
					}
					break;
				case 2:
					if (instance == null) {
						var val = new protocol.v2.SheriffJudgeSayOrderNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadBoolean();
						instance.up = otempVal;
					}
					break;
				case 3:
					if (instance == null) {
						var val = new protocol.v2.SheriffJudgeSayOrderNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					{
						var otempVal = source.ReadBoolean();
						instance.masterJudge = otempVal;
					}
					break;
				default:
					if (instance == null) {
						var val = new protocol.v2.SheriffJudgeSayOrderNotify();
						global::ProtoBuf.ProtoReader.NoteObject(val, source);
						instance = val;
					}

					source.AppendExtensionData(instance);
					break;
			}
		}
		if (instance == null) {
			var val = new protocol.v2.SheriffJudgeSayOrderNotify();
			global::ProtoBuf.ProtoReader.NoteObject(val, source);
			instance = val;
		}

		return instance;
	}

	/// <summary>
	/// All three fields are always written: pid behind header 0x08, up behind 0x10 and masterJudge
	/// behind 0x18. For example, pid 5 with up true and masterJudge false gives 08 05 10 01 18 00.
	/// </summary>
	private static void Write(protocol.v2.SheriffJudgeSayOrderNotify instance, global::ProtoBuf.ProtoWriter dest) {
		{
			var oInstance = instance.GetType();
			if (oInstance != typeof(protocol.v2.SheriffJudgeSayOrderNotify)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.SheriffJudgeSayOrderNotify), oInstance);
		}
		{
			var otempVal = instance.pid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(otempVal, dest);
		}
		{
			var otempVal = instance.up;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(otempVal, dest);
		}
		{
			var otempVal = instance.masterJudge;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(otempVal, dest);
		}
		// As in every Write here, unknown fields captured by Read are appended last.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
}
