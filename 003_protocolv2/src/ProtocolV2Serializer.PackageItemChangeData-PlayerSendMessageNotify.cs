/*
 * Static Write and Read routines for a set of protobuf-net message types, one pair per type, all
 * members of one partial TypeModel class. Each Write rejects subclasses, emits the object's fields
 * in ascending field-number order, and then appends any extension data the object carries. Each
 * Read loops over incoming field headers, creates the object on first need and registers it with
 * the reader through NoteObject, assigns known fields, and stores unknown ones as extension data.
 * PayTimesAnswer is the one nested case: its Write and Read call the PayTimesAnswerItem pair
 * inside sub-item tokens. No state is shared between the methods beyond the writer or reader that
 * is passed in.
 */
namespace protocol.v2 {
public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fields 1 (changeType) and 2 (id) are written even when zero, while fields 3 to 7 are left out
/// when they hold zero. The matching Read only assigns fields that are present, so an omitted field
/// keeps whatever the target object already held.
/// </summary>
static void Write(PackageItemChangeData value, global::ProtoBuf.ProtoWriter writer) {
// The check is on the exact runtime type, so a derived instance throws instead of being written
// with only this type's fields.
if ((object)value.GetType() != (object)typeof(PackageItemChangeData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PackageItemChangeData), value.GetType()); }
PackageChangeType changeType = value.changeType;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
// Wire numbers are chosen per enum member rather than cast from the C# value: ADD is sent as 1,
// NUM_CHANGE as 2, REMOVE as 3 and INIT as 4. Any other value reaches ThrowEnumException.
switch(changeType) {
case PackageChangeType.ADD: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
case PackageChangeType.NUM_CHANGE: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
case PackageChangeType.REMOVE: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
case PackageChangeType.INIT: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, changeType); break;
}
int id = value.id;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
int configItemId = value.configItemId;
// When configItemId is 0, neither the header nor the value is emitted.
if(configItemId != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(configItemId, writer);
}
int changeNum = value.changeNum;
if(changeNum != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(changeNum, writer);
}
int finalNum = value.finalNum;
if(finalNum != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(finalNum, writer);
}
// gotTime is the only 64-bit field of this type and is written with WriteInt64 as a varint.
long gotTime = value.gotTime;
if(gotTime != default(long)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt64(gotTime, writer);
}
int hasApplyGetItem = value.hasApplyGetItem;
if(hasApplyGetItem != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(hasApplyGetItem, writer);
}
// This writes back the unknown fields that Read stored through AppendExtensionData, so fields this
// code does not know survive a read-then-write round trip.
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Read merges into value when a non-null instance is passed in; otherwise it creates one the first
/// time any field arrives. A field that repeats overwrites the earlier value, because each case
/// simply assigns.
/// </summary>
static PackageItemChangeData Read(PackageItemChangeData value, global::ProtoBuf.ProtoReader reader) {
// This local holds the decoded enum across the switch and is only assigned to value after a valid
// wire number has been mapped.
PackageChangeType changeType = default(PackageChangeType);
int field;
// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. Fields may
// arrive in any order.
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
{
int rawChangeType = reader.ReadInt32();
// This is the inverse of the mapping in Write. For example, a wire value of 3 becomes REMOVE, and
// 7 goes to ThrowEnumException with the raw number.
switch (rawChangeType)
{
    case 1: changeType = PackageChangeType.ADD; break;
    case 2: changeType = PackageChangeType.NUM_CHANGE; break;
    case 3: changeType = PackageChangeType.REMOVE; break;
    case 4: changeType = PackageChangeType.INIT; break;
    default: reader.ThrowEnumException(typeof(PackageChangeType), rawChangeType); break;
}
}
value.changeType = changeType;
break;case 2:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.id = reader.ReadInt32();
break;case 3:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.configItemId = reader.ReadInt32();
break;case 4:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.changeNum = reader.ReadInt32();
break;case 5:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.finalNum = reader.ReadInt32();
break;case 6:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.gotTime = reader.ReadInt64();
break;case 7:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.hasApplyGetItem = reader.ReadInt32();
// Field numbers not listed above are kept as extension data on the object instead of being
// dropped.
break;default:
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
// A message with no fields still yields a new, registered instance, so Read never returns null.
if (value == null) { value = new PackageItemChangeData(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// PackageRequest has no declared fields, so only its extension data, if any, goes to the writer.
/// </summary>
static void Write(PackageRequest value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PackageRequest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PackageRequest), value.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Because there are no case labels, every incoming field lands in the default branch and is kept
/// as extension data.
/// </summary>
static PackageRequest Read(PackageRequest value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
default:
if (value == null) { value = new PackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

static void Write(PayNotify value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PayNotify)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PayNotify), value.GetType()); }
// gotDiamond is written even when it is 0, so the field is always present on the wire.
int gotDiamond = value.gotDiamond;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(gotDiamond, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// This is the same read loop as the other types: field 1 sets gotDiamond, and anything else is
/// kept as extension data.
/// </summary>
static PayNotify Read(PayNotify value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PayNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.gotDiamond = reader.ReadInt32();
break;default:
if (value == null) { value = new PayNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PayNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// Each list element is sent as its own length-delimited field 1 entry, so a list of three items
/// produces three field-1 records. A null or empty list produces none.
/// </summary>
static void Write(PayTimesAnswer value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PayTimesAnswer)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PayTimesAnswer), value.GetType()); }
System.Collections.Generic.List<PayTimesAnswerItem> payTimes = value.payTimes;
if(payTimes != null) {
System.Collections.Generic.List<PayTimesAnswerItem> list = payTimes;
// The try/finally disposes the enumerator even if a nested Write throws partway through the list.
global::System.Collections.Generic.IEnumerator<PayTimesAnswerItem> enumerator = list.GetEnumerator();
try {
while (enumerator.MoveNext()) { PayTimesAnswerItem item = enumerator.Current;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
// StartSubItem and EndSubItem bracket the nested message, so the writer can frame the item's bytes
// as one length-delimited field.
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)item, writer);
{
// This resolves to the PayTimesAnswerItem overload, which writes the item's id and times fields.
Write(item, writer);
}
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
} finally {
if (enumerator != null) {
enumerator.Dispose();
}
}
}
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Repeated field 1 entries are read as PayTimesAnswerItem sub-messages, and any other field number
/// is kept as extension data.
/// </summary>
static PayTimesAnswer Read(PayTimesAnswer value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PayTimesAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
{
System.Collections.Generic.List<PayTimesAnswerItem> payTimes = value.payTimes; if (payTimes == null) { payTimes = new System.Collections.Generic.List<PayTimesAnswerItem>(); }
// The current field number is captured so that TryReadFieldHeader below only continues while the
// next header is the same field.
int fieldNumber = reader.FieldNumber;
// The do/while reads one item per pass and consumes a run of consecutive field-1 headers without
// returning to the outer switch. A field-1 entry that comes after some other field re-enters this
// case.
do {
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes the item overload create a fresh PayTimesAnswerItem for every element instead
// of merging into an earlier one.
PayTimesAnswerItem item = Read((PayTimesAnswerItem)null, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
payTimes.Add(item);
} while (reader.TryReadFieldHeader(fieldNumber));
}
break;default:
if (value == null) { value = new PayTimesAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PayTimesAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// Both id and times are written unconditionally, so a zero value is still sent as an explicit
/// field.
/// </summary>
static void Write(PayTimesAnswerItem value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PayTimesAnswerItem)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PayTimesAnswerItem), value.GetType()); }
int id = value.id;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
int times = value.times;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(times, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Read for one list element, called between StartSubItem and EndSubItem, so its loop ends at the
/// item's own boundary.
/// </summary>
static PayTimesAnswerItem Read(PayTimesAnswerItem value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PayTimesAnswerItem(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.id = reader.ReadInt32();
break;case 2:
if (value == null) { value = new PayTimesAnswerItem(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.times = reader.ReadInt32();
break;default:
if (value == null) { value = new PayTimesAnswerItem(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PayTimesAnswerItem(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// PayTimesRequest has no declared fields, so only extension data is written.
/// </summary>
static void Write(PayTimesRequest value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PayTimesRequest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PayTimesRequest), value.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Like PackageRequest, every field read here is unknown and is preserved through
/// AppendExtensionData.
/// </summary>
static PayTimesRequest Read(PayTimesRequest value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
default:
if (value == null) { value = new PayTimesRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PayTimesRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// uid is written even when it is 0.
/// </summary>
static void Write(PlayerEndSpeakNotify value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerEndSpeakNotify)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerEndSpeakNotify), value.GetType()); }
int uid = value.uid;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Field 1 sets uid, and any other field is kept as extension data.
/// </summary>
static PlayerEndSpeakNotify Read(PlayerEndSpeakNotify value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerEndSpeakNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.uid = reader.ReadInt32();
break;default:
if (value == null) { value = new PlayerEndSpeakNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerEndSpeakNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// PlayerEndSpeakRequest carries no declared fields, so only extension data is written.
/// </summary>
static void Write(PlayerEndSpeakRequest value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerEndSpeakRequest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerEndSpeakRequest), value.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Every incoming field goes to extension data, and an empty message still produces an instance.
/// </summary>
static PlayerEndSpeakRequest Read(PlayerEndSpeakRequest value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
default:
if (value == null) { value = new PlayerEndSpeakRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerEndSpeakRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

static void Write(PlayerExecAnswer value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerExecAnswer)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerExecAnswer), value.GetType()); }
// ender is skipped both when it is null and when it is empty, so a reader cannot tell these two
// cases apart.
string ender = value.ender;
if(ender != null) {
if(ender != "") {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(ender, writer);
}
}
// type and state are written unconditionally, including when they are zero.
int type = value.type;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
int state = value.state;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(state, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
static PlayerExecAnswer Read(PlayerExecAnswer value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerExecAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
{
// The null check means a present field only ever sets ender to a string. An absent field leaves
// the existing value as it is.
string ender = reader.ReadString();
if(ender != null) {
value.ender = ender;
}
}break;case 2:
if (value == null) { value = new PlayerExecAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.type = reader.ReadInt32();
break;case 3:
if (value == null) { value = new PlayerExecAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.state = reader.ReadInt32();
break;default:
if (value == null) { value = new PlayerExecAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerExecAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

static void Write(PlayerExecNotify value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerExecNotify)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerExecNotify), value.GetType()); }
// oper and uid are omitted when they are 0, but type is always written, so a default
// PlayerExecNotify still sends one field.
int oper = value.oper;
if(oper != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(oper, writer);
}
int uid = value.uid;
if(uid != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
}
int type = value.type;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Fields 1 to 3 set oper, uid and type. An omitted zero-valued field leaves the target's current
/// value.
/// </summary>
static PlayerExecNotify Read(PlayerExecNotify value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerExecNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.oper = reader.ReadInt32();
break;case 2:
if (value == null) { value = new PlayerExecNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.uid = reader.ReadInt32();
break;case 3:
if (value == null) { value = new PlayerExecNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.type = reader.ReadInt32();
break;default:
if (value == null) { value = new PlayerExecNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerExecNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

static void Write(PlayerExecRequest value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerExecRequest)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerExecRequest), value.GetType()); }
// objs is omitted when it is 0, while type is always sent.
int objs = value.objs;
if(objs != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(objs, writer);
}
int type = value.type;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Field 1 sets objs, field 2 sets type, and anything else is kept as extension data.
/// </summary>
static PlayerExecRequest Read(PlayerExecRequest value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerExecRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.objs = reader.ReadInt32();
break;case 2:
if (value == null) { value = new PlayerExecRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.type = reader.ReadInt32();
break;default:
if (value == null) { value = new PlayerExecRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerExecRequest(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// uid is omitted when it is 0, and nowSid is omitted when it is null or empty.
/// </summary>
static void Write(PlayerOnlineChangeNotify value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerOnlineChangeNotify)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerOnlineChangeNotify), value.GetType()); }
int uid = value.uid;
if(uid != default(int)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
}
string nowSid = value.nowSid;
if(nowSid != null) {
if(nowSid != "") {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(nowSid, writer);
}
}
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
static PlayerOnlineChangeNotify Read(PlayerOnlineChangeNotify value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerOnlineChangeNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.uid = reader.ReadInt32();
break;case 2:
if (value == null) { value = new PlayerOnlineChangeNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
{
// nowSid is only assigned when the read yields a non-null string.
string nowSid = reader.ReadString();
if(nowSid != null) {
value.nowSid = nowSid;
}
}break;default:
if (value == null) { value = new PlayerOnlineChangeNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerOnlineChangeNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

/// <summary>
/// state is always written, even when it is 0.
/// </summary>
static void Write(PlayerSendMessageAnswer value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerSendMessageAnswer)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSendMessageAnswer), value.GetType()); }
int state = value.state;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(state, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Field 1 sets state, and any other field is kept as extension data.
/// </summary>
static PlayerSendMessageAnswer Read(PlayerSendMessageAnswer value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerSendMessageAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.state = reader.ReadInt32();
break;default:
if (value == null) { value = new PlayerSendMessageAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerSendMessageAnswer(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}

static void Write(PlayerSendMessageNotify value, global::ProtoBuf.ProtoWriter writer) {
if ((object)value.GetType() != (object)typeof(PlayerSendMessageNotify)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSendMessageNotify), value.GetType()); }
// sendId is written even when it is 0.
int sendId = value.sendId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(sendId, writer);
string message = value.message;
// Unlike ender and nowSid, message is only skipped when it is null, so an empty string is sent as
// a zero-length field and reads back as empty.
if(message != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(message, writer);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
}
/// <summary>
/// Field 1 sets sendId and field 2 sets message. Unknown fields are kept as extension data, and an
/// empty input still yields an instance.
/// </summary>
static PlayerSendMessageNotify Read(PlayerSendMessageNotify value, global::ProtoBuf.ProtoReader reader) {
int field;
while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
case 1:
if (value == null) { value = new PlayerSendMessageNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
value.sendId = reader.ReadInt32();
break;case 2:
if (value == null) { value = new PlayerSendMessageNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
{
string message = reader.ReadString();
if(message != null) {
value.message = message;
}
}break;default:
if (value == null) { value = new PlayerSendMessageNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);break;}
if (value == null) { value = new PlayerSendMessageNotify(); global::ProtoBuf.ProtoReader.NoteObject(value, reader); }
return value;}
}
}
