/*
 * Converts protocol messages and enums to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each message Write first refuses subclasses. It then emits fields
 * in ascending field-number order, omitting some default or empty values, and finishes by
 * re-emitting any stored extension data. Each message Read loops over field headers, creating the
 * instance on first need, and routes unknown field numbers into extension data, so a
 * read-then-write round trip keeps them. Enums travel as fixed integers (first member 1, next 2,
 * and so on), and numbers outside the mapping make the reader or writer throw. Nested messages
 * such as BannerInfo are framed with StartSubItem and EndSubItem and call back into the matching
 * Read or Write overload.
 */
namespace protocol.v2
{
  public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads an ApplyForJoinGuildRequest from the reader's current message, filling the passed
    /// instance or creating one. Field 1 goes to guildId and field 2 to inviterPid. A field that is
    /// absent keeps whatever value the instance already had. If a field appears twice, the later
    /// occurrence overwrites the earlier, because each case simply assigns.
    /// </summary>
    private static ApplyForJoinGuildRequest Read(ApplyForJoinGuildRequest instance, global::ProtoBuf.ProtoReader reader)
    {
      // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
      // the loop; when this runs inside a sub-item it stops at that item's boundary, not at the
      // end of the stream.
      while (reader.ReadFieldHeader() > 0)
      {
        switch (reader.FieldNumber)
        {
          case 1:
            // The instance is created only on the first field that needs it, and the new object is
            // registered with the reader through NoteObject before any field is stored into it.
            if (instance == null) { instance = new ApplyForJoinGuildRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.guildId = reader.ReadInt32();
            break;
          case 2:
            if (instance == null) { instance = new ApplyForJoinGuildRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.inviterPid = reader.ReadInt32();
            break;
          default:
            // Unknown field numbers are not skipped here: AppendExtensionData stores the raw field
            // on the instance, so an instance must exist even if no known field was seen.
            if (instance == null) { instance = new ApplyForJoinGuildRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      // Covers a message with no fields at all, so this method never returns null; an empty
      // payload yields a freshly constructed ApplyForJoinGuildRequest.
      if (instance == null) { instance = new ApplyForJoinGuildRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes ApplyGetItemAnswer as field 1 (error enum), field 2 (packId) and optional field 3
    /// (extInfo1), followed by any extension data that was captured on read.
    /// </summary>
    private static void Write(ApplyGetItemAnswer instance, global::ProtoBuf.ProtoWriter writer)
    {
      // This writer knows only the fields of exactly ApplyGetItemAnswer, so a derived runtime type
      // is rejected through ThrowUnexpectedSubtype instead of being written without its extra
      // fields.
      if (instance.GetType() != typeof(ApplyGetItemAnswer))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ApplyGetItemAnswer), instance.GetType());
      }
      ApplyGetItemError __prop0 = instance.error;
      // The error field is written unconditionally, even for the first enum member, so the
      // receiver always sees field 1.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (__prop0)
      {
        // The enum is translated member by member to its wire number rather than cast, so the wire
        // values 1 to 5 stay fixed even if the enum's numeric values differ; for example
        // ApplyGetItemError_Daily is written as 4.
        case ApplyGetItemError.ApplyGetItemError_Success:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Failed:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Standout:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Daily:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Parameter:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          // Any value that is not one of the five named members, such as an integer cast to the
          // enum, makes the writer throw after the field header has already been emitted.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __prop0);
          break;
      }
      // packId is always written, including 0, so a reader can tell it was sent.
      int __prop1 = instance.packId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__prop1, writer);
      string __prop2 = instance.extInfo1;
      // extInfo1 is omitted when it is null or the empty string, so both cases arrive at the
      // reader as an absent field 3.
      if (__prop2 != null && __prop2 != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop2, writer);
      }
      // Re-emits fields that an earlier Read did not recognise, placing them after the known
      // fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads an ApplyGetItemAnswer by mapping wire field 1 back to the error enum, field 2 to
    /// packId and field 3 to extInfo1; other field numbers go into extension data.
    /// </summary>
    private static ApplyGetItemAnswer Read(ApplyGetItemAnswer instance, global::ProtoBuf.ProtoReader reader)
    {
      // The decoded enum value is kept in a local declared outside the loop and then copied into
      // instance.error; a repeated field 1 therefore leaves the last decoded value.
      ApplyGetItemError __prop0 = default(ApplyGetItemError);
      while (reader.ReadFieldHeader() > 0)
      {
        switch (reader.FieldNumber)
        {
          case 1:
            if (instance == null) { instance = new ApplyGetItemAnswer(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              int __val0 = reader.ReadInt32();
              // Reverses the writer's mapping; for example a wire value of 3 becomes
              // ApplyGetItemError_Standout.
              switch (__val0)
              {
                case 1:
                  __prop0 = ApplyGetItemError.ApplyGetItemError_Success;
                  break;
                case 2:
                  __prop0 = ApplyGetItemError.ApplyGetItemError_Failed;
                  break;
                case 3:
                  __prop0 = ApplyGetItemError.ApplyGetItemError_Standout;
                  break;
                case 4:
                  __prop0 = ApplyGetItemError.ApplyGetItemError_Daily;
                  break;
                case 5:
                  __prop0 = ApplyGetItemError.ApplyGetItemError_Parameter;
                  break;
                default:
                  // A wire number outside 1 to 5 throws through the reader instead of being stored
                  // as an unnamed enum value.
                  reader.ThrowEnumException(typeof(ApplyGetItemError), __val0);
                  break;
              }
            }
            instance.error = __prop0;
            break;
          case 2:
            if (instance == null) { instance = new ApplyGetItemAnswer(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.packId = reader.ReadInt32();
            break;
          case 3:
            if (instance == null) { instance = new ApplyGetItemAnswer(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __func0 = reader.ReadString();
              // The string is assigned only when ReadString returns non-null, so extInfo1 keeps
              // its previous value otherwise.
              if (__func0 != null)
              {
                instance.extInfo1 = __func0;
              }
            }
            break;
          default:
            if (instance == null) { instance = new ApplyGetItemAnswer(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) { instance = new ApplyGetItemAnswer(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes a standalone ApplyGetItemError as field 1 with the same member-to-number mapping used
    /// inside ApplyGetItemAnswer.
    /// </summary>
    private static void Write(ApplyGetItemError instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (instance)
      {
        case ApplyGetItemError.ApplyGetItemError_Success:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Failed:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Standout:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Daily:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case ApplyGetItemError.ApplyGetItemError_Parameter:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        default:
          // Unmapped enum values throw here as well, after field header 1 has been written.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
          break;
      }
    }

    /// <summary>
    /// Reads one int32 directly, with no field header of its own, and converts it to an
    /// ApplyGetItemError; the incoming instance value plays no part in the result.
    /// </summary>
    private static ApplyGetItemError Read(ApplyGetItemError instance, global::ProtoBuf.ProtoReader reader)
    {
      // Starts from the enum's default; that default is what is returned only if the default
      // branch's call does not throw.
      ApplyGetItemError __value = default(ApplyGetItemError);
      int __val0 = reader.ReadInt32();
      switch (__val0)
      {
        case 1:
          __value = ApplyGetItemError.ApplyGetItemError_Success;
          break;
        case 2:
          __value = ApplyGetItemError.ApplyGetItemError_Failed;
          break;
        case 3:
          __value = ApplyGetItemError.ApplyGetItemError_Standout;
          break;
        case 4:
          __value = ApplyGetItemError.ApplyGetItemError_Daily;
          break;
        case 5:
          __value = ApplyGetItemError.ApplyGetItemError_Parameter;
          break;
        default:
          // For example a wire value of 6 or 0 has no mapping and throws.
          reader.ThrowEnumException(typeof(ApplyGetItemError), __val0);
          break;
      }
      return __value;
    }

    /// <summary>
    /// Writes ApplyGetItemRequest as field 1 (packId, always), field 2 (name), field 3 (address)
    /// and field 4 (telNo), then extension data.
    /// </summary>
    private static void Write(ApplyGetItemRequest instance, global::ProtoBuf.ProtoWriter writer)
    {
      if (instance.GetType() != typeof(ApplyGetItemRequest))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ApplyGetItemRequest), instance.GetType());
      }
      int __prop0 = instance.packId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__prop0, writer);
      string __prop1 = instance.name;
      // name is written whenever it is non-null, including the empty string, so an empty name is
      // sent as a zero-length field 2.
      if (__prop1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop1, writer);
      }
      string __prop2 = instance.address;
      // address and telNo, unlike name, are dropped when empty, so an empty and a null value read
      // back the same way.
      if (__prop2 != null && __prop2 != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop2, writer);
      }
      string __prop3 = instance.telNo;
      if (__prop3 != null && __prop3 != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads ApplyGetItemRequest field by field; strings are assigned only when ReadString yields
    /// non-null, and unknown fields become extension data.
    /// </summary>
    private static ApplyGetItemRequest Read(ApplyGetItemRequest instance, global::ProtoBuf.ProtoReader reader)
    {
      while (reader.ReadFieldHeader() > 0)
      {
        switch (reader.FieldNumber)
        {
          case 1:
            if (instance == null) { instance = new ApplyGetItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.packId = reader.ReadInt32();
            break;
          case 2:
            if (instance == null) { instance = new ApplyGetItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              // Each string field is read into a local first so that a null result leaves the
              // existing property untouched.
              string __list0 = reader.ReadString();
              if (__list0 != null)
              {
                instance.name = __list0;
              }
            }
            break;
          case 3:
            if (instance == null) { instance = new ApplyGetItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list1 = reader.ReadString();
              if (__list1 != null)
              {
                instance.address = __list1;
              }
            }
            break;
          case 4:
            if (instance == null) { instance = new ApplyGetItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list2 = reader.ReadString();
              if (__list2 != null)
              {
                instance.telNo = __list2;
              }
            }
            break;
          default:
            if (instance == null) { instance = new ApplyGetItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) { instance = new ApplyGetItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes an AttribType as field 1, translating each of its 19 members to a wire number from 1
    /// (LEVEL) to 19 (LOCALTYRANT) in the order the cases list them.
    /// </summary>
    private static void Write(AttribType instance, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (instance)
      {
        case AttribType.LEVEL:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case AttribType.EXP:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case AttribType.MONEY:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case AttribType.TOTALTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case AttribType.TOTALWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        case AttribType.SEERWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
          break;
        case AttribType.SEERFAILTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
          break;
        case AttribType.WEREWOLFWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
          break;
        case AttribType.WEREWOLFFAILTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
          break;
        case AttribType.HUNTERWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
          break;
        case AttribType.HUNTERFAILTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
          break;
        case AttribType.SORCERESSWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
          break;
        case AttribType.SORCERESSFAILTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
          break;
        case AttribType.IDIOTWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
          break;
        case AttribType.IDIOTFAILTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
          break;
        case AttribType.CIVILIANWINTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
          break;
        case AttribType.CIVILIANFAILTIMES:
          global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
          break;
        case AttribType.CHARMS:
          global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
          break;
        case AttribType.LOCALTYRANT:
          global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
          break;
        default:
          // Any value outside the 19 named members throws after the field header has been written.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, instance);
          break;
      }
    }

    /// <summary>
    /// Reads one int32 and maps it to AttribType with the inverse of the writer's table; for
    /// example 10 becomes HUNTERWINTIMES and 18 becomes CHARMS.
    /// </summary>
    private static AttribType Read(AttribType instance, global::ProtoBuf.ProtoReader reader)
    {
      AttribType __value = default(AttribType);
      int __val0 = reader.ReadInt32();
      switch (__val0)
      {
        case 1:
          __value = AttribType.LEVEL;
          break;
        case 2:
          __value = AttribType.EXP;
          break;
        case 3:
          __value = AttribType.MONEY;
          break;
        case 4:
          __value = AttribType.TOTALTIMES;
          break;
        case 5:
          __value = AttribType.TOTALWINTIMES;
          break;
        case 6:
          __value = AttribType.SEERWINTIMES;
          break;
        case 7:
          __value = AttribType.SEERFAILTIMES;
          break;
        case 8:
          __value = AttribType.WEREWOLFWINTIMES;
          break;
        case 9:
          __value = AttribType.WEREWOLFFAILTIMES;
          break;
        case 10:
          __value = AttribType.HUNTERWINTIMES;
          break;
        case 11:
          __value = AttribType.HUNTERFAILTIMES;
          break;
        case 12:
          __value = AttribType.SORCERESSWINTIMES;
          break;
        case 13:
          __value = AttribType.SORCERESSFAILTIMES;
          break;
        case 14:
          __value = AttribType.IDIOTWINTIMES;
          break;
        case 15:
          __value = AttribType.IDIOTFAILTIMES;
          break;
        case 16:
          __value = AttribType.CIVILIANWINTIMES;
          break;
        case 17:
          __value = AttribType.CIVILIANFAILTIMES;
          break;
        case 18:
          __value = AttribType.CHARMS;
          break;
        case 19:
          __value = AttribType.LOCALTYRANT;
          break;
        default:
          // Numbers outside 1 to 19 throw instead of producing an unnamed enum value.
          reader.ThrowEnumException(typeof(AttribType), __val0);
          break;
      }
      return __value;
    }

    /// <summary>
    /// Writes BannedPlayerInfo as playerId (field 1, always, even 0) and three string fields 2 to
    /// 4. Each string is written whenever it is non-null, so empty strings are sent, unlike the
    /// empty check used for some fields in other messages.
    /// </summary>
    private static void Write(BannedPlayerInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
      if (instance.GetType() != typeof(BannedPlayerInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BannedPlayerInfo), instance.GetType());
      }
      int __prop0 = instance.playerId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__prop0, writer);
      string __prop1 = instance.nickName;
      if (__prop1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop1, writer);
      }
      string __prop2 = instance.systemTime;
      if (__prop2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop2, writer);
      }
      string __prop3 = instance.disableLoginTime;
      if (__prop3 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop3, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads BannedPlayerInfo, assigning each of the three strings only when ReadString returns
    /// non-null; fields that never arrive keep the constructor's values.
    /// </summary>
    private static BannedPlayerInfo Read(BannedPlayerInfo instance, global::ProtoBuf.ProtoReader reader)
    {
      while (reader.ReadFieldHeader() > 0)
      {
        switch (reader.FieldNumber)
        {
          case 1:
            if (instance == null) { instance = new BannedPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.playerId = reader.ReadInt32();
            break;
          case 2:
            if (instance == null) { instance = new BannedPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list0 = reader.ReadString();
              if (__list0 != null)
              {
                instance.nickName = __list0;
              }
            }
            break;
          case 3:
            if (instance == null) { instance = new BannedPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list1 = reader.ReadString();
              if (__list1 != null)
              {
                instance.systemTime = __list1;
              }
            }
            break;
          case 4:
            if (instance == null) { instance = new BannedPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list2 = reader.ReadString();
              if (__list2 != null)
              {
                instance.disableLoginTime = __list2;
              }
            }
            break;
          default:
            if (instance == null) { instance = new BannedPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) { instance = new BannedPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes BannerInfo. indx is always written as field 1. resImgUrl, resTitle and resUrl (fields
    /// 2 to 4) are written whenever they are non-null. type (field 5) is additionally omitted when
    /// empty.
    /// </summary>
    private static void Write(BannerInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
      if (instance.GetType() != typeof(BannerInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BannerInfo), instance.GetType());
      }
      int __prop0 = instance.indx;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__prop0, writer);
      string __prop1 = instance.resImgUrl;
      if (__prop1 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop1, writer);
      }
      string __prop2 = instance.resTitle;
      if (__prop2 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop2, writer);
      }
      string __prop3 = instance.resUrl;
      if (__prop3 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop3, writer);
      }
      string __prop4 = instance.type;
      // Only this field of BannerInfo treats the empty string as absent, so an empty type reads
      // back as whatever default the constructor gives it.
      if (__prop4 != null && __prop4 != "")
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(__prop4, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads BannerInfo; it is also called once per element by the BannerInfosNotify reader, which
    /// passes null so that each element becomes a new object.
    /// </summary>
    private static BannerInfo Read(BannerInfo instance, global::ProtoBuf.ProtoReader reader)
    {
      while (reader.ReadFieldHeader() > 0)
      {
        switch (reader.FieldNumber)
        {
          case 1:
            if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            instance.indx = reader.ReadInt32();
            break;
          case 2:
            if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list0 = reader.ReadString();
              if (__list0 != null)
              {
                instance.resImgUrl = __list0;
              }
            }
            break;
          case 3:
            if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list1 = reader.ReadString();
              if (__list1 != null)
              {
                instance.resTitle = __list1;
              }
            }
            break;
          case 4:
            if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list2 = reader.ReadString();
              if (__list2 != null)
              {
                instance.resUrl = __list2;
              }
            }
            break;
          case 5:
            if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              string __list3 = reader.ReadString();
              if (__list3 != null)
              {
                instance.type = __list3;
              }
            }
            break;
          default:
            if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) { instance = new BannerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes BannerInfosNotify as a repeated field 1, one length-delimited BannerInfo sub-message
    /// per list element, then extension data.
    /// </summary>
    private static void Write(BannerInfosNotify instance, global::ProtoBuf.ProtoWriter writer)
    {
      if (instance.GetType() != typeof(BannerInfosNotify))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BannerInfosNotify), instance.GetType());
      }
      global::System.Collections.Generic.List<BannerInfo> __prop0 = instance.bannerInfos;
      // A null list and an empty list both produce no field 1 entries, so the reader cannot
      // distinguish them.
      if (__prop0 != null)
      {
        System.Collections.Generic.List<BannerInfo> __list = __prop0;
        foreach (var __item in __list)
        {
          // Each element gets its own header with WireType.String, the length-delimited type used
          // for nested messages.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
          // The order StartSubItem, Write, EndSubItem matters: the token from StartSubItem lets
          // EndSubItem close and length-prefix exactly the bytes written for this one element.
          global::ProtoBuf.SubItemToken __sub = global::ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
          Write(__item, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(__sub, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads BannerInfosNotify, collecting every field 1 entry as a BannerInfo appended to a list.
    /// </summary>
    private static BannerInfosNotify Read(BannerInfosNotify instance, global::ProtoBuf.ProtoReader reader)
    {
      while (reader.ReadFieldHeader() > 0)
      {
        switch (reader.FieldNumber)
        {
          case 1:
            if (instance == null) { instance = new BannerInfosNotify(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            {
              // Appends to the instance's existing list when there is one, otherwise starts a new
              // list.
              global::System.Collections.Generic.List<BannerInfo> list = instance.bannerInfos;
              if (list == null)
              {
                list = new global::System.Collections.Generic.List<BannerInfo>();
              }
              // The current field number is remembered so that the loop below keeps consuming only
              // consecutive entries with this same number.
              var __fieldNumber0 = reader.FieldNumber;
              // Reads one element per pass and continues while TryReadFieldHeader finds the same
              // field number next; for example three back-to-back field 1 entries are read in one
              // visit to this case.
              do
              {
                global::System.Collections.Generic.List<BannerInfo> __list0 = list;
                {
                  // StartSubItem confines the reader to this element's bytes, so the nested Read's
                  // ReadFieldHeader loop ends at the element boundary; EndSubItem then checks and
                  // restores the outer position.
                  var __token0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                  // Passing null makes the BannerInfo reader construct a fresh object for each
                  // element.
                  BannerInfo __item0 = Read((BannerInfo)null, reader);
                  global::ProtoBuf.ProtoReader.EndSubItem(__token0, reader);
                  __list0.Add(__item0);
                }
              } while (reader.TryReadFieldHeader(__fieldNumber0));
            }
            break;
          default:
            if (instance == null) { instance = new BannerInfosNotify(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
            reader.AppendExtensionData(instance);
            break;
        }
      }
      if (instance == null) { instance = new BannerInfosNotify(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
      return instance;
    }

    /// <summary>
    /// Writes BaseRoomInfo in field order 1 to 7: room type, roomId, optional masterPid, repeated
    /// sayIds, pwd, pwdEffect and an optional inGame flag, then extension data.
    /// </summary>
    private static void Write(BaseRoomInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
      if (instance.GetType() != typeof(BaseRoomInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BaseRoomInfo), instance.GetType());
      }
      CreateTeamType __prop0 = instance.createTeamType;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // Room types map to fixed wire numbers: NORMAL_SIX is 1, NORMAL_NINE is 2 and ARENA_TWELVE
      // is 3; any other value throws after the header.
      switch (__prop0)
      {
        case CreateTeamType.NORMAL_SIX:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case CreateTeamType.NORMAL_NINE:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case CreateTeamType.ARENA_TWELVE:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, __prop0);
          break;
      }
      int __prop1 = instance.roomId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__prop1, writer);
      int __prop2 = instance.masterPid;
      // masterPid is omitted when it is 0, so a reader sees 0 only as its default rather than as a
      // transmitted value.
      if (__prop2 != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(__prop2, writer);
      }
      global::System.Collections.Generic.List<int> __prop3 = instance.sayIds;
      // A null list writes nothing for field 4.
      if (__prop3 != null)
      {
        System.Collections.Generic.List<int> __list = __prop3;
        // sayIds are written unpacked: each element carries its own field 4 header, so a list of 7
        // and 9 produces two separate field 4 entries, and an empty list produces none.
        foreach (var __item in __list)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
          global::ProtoBuf.ProtoWriter.WriteInt32(__item, writer);
        }
      }
      // pwd and pwdEffect are always written, even when they are 0 or false.
      int __prop4 = instance.pwd;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(__prop4, writer);
      bool __prop5 = instance.pwdEffect;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(__prop5, writer);
      bool __prop6 = instance.inGame;
      // inGame is written only when true, so false travels as an absent field 7.
      if (__prop6 == true)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(__prop6, writer);
      }
      // Appends any unknown fields captured on an earlier read after all known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
  }
}
