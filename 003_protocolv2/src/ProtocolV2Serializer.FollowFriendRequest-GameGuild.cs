/*
 * Converts four protocol.v2 message types to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload rejects subclasses, emits fields
 * in ascending field-number order, and nests child messages by calling the matching Write overload
 * between StartSubItem and EndSubItem. Each Read overload loops over field headers, creates the
 * target object only on first need and registers it with NoteObject, and sends unknown field
 * numbers to extension data. Write then replays that extension data, so fields this code does not
 * know survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : TypeModel {
        /// <summary>
        /// Writes a FollowFriendRequest, whose only known field is uid (field 1, varint); a uid of
        /// 0 is not written at all, so the encoded body can be empty apart from any extension data.
        /// </summary>
        private static void Write(protocol.v2.FollowFriendRequest value, ProtoWriter dest){
            // Requires the exact runtime type, because a subclass could carry members that this
            // field list would silently drop; any other type is passed to ThrowUnexpectedSubtype
            // instead of being written.
            if(System.Object.ReferenceEquals(value.GetType(), typeof(protocol.v2.FollowFriendRequest)) == false)ThrowUnexpectedSubtype(typeof(protocol.v2.FollowFriendRequest), value.GetType());
            if(value.uid != default(int)){
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.uid, dest);}
            // Re-emits the unknown fields that the default branch of Read stored on this object,
            // placing them after all known fields.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Fills value when the caller passes an existing instance, or creates one otherwise; the
        /// loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item. If field
        /// 1 appears more than once, the last occurrence wins.
        /// </summary>
        private static protocol.v2.FollowFriendRequest Read(protocol.v2.FollowFriendRequest value, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
            switch(source.FieldNumber) {
                case 1:
                // Creates the object just before the first assignment and notes it on the reader,
                // so reference tracking sees the same instance that is returned.
                if(value == null) { value = new FollowFriendRequest(); ProtoReader.NoteObject(value, source); }
                    value.uid = source.ReadInt32();
                    break;
                default :
                    // Unknown field numbers still force creation, because the extension data must
                    // be stored on a concrete instance.
                    if(value == null) { value = new FollowFriendRequest(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                break;
            }
            }
            // Empty input still yields a new, noted instance, so this method never returns null.
            if(value == null) { value = new FollowFriendRequest(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes FriendData in field order 1 to 16. uid, level, sex and age are always written,
        /// even when 0. name, portrait and nowSid are skipped only when null, so an empty string is
        /// still sent. guildName and clientCity are also skipped when empty, and the numeric and
        /// bool fields from 8 to 14 are skipped at their default. For example, online=false,
        /// guildId=0 and exp=0 produce no bytes for fields 8, 9 or 10.
        /// </summary>
        private static void Write(protocol.v2.FriendData value, ProtoWriter dest){
            if(System.Object.ReferenceEquals(value.GetType(), typeof(protocol.v2.FriendData)) == false)ThrowUnexpectedSubtype(typeof(protocol.v2.FriendData), value.GetType());
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.uid, dest);
            if(value.name != null){
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value.name, dest);}
            if(value.portrait != null){
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(value.portrait, dest);}
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.level, dest);
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.sex, dest);
            if(value.nowSid != null){
                        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(value.nowSid, dest);}
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.age, dest);
            if(value.online != default(bool)){
                        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(value.online, dest);}
            if(value.guildId != default(int)){
                        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.guildId, dest);}
            if(value.exp != default(long)){
                        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt64(value.exp, dest);}
            // An empty guildName is treated like null and omitted, unlike name, portrait and
            // nowSid above, which are written even when they are "".
            if(value.guildName != null && value.guildName != ""){
                        ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(value.guildName, dest);}
            if(value.birthday != default(long)){
                        ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt64(value.birthday, dest);}
            if(value.latitude != default(int)){
                        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.latitude, dest);}
            if(value.longitude != default(int)){
                        ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.longitude, dest);}
            if(value.clientCity != null && value.clientCity != ""){
                        ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                ProtoWriter.WriteString(value.clientCity, dest);}
            // playerInfo is sent as a length-delimited sub-message. StartSubItem opens it, the
            // SynopsisPlayerInfo overload writes the body, and EndSubItem closes it with the
            // matching token; the calls must stay paired, or the framing of the rest of the
            // message is corrupted.
            if(value.playerInfo != null) {
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(value.playerInfo, dest);
                Write((protocol.v2.SynopsisPlayerInfo)value.playerInfo, dest);
            ProtoWriter.EndSubItem(token, dest);}
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads FriendData field by field. Each case reads the value with the reader call that
        /// matches the wire type that Write uses for that field number, so the two methods must
        /// change together.
        /// </summary>
        private static protocol.v2.FriendData Read(protocol.v2.FriendData value, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
            switch(source.FieldNumber) {
                case 1:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.uid = source.ReadInt32();
                    break;
                case 2:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.name = source.ReadString();
                    break;
                case 3:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.portrait = source.ReadString();
                    break;
                case 4:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.level = source.ReadInt32();
                    break;
                case 5:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.sex = source.ReadInt32();
                    break;
                case 6:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.nowSid = source.ReadString();
                    break;
                case 7:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.age = source.ReadInt32();
                    break;
                case 8:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    // Field 8 is read as a bool, matching WriteBoolean in Write; changing the type
                    // on only one side would misread the varint.
                    value.online = source.ReadBoolean();
                    break;
                case 9:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.guildId = source.ReadInt32();
                    break;
                case 10:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.exp = source.ReadInt64();
                    break;
                case 11:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.guildName = source.ReadString();
                    break;
                case 12:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.birthday = source.ReadInt64();
                    break;
                case 13:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.latitude = source.ReadInt32();
                    break;
                case 14:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.longitude = source.ReadInt32();
                    break;
                case 15:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    value.clientCity = source.ReadString();
                    break;
                // Field 16 is a nested message and is bracketed by StartSubItem and EndSubItem, so
                // the inner Read stops at the end of the sub-message rather than at the end of the
                // outer stream.
                case 16:
                if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passes the current playerInfo into Read, so a second occurrence of field 16
                    // merges into the same object instead of replacing it.
                    protocol.v2.SynopsisPlayerInfo playerInfo = Read((protocol.v2.SynopsisPlayerInfo)value.playerInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    // Keeps an existing playerInfo unless the inner Read returned an object.
                    if(playerInfo != null) value.playerInfo = playerInfo;
                    break;
                default :
                    if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
                    // Stores fields this switch does not know as extension data, which Write
                    // appends again through AppendExtensionData.
                    source.AppendExtensionData(value);
                break;
            }
            }
            // An empty FriendData body still returns a fresh noted instance rather than null.
            if(value == null) { value = new FriendData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes FriendInfoData. Field 1 nests a single FriendData; fields 2 to 16 are always
        /// written, even when 0. pictures is written when non-null, charms and localTyrant when
        /// non-zero, and guildName only when neither null nor empty.
        /// </summary>
        private static void Write(protocol.v2.FriendInfoData value, ProtoWriter dest){
            if(System.Object.ReferenceEquals(value.GetType(), typeof(protocol.v2.FriendInfoData)) == false)ThrowUnexpectedSubtype(typeof(protocol.v2.FriendInfoData), value.GetType());
            // friends is one nested FriendData message, not a repeated field, despite its name.
            if(value.friends != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(value.friends, dest);
                Write((protocol.v2.FriendData)value.friends, dest);
            ProtoWriter.EndSubItem(token, dest);}
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.totalTimes, dest);
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.totalWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.seerWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.seerFailTimes, dest);
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.wereWolfWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.wereWolfFailTimes, dest);
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.hunterWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.hunterFailTimes, dest);
                    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.sorceressWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.sorceressFailTimes, dest);
                    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.idiotWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.idiotFailTimes, dest);
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.civilianWinTimes, dest);
                    ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.civilianFailTimes, dest);
                    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.age, dest);
            if(value.pictures != null){
                        ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
                ProtoWriter.WriteString(value.pictures, dest);}
            if(value.charms != default(int)){
                        ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.charms, dest);}
            if(value.localTyrant != default(int)){
                        ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.localTyrant, dest);}
            // gift is written as a repeated, unpacked field. Each element gets its own field-20
            // header and its own length-delimited sub-item, so three gifts produce three separate
            // field-20 entries, and an empty list writes nothing.
            if(value.gift != null) {
                    List<GiftInfo> list = value.gift;
                    foreach(GiftInfo i in list) {
                        ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(i, dest);
                            Write((protocol.v2.GiftInfo)i, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
            // guildId and guildName here use field numbers 21 and 22, not the 9 and 11 they have
            // in FriendData; each message has its own numbering.
            if(value.guildId != default(int)){
                        ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.guildId, dest);}
            if(value.guildName != null && value.guildName != ""){
                        ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                ProtoWriter.WriteString(value.guildName, dest);}
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads FriendInfoData. The token is declared outside the switch so that the sub-item
        /// cases 1 and 20 can share one variable.
        /// </summary>
        private static protocol.v2.FriendInfoData Read(protocol.v2.FriendInfoData value, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
            SubItemToken token;
            switch(source.FieldNumber) {
                case 1:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    // Opens the length-delimited FriendData so that the nested Read consumes only
                    // its bytes; EndSubItem must follow with the same token.
                    token = ProtoReader.StartSubItem(source);
                    // Passing the current friends value lets repeated occurrences of field 1 merge
                    // into one FriendData.
                    protocol.v2.FriendData friends = Read((protocol.v2.FriendData)value.friends, source);
                    ProtoReader.EndSubItem(token, source);
                    if(friends != null) value.friends = friends;
                    break;
                case 2:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.totalTimes = source.ReadInt32();
                    break;
                case 3:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.totalWinTimes = source.ReadInt32();
                    break;
                case 4:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.seerWinTimes = source.ReadInt32();
                    break;
                case 5:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.seerFailTimes = source.ReadInt32();
                    break;
                case 6:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.wereWolfWinTimes = source.ReadInt32();
                    break;
                case 7:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.wereWolfFailTimes = source.ReadInt32();
                    break;
                case 8:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.hunterWinTimes = source.ReadInt32();
                    break;
                case 9:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.hunterFailTimes = source.ReadInt32();
                    break;
                case 10:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.sorceressWinTimes = source.ReadInt32();
                    break;
                case 11:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.sorceressFailTimes = source.ReadInt32();
                    break;
                case 12:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.idiotWinTimes = source.ReadInt32();
                    break;
                case 13:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.idiotFailTimes = source.ReadInt32();
                    break;
                case 14:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.civilianWinTimes = source.ReadInt32();
                    break;
                case 15:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.civilianFailTimes = source.ReadInt32();
                    break;
                case 16:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.age = source.ReadInt32();
                    break;
                case 17:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.pictures = source.ReadString();
                    break;
                case 18:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.charms = source.ReadInt32();
                    break;
                case 19:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.localTyrant = source.ReadInt32();
                    break;
                case 20:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    // Starts from the existing gift list when there is one, so entries read here
                    // are added after any gifts already present.
                    List<GiftInfo> list = value.gift;
                    if(list == null){list = new List<GiftInfo>();}
                    // Saves the current field number (20) so that the loop below can keep
                    // consuming entries only while the next header has this same number.
                    int number = source.FieldNumber;
                    // Reads consecutive field-20 entries in one pass. TryReadFieldHeader advances
                    // only when the next header is also field 20; otherwise it leaves the header
                    // for the outer loop. Field-20 entries that are not adjacent re-enter this
                    // case later.
                    do {
                        token = ProtoReader.StartSubItem(source);
                            // Each element is read with a null target, so a new GiftInfo is
                            // created for every entry rather than merged into an earlier one.
                            GiftInfo i = Read((protocol.v2.GiftInfo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(i);
                    } while(source.TryReadFieldHeader(number));
                    break;
                case 21:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.guildId = source.ReadInt32();
                    break;
                case 22:
                if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    value.guildName = source.ReadString();
                    break;
                default :
                    if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
                    // Any field number outside 1 to 22 is kept as extension data and is not
                    // dropped.
                    source.AppendExtensionData(value);
                break;
            }
            }
            // As in the other Read overloads, a message with no fields still returns a new noted
            // instance.
            if(value == null) { value = new FriendInfoData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes GameGuild. guildId and the five int fields from 5 to 9 are always written, even
        /// when 0. name, introduce and img are written whenever they are non-null, including empty
        /// strings, and todayActivity is written only when it is non-zero.
        /// </summary>
        private static void Write(protocol.v2.GameGuild value, ProtoWriter dest){
            if(System.Object.ReferenceEquals(value.GetType(), typeof(protocol.v2.GameGuild)) == false)ThrowUnexpectedSubtype(typeof(protocol.v2.GameGuild), value.GetType());
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.guildId, dest);
            if(value.name != null){
                        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value.name, dest);}
            if(value.introduce != null){
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(value.introduce, dest);}
            if(value.img != null){
                        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(value.img, dest);}
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.level, dest);
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.activity, dest);
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.memberSizeUp, dest);
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.memberSizeCurr, dest);
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(value.joinRequireLv, dest);
            // todayActivity is the only int field in GameGuild that is left out at 0; a reader
            // that gets no field 10 keeps whatever value its instance already holds.
            if(value.todayActivity != default(int)){
                        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(value.todayActivity, dest);}
            // Appends any unknown fields kept from an earlier read, after field 10, the highest
            // known field.
            ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
