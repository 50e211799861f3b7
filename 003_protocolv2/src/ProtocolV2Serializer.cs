/*
 * Converts protocol.v2 messages to and from the protobuf wire format through pairs of static Write
 * and Read overloads, one pair per message type, picked by overload resolution and calling each
 * other for nested messages. Each Write rejects subclasses, emits its known fields by number and
 * then re-emits stored unknown fields. Each Read loops over field headers until none remain,
 * creates the object lazily and keeps unknown fields as extension data. Nested messages are framed
 * by StartSubItem/EndSubItem token pairs. The Read declared here decodes ExchangeAnswer and maps
 * wire numbers 1 to 5 onto ExchangeErrorCode, rejecting any other number.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Diagnostics;using System.Runtime.CompilerServices;using protocol.v2;				namespace protocol.v2{ public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel { private static global::protocol.v2.ExchangeAnswer Read(global::protocol.v2.ExchangeAnswer obj, global::ProtoBuf.ProtoReader reader){ var errorCodeop = default(global::protocol.v2.ExchangeErrorCode); int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExchangeAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var errorCodeValue = reader.ReadInt32(); switch (errorCodeValue) { case 1: errorCodeop = global::protocol.v2.ExchangeErrorCode.error_ok; break; case 2: errorCodeop = global::protocol.v2.ExchangeErrorCode.error_lose_efficacy; break; case 3: errorCodeop = global::protocol.v2.ExchangeErrorCode.error_used; break; case 4: errorCodeop = global::protocol.v2.ExchangeErrorCode.error_not_find; break; case 5: errorCodeop = global::protocol.v2.ExchangeErrorCode.error_same_batch_used; break; default: reader.ThrowEnumException(typeof(global::protocol.v2.ExchangeErrorCode), errorCodeValue); break; } obj.errorCode = errorCodeop; break; case 2: if (obj == null) { obj = new global::protocol.v2.ExchangeAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.gold = reader.ReadInt32(); break; default: if (obj == null) { obj = new global::protocol.v2.ExchangeAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExchangeAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Writes ExchangeAnswer with an exact type check, so an instance of a derived class throws instead
/// of being written as the base. Field 1 comes from the enum overload, which writes its own header,
/// and field 2 follows. The gold field is written even when it is zero, so a reader always sees
/// both fields. Extension data goes last, so unknown fields captured when this object was read are
/// sent on unchanged.
/// </summary>
private static void Write(global::protocol.v2.ExchangeAnswer obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExchangeAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExchangeAnswer), obj.GetType()); Write(obj.errorCode, writer); var value_gold = obj.gold; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_gold, writer); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Writes field 1 as a varint by mapping each ExchangeErrorCode member to a fixed wire number:
/// error_ok to 1, error_lose_efficacy to 2, error_used to 3, error_not_find to 4 and
/// error_same_batch_used to 5. The header is written before the switch, and any value outside these
/// five members goes to ThrowEnumException. Renumbering the enum in C# leaves the wire format
/// unchanged, because only these case labels decide the numbers.
/// </summary>
private static void Write(global::protocol.v2.ExchangeErrorCode obj, global::ProtoBuf.ProtoWriter writer){ global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); switch (obj) { case global::protocol.v2.ExchangeErrorCode.error_ok: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break; case global::protocol.v2.ExchangeErrorCode.error_lose_efficacy: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break; case global::protocol.v2.ExchangeErrorCode.error_used: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break; case global::protocol.v2.ExchangeErrorCode.error_not_find: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break; case global::protocol.v2.ExchangeErrorCode.error_same_batch_used: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break; } }
/// <summary>
/// Reverses the table in the enum writer. For example, wire value 3 becomes error_used and 5
/// becomes error_same_batch_used. Any other number, including 0, goes to ThrowEnumException. Only
/// the value is read here, because the caller has already consumed the field header.
/// </summary>
private static global::protocol.v2.ExchangeErrorCode Read(global::protocol.v2.ExchangeErrorCode obj, global::ProtoBuf.ProtoReader reader){ var value = reader.ReadInt32(); switch (value) { case 1: obj = global::protocol.v2.ExchangeErrorCode.error_ok; break; case 2: obj = global::protocol.v2.ExchangeErrorCode.error_lose_efficacy; break; case 3: obj = global::protocol.v2.ExchangeErrorCode.error_used; break; case 4: obj = global::protocol.v2.ExchangeErrorCode.error_not_find; break; case 5: obj = global::protocol.v2.ExchangeErrorCode.error_same_batch_used; break; default: reader.ThrowEnumException(typeof(global::protocol.v2.ExchangeErrorCode), value); break; } return obj; }
/// <summary>
/// ExchangeRequest has a single string field. The pattern match skips field 1 entirely when code is
/// null, so null is sent as absent. An empty string is still written, as a header with length zero.
/// </summary>
private static void Write(global::protocol.v2.ExchangeRequest obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExchangeRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExchangeRequest), obj.GetType()); if (obj.code is string scode) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(scode, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Field 1 is read as a string and assigned only when it is not null. If the stream holds field 1
/// more than once, each occurrence overwrites the last, so the final one wins. An empty stream
/// still returns a new ExchangeRequest rather than null.
/// </summary>
private static global::protocol.v2.ExchangeRequest Read(global::protocol.v2.ExchangeRequest obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExchangeRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var scode = reader.ReadString(); if (scode != null) obj.code = scode; break; default: if (obj == null) { obj = new global::protocol.v2.ExchangeRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExchangeRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// The nested ProcessData is written as a length-delimited field 1. StartSubItem returns a token
/// that EndSubItem needs to close the same frame, so the Write call for the inner message must sit
/// between them. When data is null nothing is written for field 1.
/// </summary>
private static void Write(global::protocol.v2.ExecGameNotify obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExecGameNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExecGameNotify), obj.GetType()); if (obj.data is global::protocol.v2.ProcessData sdata) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); var token = global::ProtoBuf.ProtoWriter.StartSubItem(sdata, writer); Write(sdata, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// The current obj.data is passed to the ProcessData Read, so that reader receives any instance
/// already present rather than starting from null. The result replaces obj.data only when it is not
/// null. The EndSubItem token must match the StartSubItem token taken just before the inner read.
/// </summary>
private static global::protocol.v2.ExecGameNotify Read(global::protocol.v2.ExecGameNotify obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExecGameNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var token = global::ProtoBuf.ProtoReader.StartSubItem(reader); var sdata = Read(obj.data, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); if (sdata != null) obj.data = sdata; break; default: if (obj == null) { obj = new global::protocol.v2.ExecGameNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExecGameNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Each element of pkList is written as its own field 1 entry with its own header and
/// length-delimited frame, so a list of three items produces three separate field 1 records. A null
/// list writes no field 1 at all.
/// </summary>
private static void Write(global::protocol.v2.ExiledPKNotify obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExiledPKNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExiledPKNotify), obj.GetType()); if (obj.pkList is List<global::protocol.v2.IntIntME> spkListToken) foreach (var spkListitem in spkListToken) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); var token = global::ProtoBuf.ProtoWriter.StartSubItem(spkListitem, writer); Write(spkListitem, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Reads a run of field 1 entries. After the first element, TryReadFieldHeader with the captured
/// field number consumes the next header only when it is the same field, so consecutive entries are
/// read in one pass. Any other header ends the loop and is left for the outer loop. Each element
/// starts from default, so every entry becomes a fresh IntIntME and is then appended to pkList.
/// </summary>
private static global::protocol.v2.ExiledPKNotify Read(global::protocol.v2.ExiledPKNotify obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExiledPKNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var pkList = obj.pkList ?? new List<global::protocol.v2.IntIntME>(); var oldPos_pkList = reader.FieldNumber; do { var token = global::ProtoBuf.ProtoReader.StartSubItem(reader); var pkListItem = Read(default(global::protocol.v2.IntIntME), reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); pkList.Add(pkListItem); } while (reader.TryReadFieldHeader(oldPos_pkList)); break; default: if (obj == null) { obj = new global::protocol.v2.ExiledPKNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExiledPKNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// teamId is always written as field 1, including zero. The sits values are written unpacked, each
/// as a separate field 2 varint with its own header. For example, [5, 7] becomes header 2, 5,
/// header 2, 7. A null list adds nothing after field 1.
/// </summary>
private static void Write(global::protocol.v2.ExitAlgorithmNotify obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitAlgorithmNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitAlgorithmNotify), obj.GetType()); var value_teamId = obj.teamId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_teamId, writer); if (obj.sits is List<int> spropsitsToken) foreach (var spropsitsitem in spropsitsToken) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(spropsitsitem, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Field 2 accepts both repeated encodings. If the wire type is not String, the values are unpacked
/// varints: the do loop reads one value, then keeps consuming further field 2 headers through
/// TryReadFieldHeader. If it is String, the values are packed: a single length-prefixed frame is
/// opened and HasSubValue reads varints until that frame is used up. Both paths append to
/// props_sits in stream order.
/// </summary>
private static global::protocol.v2.ExitAlgorithmNotify Read(global::protocol.v2.ExitAlgorithmNotify obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExitAlgorithmNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.teamId = reader.ReadInt32(); break; case 2: if (obj == null) { obj = new global::protocol.v2.ExitAlgorithmNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var props_sits = obj.sits ?? new List<int>(); if (reader.WireType != global::ProtoBuf.WireType.String) { var oldPos_props_sits = reader.FieldNumber; do { props_sits.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(oldPos_props_sits)); } else { var token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) props_sits.Add(reader.ReadInt32()); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); } break; default: if (obj == null) { obj = new global::protocol.v2.ExitAlgorithmNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitAlgorithmNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// ExitAlgorithmRequest has no known fields, so the only output after the subtype check is any
/// extension data captured earlier. A fresh instance serializes to an empty message.
/// </summary>
private static void Write(global::protocol.v2.ExitAlgorithmRequest obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitAlgorithmRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitAlgorithmRequest), obj.GetType()); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// With no case labels, every field goes to the default branch and is kept as extension data. An
/// empty message still returns a new instance because of the check after the loop.
/// </summary>
private static global::protocol.v2.ExitAlgorithmRequest Read(global::protocol.v2.ExitAlgorithmRequest obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { default: if (obj == null) { obj = new global::protocol.v2.ExitAlgorithmRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitAlgorithmRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// state is always written as field 1, including zero. This differs from FollowFriendAnswer, which
/// leaves out a zero state.
/// </summary>
private static void Write(global::protocol.v2.ExitRoomAnswer obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitRoomAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitRoomAnswer), obj.GetType()); var value_state = obj.state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_state, writer); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Reads state from field 1 and stores every other field as extension data. If field 1 is absent,
/// state keeps the value the constructor gave it.
/// </summary>
private static global::protocol.v2.ExitRoomAnswer Read(global::protocol.v2.ExitRoomAnswer obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExitRoomAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.state = reader.ReadInt32(); break; default: if (obj == null) { obj = new global::protocol.v2.ExitRoomAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitRoomAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// roleId and masterPid are always written. pwd is written only when it is nonzero and pwdEffect
/// only when it is true. For example, roleId 4, masterPid 9, pwd 0 and pwdEffect false produce only
/// fields 1 and 2. A reader then leaves pwd and pwdEffect at the values the ExitRoomNotify
/// constructor sets.
/// </summary>
private static void Write(global::protocol.v2.ExitRoomNotify obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitRoomNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitRoomNotify), obj.GetType()); var value_roleId = obj.roleId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_roleId, writer); var value_masterPid = obj.masterPid; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_masterPid, writer); var value_pwd = obj.pwd; if (value_pwd != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_pwd, writer); } var value_pwdEffect = obj.pwdEffect; if (value_pwdEffect) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(value_pwdEffect, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Decodes fields 1 to 4 into roleId, masterPid, pwd and pwdEffect, and reads field 4 as a boolean
/// varint. Fields that are missing from the stream keep their constructed values, which pairs with
/// the writer leaving out a zero pwd and a false pwdEffect.
/// </summary>
private static global::protocol.v2.ExitRoomNotify Read(global::protocol.v2.ExitRoomNotify obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExitRoomNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.roleId = reader.ReadInt32(); break; case 2: if (obj == null) { obj = new global::protocol.v2.ExitRoomNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.masterPid = reader.ReadInt32(); break; case 3: if (obj == null) { obj = new global::protocol.v2.ExitRoomNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.pwd = reader.ReadInt32(); break; case 4: if (obj == null) { obj = new global::protocol.v2.ExitRoomNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.pwdEffect = reader.ReadBoolean(); break; default: if (obj == null) { obj = new global::protocol.v2.ExitRoomNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitRoomNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Like the other request types with no fields, this writes only extension data after the exact
/// type check.
/// </summary>
private static void Write(global::protocol.v2.ExitRoomRequest obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitRoomRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitRoomRequest), obj.GetType()); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Every field goes to extension data, and a new ExitRoomRequest is returned even when the stream
/// is empty.
/// </summary>
private static global::protocol.v2.ExitRoomRequest Read(global::protocol.v2.ExitRoomRequest obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { default: if (obj == null) { obj = new global::protocol.v2.ExitRoomRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitRoomRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// state is written as field 1 even when it is zero, the same as in ExitRoomAnswer.
/// </summary>
private static void Write(global::protocol.v2.ExitTeamAnswer obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitTeamAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitTeamAnswer), obj.GetType()); var value_state = obj.state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_state, writer); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Reads field 1 into state and keeps any other field as extension data.
/// </summary>
private static global::protocol.v2.ExitTeamAnswer Read(global::protocol.v2.ExitTeamAnswer obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExitTeamAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.state = reader.ReadInt32(); break; default: if (obj == null) { obj = new global::protocol.v2.ExitTeamAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitTeamAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Here the repeated sits list is field 1 and comes before uid, the reverse of ExitAlgorithmNotify
/// where sits is field 2. Each value gets its own varint header, and uid is always written as field
/// 2.
/// </summary>
private static void Write(global::protocol.v2.ExitTeamNotify obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitTeamNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitTeamNotify), obj.GetType()); if (obj.sits is List<int> spropsitsToken) foreach (var spropsitsitem in spropsitsToken) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(spropsitsitem, writer); } var value_uid = obj.uid; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_uid, writer); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Field 1 follows the same dual path as the sits reader for ExitAlgorithmNotify: unpacked varints
/// loop over matching headers, and a String wire type opens a packed frame that is drained with
/// HasSubValue. Field 2 sets uid, and if it appears more than once the last value wins.
/// </summary>
private static global::protocol.v2.ExitTeamNotify Read(global::protocol.v2.ExitTeamNotify obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.ExitTeamNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var props_sits = obj.sits ?? new List<int>(); if (reader.WireType != global::ProtoBuf.WireType.String) { var oldPos_props_sits = reader.FieldNumber; do { props_sits.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(oldPos_props_sits)); } else { var token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) props_sits.Add(reader.ReadInt32()); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); } break; case 2: if (obj == null) { obj = new global::protocol.v2.ExitTeamNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.uid = reader.ReadInt32(); break; default: if (obj == null) { obj = new global::protocol.v2.ExitTeamNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitTeamNotify(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Writes nothing but extension data, since ExitTeamRequest has no known fields.
/// </summary>
private static void Write(global::protocol.v2.ExitTeamRequest obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.ExitTeamRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.ExitTeamRequest), obj.GetType()); global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Stores all incoming fields as extension data and always returns a non-null instance.
/// </summary>
private static global::protocol.v2.ExitTeamRequest Read(global::protocol.v2.ExitTeamRequest obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { default: if (obj == null) { obj = new global::protocol.v2.ExitTeamRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.ExitTeamRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Each FriendData is written as a separate length-delimited field 1 entry, with StartSubItem and
/// EndSubItem paired around the nested Write. Nothing is written for a null friends list.
/// </summary>
private static void Write(global::protocol.v2.FindFriendByNameAnswer obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.FindFriendByNameAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.FindFriendByNameAnswer), obj.GetType()); if (obj.friends is List<global::protocol.v2.FriendData> sfriendsToken) foreach (var sfriendsitem in sfriendsToken) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); var token = global::ProtoBuf.ProtoWriter.StartSubItem(sfriendsitem, writer); Write(sfriendsitem, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Reads consecutive field 1 entries in one loop through TryReadFieldHeader. Each FriendData starts
/// from default, so every entry becomes a new object, which is appended to friends in wire order.
/// </summary>
private static global::protocol.v2.FindFriendByNameAnswer Read(global::protocol.v2.FindFriendByNameAnswer obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.FindFriendByNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var friends = obj.friends ?? new List<global::protocol.v2.FriendData>(); var oldPos_friends = reader.FieldNumber; do { var token = global::ProtoBuf.ProtoReader.StartSubItem(reader); var friend = Read(default(global::protocol.v2.FriendData), reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); friends.Add(friend); } while (reader.TryReadFieldHeader(oldPos_friends)); break; default: if (obj == null) { obj = new global::protocol.v2.FindFriendByNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.FindFriendByNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// name is written as field 1 only when it is not null. An empty name is still sent, as a string of
/// length zero.
/// </summary>
private static void Write(global::protocol.v2.FindFriendByNameRequest obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.FindFriendByNameRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.FindFriendByNameRequest), obj.GetType()); if (obj.name is string sname) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(sname, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// Reads field 1 as a string and assigns it only when it is not null. If field 1 repeats, the last
/// occurrence wins.
/// </summary>
private static global::protocol.v2.FindFriendByNameRequest Read(global::protocol.v2.FindFriendByNameRequest obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.FindFriendByNameRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } var sname = reader.ReadString(); if (sname != null) obj.name = sname; break; default: if (obj == null) { obj = new global::protocol.v2.FindFriendByNameRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.FindFriendByNameRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; }
/// <summary>
/// Unlike the ExitRoomAnswer and ExitTeamAnswer writers, state is left out when it is zero, so a
/// zero state gives an empty message plus any extension data.
/// </summary>
private static void Write(global::protocol.v2.FollowFriendAnswer obj, global::ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(global::protocol.v2.FollowFriendAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.FollowFriendAnswer), obj.GetType()); var value_state = obj.state; if (value_state != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value_state, writer); } global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
/// <summary>
/// If field 1 is absent, which is what the writer produces for a zero state, state keeps the
/// constructor's value. Any other field is stored as extension data.
/// </summary>
private static global::protocol.v2.FollowFriendAnswer Read(global::protocol.v2.FollowFriendAnswer obj, global::ProtoBuf.ProtoReader reader){ int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) { switch (fieldNumber) { case 1: if (obj == null) { obj = new global::protocol.v2.FollowFriendAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } obj.state = reader.ReadInt32(); break; default: if (obj == null) { obj = new global::protocol.v2.FollowFriendAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } reader.AppendExtensionData(obj); break; } } if (obj == null) { obj = new global::protocol.v2.FollowFriendAnswer(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); } return obj; } }}
