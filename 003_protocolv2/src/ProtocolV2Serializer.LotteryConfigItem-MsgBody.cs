/*
 * Serializes and deserializes several lottery messages, an attribute-change answer and a
 * chat-style message body in protobuf format, with hand-written reader and writer overloads on
 * ProtocolV2Serializer. Each Write emits known fields in field-number order and then re-emits any
 * stored extension data, so unknown fields read earlier survive a round trip. Each Read loops over
 * field headers until ReadFieldHeader returns 0, creates the instance only when it is first needed
 * and registers it with NoteObject, and saves unrecognised fields as extension data. Nested
 * messages are framed with StartSubItem/EndSubItem tokens and read or written by the matching
 * overload. Enum values are mapped to fixed wire integers by explicit switches, and values outside
 * those switches go to ThrowEnumException.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace protocol.v2
{
  public sealed partial class ProtocolV2Serializer : TypeModel
  {
    /// <summary>
    /// Reads fields 1–3 as Int32 into id, itemId and count and stores any other field as extension
    /// data. A caller-supplied instance is filled in place. When the caller passes null, the object
    /// is created on the first field, so a later field can never land on a different object.
    /// </summary>
    private static LotteryConfigItem Read(LotteryConfigItem instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new LotteryConfigItem();
              // Registers the new object with the reader immediately after it is created, before
              // any field value is assigned to it.
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.id = source.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              instance = new LotteryConfigItem();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.itemId = source.ReadInt32();
            continue;
          case 3:
            if (instance == null)
            {
              instance = new LotteryConfigItem();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.count = source.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              instance = new LotteryConfigItem();
              ProtoReader.NoteObject((object) instance, source);
            }
            // Copies the current unrecognised field into the instance's extension store, so a
            // later Write can emit it again through AppendExtensionData.
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // Reached with null only when the payload held no fields at all. The caller then gets a
      // default-valued object instead of null.
      if (instance == null)
      {
        instance = new LotteryConfigItem();
        ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes times as field 1, errorCode as field 2, the optional uiAnswer as field 3 and each
    /// reward as its own field 4 entry, then any extension data. times and errorCode are written
    /// even when they hold default values.
    /// </summary>
    private static void Write(LotteryDrawAnswer instance, ProtoWriter dest)
    {
      // Only the exact LotteryDrawAnswer type is accepted. A derived instance goes to
      // ThrowUnexpectedSubtype before anything is written.
      if (((object) instance).GetType() != typeof (LotteryDrawAnswer))
        TypeModel.ThrowUnexpectedSubtype(typeof (LotteryDrawAnswer), ((object) instance).GetType());
      int times = instance.times;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(times, dest);
      LotteryDrawAnswerErrorCode errorCode = instance.errorCode;
      // The field header is written before the value switch, so an unmapped errorCode reaches
      // ThrowEnumException with the header already in the stream.
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      switch (errorCode)
      {
        // Wire mapping is OK→1 and ERROR_GOLD_NOT_ENOUGH→2. The Read overloads below use the same
        // numbers, and any change must be made in both places.
        case LotteryDrawAnswerErrorCode.OK:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case LotteryDrawAnswerErrorCode.ERROR_GOLD_NOT_ENOUGH:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) errorCode);
          break;
      }
      LotteryUIAnswer uiAnswer = instance.uiAnswer;
      // A null uiAnswer is left out entirely rather than written as an empty sub-message.
      if (uiAnswer != null)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        // The token from StartSubItem must be passed to EndSubItem after the nested Write, so the
        // sub-message's length prefix covers exactly the bytes written in between.
        SubItemToken token = ProtoWriter.StartSubItem((object) uiAnswer, dest);
        Write(uiAnswer, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      List<LotteryConfigItem> rewards = instance.rewards;
      if (rewards != null)
      {
        // Each element gets its own field-4 header and length-delimited body. A null list writes
        // nothing, and an empty list also writes nothing.
        List<LotteryConfigItem>.Enumerator enumerator = rewards.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            LotteryConfigItem current = enumerator.Current;
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
            Write(current, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          // The finally block disposes the enumerator even if a nested Write throws part way
          // through the list.
          enumerator.Dispose();
        }
      }
      // Extension data goes after the known fields, which keeps known fields in ascending
      // field-number order in the output.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads LotteryDrawAnswer field by field. Fields 3 and 4 are nested messages read through the
    /// LotteryUIAnswer and LotteryConfigItem overloads, and unknown fields become extension data.
    /// </summary>
    private static LotteryDrawAnswer Read(LotteryDrawAnswer instance, ProtoReader source)
    {
      // Holds the decoded error code before it is stored. Wire 1 becomes OK, 2 becomes
      // ERROR_GOLD_NOT_ENOUGH, and any other integer is passed to ThrowEnumException.
      LotteryDrawAnswerErrorCode answerErrorCode = default (LotteryDrawAnswerErrorCode);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new LotteryDrawAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.times = source.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              instance = new LotteryDrawAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            int num1 = source.ReadInt32();
            switch (num1)
            {
              case 1:
                answerErrorCode = LotteryDrawAnswerErrorCode.OK;
                break;
              case 2:
                answerErrorCode = LotteryDrawAnswerErrorCode.ERROR_GOLD_NOT_ENOUGH;
                break;
              default:
                source.ThrowEnumException(typeof (LotteryDrawAnswerErrorCode), num1);
                break;
            }
            instance.errorCode = answerErrorCode;
            continue;
          case 3:
            if (instance == null)
            {
              instance = new LotteryDrawAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            // The existing uiAnswer is passed in, so a repeated field 3 merges into the same
            // object. The LotteryUIAnswer Read returns a non-null object on every path, so the
            // null check that follows always passes.
            LotteryUIAnswer lotteryUiAnswer1 = instance.uiAnswer;
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            LotteryUIAnswer lotteryUiAnswer2 = Read(lotteryUiAnswer1, source);
            ProtoReader.EndSubItem(token1, source);
            LotteryUIAnswer lotteryUiAnswer3 = lotteryUiAnswer2;
            if (lotteryUiAnswer3 != null)
            {
              instance.uiAnswer = lotteryUiAnswer3;
              continue;
            }
            continue;
          case 4:
            if (instance == null)
            {
              instance = new LotteryDrawAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            // When rewards is already set, new items are appended to that list rather than
            // replacing it.
            List<LotteryConfigItem> configItemList1 = instance.rewards ?? new List<LotteryConfigItem>();
            // TryReadFieldHeader consumes the next header only when it is also field 4, so
            // consecutive entries are read in one inner loop. For headers 4,4,1, two items are
            // added here and field 1 is left for the outer ReadFieldHeader.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<LotteryConfigItem> configItemList2 = configItemList1;
              SubItemToken token2 = ProtoReader.StartSubItem(source);
              // Null is passed, so each entry is deserialized into a fresh LotteryConfigItem and
              // no two list entries share an object.
              LotteryConfigItem configItem = Read((LotteryConfigItem) null, source);
              ProtoReader.EndSubItem(token2, source);
              configItemList2.Add(configItem);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (instance == null)
            {
              instance = new LotteryDrawAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new LotteryDrawAnswer();
        ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes a bare error code as field 1 using the same 1/2 mapping as the LotteryDrawAnswer
    /// writer.
    /// </summary>
    private static void Write(LotteryDrawAnswerErrorCode instance, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (instance)
      {
        case LotteryDrawAnswerErrorCode.OK:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case LotteryDrawAnswerErrorCode.ERROR_GOLD_NOT_ENOUGH:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) instance);
          break;
      }
    }

    /// <summary>
    /// The incoming instance value is ignored, and the result depends only on the Int32 read from
    /// the stream.
    /// </summary>
    private static LotteryDrawAnswerErrorCode Read(LotteryDrawAnswerErrorCode instance, ProtoReader source)
    {
      int num = source.ReadInt32();
      switch (num)
      {
        case 1:
          return LotteryDrawAnswerErrorCode.OK;
        case 2:
          return LotteryDrawAnswerErrorCode.ERROR_GOLD_NOT_ENOUGH;
        default:
          source.ThrowEnumException(typeof (LotteryDrawAnswerErrorCode), num);
          return default (LotteryDrawAnswerErrorCode);
      }
    }

    /// <summary>
    /// Writes only times as field 1, always including zero, followed by any extension data.
    /// </summary>
    private static void Write(LotteryDrawRequest instance, ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (LotteryDrawRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (LotteryDrawRequest), ((object) instance).GetType());
      int times = instance.times;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(times, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 fills times, and every other field becomes extension data. An empty payload yields a
    /// default-valued request.
    /// </summary>
    private static LotteryDrawRequest Read(LotteryDrawRequest instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new LotteryDrawRequest();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.times = source.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              instance = new LotteryDrawRequest();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new LotteryDrawRequest();
        ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes configItems first as repeated field 1, then dailyFreeTimes, shareRewardTimes and
    /// inviteRewardTimes as fields 2–4. The three counters are written even when they are zero.
    /// </summary>
    private static void Write(LotteryUIAnswer instance, ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (LotteryUIAnswer))
        TypeModel.ThrowUnexpectedSubtype(typeof (LotteryUIAnswer), ((object) instance).GetType());
      List<LotteryConfigItem> configItems = instance.configItems;
      if (configItems != null)
      {
        List<LotteryConfigItem>.Enumerator enumerator = configItems.GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            LotteryConfigItem current = enumerator.Current;
            // Every config item carries its own field-1 header and is not packed. This matches the
            // do/while loop in the Read overload, which accepts consecutive field-1 headers.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
            Write(current, dest);
            ProtoWriter.EndSubItem(token, dest);
          }
        }
        finally
        {
          enumerator.Dispose();
        }
      }
      int dailyFreeTimes = instance.dailyFreeTimes;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(dailyFreeTimes, dest);
      int shareRewardTimes = instance.shareRewardTimes;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(shareRewardTimes, dest);
      int inviteRewardTimes = instance.inviteRewardTimes;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(inviteRewardTimes, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Field 1 collects config items, fields 2–4 fill the three counters, and any other field
    /// becomes extension data.
    /// </summary>
    private static LotteryUIAnswer Read(LotteryUIAnswer instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new LotteryUIAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            // When configItems is already set, parsed items are appended to it. The loop keeps
            // reading while the next header is also field 1.
            List<LotteryConfigItem> configItemList1 = instance.configItems ?? new List<LotteryConfigItem>();
            int fieldNumber = source.FieldNumber;
            do
            {
              List<LotteryConfigItem> configItemList2 = configItemList1;
              SubItemToken token = ProtoReader.StartSubItem(source);
              LotteryConfigItem configItem = Read((LotteryConfigItem) null, source);
              ProtoReader.EndSubItem(token, source);
              configItemList2.Add(configItem);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 2:
            if (instance == null)
            {
              instance = new LotteryUIAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.dailyFreeTimes = source.ReadInt32();
            continue;
          case 3:
            if (instance == null)
            {
              instance = new LotteryUIAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.shareRewardTimes = source.ReadInt32();
            continue;
          case 4:
            if (instance == null)
            {
              instance = new LotteryUIAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.inviteRewardTimes = source.ReadInt32();
            continue;
          default:
            if (instance == null)
            {
              instance = new LotteryUIAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new LotteryUIAnswer();
        ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// LotteryUIRequest has no known fields, so only stored extension data is written after the
    /// exact-type check.
    /// </summary>
    private static void Write(LotteryUIRequest instance, ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (LotteryUIRequest))
        TypeModel.ThrowUnexpectedSubtype(typeof (LotteryUIRequest), ((object) instance).GetType());
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Every field header is treated as unknown and kept as extension data, which makes the message
    /// opaque here but preserves it unchanged for re-serialization.
    /// </summary>
    private static LotteryUIRequest Read(LotteryUIRequest instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if (instance == null)
        {
          instance = new LotteryUIRequest();
          ProtoReader.NoteObject((object) instance, source);
        }
        source.AppendExtensionData((IExtensible) instance);
      }
      if (instance == null)
      {
        instance = new LotteryUIRequest();
        ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Writes uid as field 1, the AttribType as field 2 and data as a 64-bit field 3, all
    /// unconditionally, then any extension data.
    /// </summary>
    private static void Write(ModifyAttribAnswer instance, ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (ModifyAttribAnswer))
        TypeModel.ThrowUnexpectedSubtype(typeof (ModifyAttribAnswer), ((object) instance).GetType());
      int uid = instance.uid;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(uid, dest);
      AttribType type = instance.type;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      // Each AttribType maps to a fixed wire integer from 1 to 19. For example, CHARMS writes 18
      // and LOCALTYRANT writes 19, and the reader below maps those same numbers back.
      switch (type)
      {
        case AttribType.LEVEL:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case AttribType.EXP:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case AttribType.MONEY:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case AttribType.TOTALTIMES:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case AttribType.TOTALWINTIMES:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case AttribType.SEERWINTIMES:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case AttribType.SEERFAILTIMES:
          ProtoWriter.WriteInt32(7, dest);
          break;
        case AttribType.WEREWOLFWINTIMES:
          ProtoWriter.WriteInt32(8, dest);
          break;
        case AttribType.WEREWOLFFAILTIMES:
          ProtoWriter.WriteInt32(9, dest);
          break;
        case AttribType.HUNTERWINTIMES:
          ProtoWriter.WriteInt32(10, dest);
          break;
        case AttribType.HUNTERFAILTIMES:
          ProtoWriter.WriteInt32(11, dest);
          break;
        case AttribType.SORCERESSWINTIMES:
          ProtoWriter.WriteInt32(12, dest);
          break;
        case AttribType.SORCERESSFAILTIMES:
          ProtoWriter.WriteInt32(13, dest);
          break;
        case AttribType.IDIOTWINTIMES:
          ProtoWriter.WriteInt32(14, dest);
          break;
        case AttribType.IDIOTFAILTIMES:
          ProtoWriter.WriteInt32(15, dest);
          break;
        case AttribType.CIVILIANWINTIMES:
          ProtoWriter.WriteInt32(16, dest);
          break;
        case AttribType.CIVILIANFAILTIMES:
          ProtoWriter.WriteInt32(17, dest);
          break;
        case AttribType.CHARMS:
          ProtoWriter.WriteInt32(18, dest);
          break;
        case AttribType.LOCALTYRANT:
          ProtoWriter.WriteInt32(19, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) type);
          break;
      }
      long data = instance.data;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      // data is the only Int64 in this message, so values beyond the Int32 range round-trip
      // through ReadInt64.
      ProtoWriter.WriteInt64(data, dest);
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static ModifyAttribAnswer Read(ModifyAttribAnswer instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
            {
              instance = new ModifyAttribAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.uid = source.ReadInt32();
            continue;
          case 2:
            if (instance == null)
            {
              instance = new ModifyAttribAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            // Unlike the LotteryDrawAnswer reader, each case assigns instance.type directly. An
            // unmapped number goes to ThrowEnumException, and type is not assigned from it.
            int num1 = source.ReadInt32();
            switch (num1)
            {
              case 1:
                instance.type = AttribType.LEVEL;
                break;
              case 2:
                instance.type = AttribType.EXP;
                break;
              case 3:
                instance.type = AttribType.MONEY;
                break;
              case 4:
                instance.type = AttribType.TOTALTIMES;
                break;
              case 5:
                instance.type = AttribType.TOTALWINTIMES;
                break;
              case 6:
                instance.type = AttribType.SEERWINTIMES;
                break;
              case 7:
                instance.type = AttribType.SEERFAILTIMES;
                break;
              case 8:
                instance.type = AttribType.WEREWOLFWINTIMES;
                break;
              case 9:
                instance.type = AttribType.WEREWOLFFAILTIMES;
                break;
              case 10:
                instance.type = AttribType.HUNTERWINTIMES;
                break;
              case 11:
                instance.type = AttribType.HUNTERFAILTIMES;
                break;
              case 12:
                instance.type = AttribType.SORCERESSWINTIMES;
                break;
              case 13:
                instance.type = AttribType.SORCERESSFAILTIMES;
                break;
              case 14:
                instance.type = AttribType.IDIOTWINTIMES;
                break;
              case 15:
                instance.type = AttribType.IDIOTFAILTIMES;
                break;
              case 16:
                instance.type = AttribType.CIVILIANWINTIMES;
                break;
              case 17:
                instance.type = AttribType.CIVILIANFAILTIMES;
                break;
              case 18:
                instance.type = AttribType.CHARMS;
                break;
              case 19:
                instance.type = AttribType.LOCALTYRANT;
                break;
              default:
                source.ThrowEnumException(typeof (AttribType), num1);
                break;
            }
            continue;
          case 3:
            if (instance == null)
            {
              instance = new ModifyAttribAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            instance.data = source.ReadInt64();
            continue;
          default:
            if (instance == null)
            {
              instance = new ModifyAttribAnswer();
              ProtoReader.NoteObject((object) instance, source);
            }
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      if (instance == null)
      {
        instance = new ModifyAttribAnswer();
        ProtoReader.NoteObject((object) instance, source);
      }
      return instance;
    }

    /// <summary>
    /// Fields 1, 2, 3 and 5 are always written. content is written whenever it is non-null, and ids
    /// and names are written only when they are non-zero or non-empty. fromGuildMT is written as
    /// field 11, and no field 10 is emitted here.
    /// </summary>
    private static void Write(MsgBody instance, ProtoWriter dest)
    {
      if (((object) instance).GetType() != typeof (MsgBody))
        TypeModel.ThrowUnexpectedSubtype(typeof (MsgBody), ((object) instance).GetType());
      MsgChannelType channelType = instance.channelType;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // Channel mapping runs from 1 (SYSTEM) to 7 (TEMP_SINGLE). Any other value goes to
      // ThrowEnumException after the field-1 header has been written.
      switch (channelType)
      {
        case MsgChannelType.SYSTEM:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case MsgChannelType.GUILD:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case MsgChannelType.SINGLE:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case MsgChannelType.ROOM:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case MsgChannelType.WOLRD:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case MsgChannelType.DAN_MU:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case MsgChannelType.TEMP_SINGLE:
          ProtoWriter.WriteInt32(7, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) channelType);
          break;
      }
      MsgDataType dataType = instance.dataType;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      // Data type mapping is TEXT→1, IMG→2 and VOICE→3.
      switch (dataType)
      {
        case MsgDataType.TEXT:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case MsgDataType.IMG:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case MsgDataType.VOICE:
          ProtoWriter.WriteInt32(3, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, (object) dataType);
          break;
      }
      int target = instance.target;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(target, dest);
      string content = instance.content;
      // Only null is skipped here, so an empty content string is still sent as a zero-length field
      // 4. The other string fields below skip both null and "".
      if (content != null)
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
        ProtoWriter.WriteString(content, dest);
      }
      long createTime = instance.createTime;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt64(createTime, dest);
      int num1 = instance.id;
      // A zero id, from or fromGuildId is omitted, so the receiver sees the field as absent rather
      // than as an explicit 0.
      if (num1 != 0)
      {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
      }
      int num2 = instance.from;
      if (num2 != 0)
      {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
      }
      string fromName = instance.fromName;
      // Both null and "" leave field 8 out of the stream.
      if (fromName != null && !(fromName == ""))
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
        ProtoWriter.WriteString(fromName, dest);
      }
      int num3 = instance.fromGuildId;
      if (num3 != 0)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
      }
      GameGuildMemberType fromGuildMt = instance.fromGuildMT;
      // A PRESIDENT value is left out of the stream, so only VICE_PRESIDENT (2), ELITE (3) and
      // NORMAL (4) are written here. For example, ELITE emits header 11 followed by the value 3.
      if (fromGuildMt != GameGuildMemberType.PRESIDENT)
      {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        switch (fromGuildMt)
        {
          case GameGuildMemberType.PRESIDENT:
            ProtoWriter.WriteInt32(1, dest);
            break;
          case GameGuildMemberType.VICE_PRESIDENT:
            ProtoWriter.WriteInt32(2, dest);
            break;
          case GameGuildMemberType.ELITE:
            ProtoWriter.WriteInt32(3, dest);
            break;
          case GameGuildMemberType.NORMAL:
            ProtoWriter.WriteInt32(4, dest);
            break;
          default:
            ProtoWriter.ThrowEnumException(dest, (object) fromGuildMt);
            break;
        }
      }
      string fromImg = instance.fromImg;
      if (fromImg != null && !(fromImg == ""))
      {
        ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
        ProtoWriter.WriteString(fromImg, dest);
      }
      string qipaokuang = instance.qipaokuang;
      // qipaokuang follows the same rule as the other optional strings: it is written as field 13
      // only when non-null and non-empty.
      if (qipaokuang != null && !(qipaokuang == ""))
      {
        ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
        ProtoWriter.WriteString(qipaokuang, dest);
      }
      string targetName = instance.targetName;
      if (targetName != null && !(targetName == ""))
      {
        ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
        ProtoWriter.WriteString(targetName, dest);
      }
      string targetImg = instance.targetImg;
      if (targetImg != null && !(targetImg == ""))
      {
        ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
        ProtoWriter.WriteString(targetImg, dest);
      }
      // Extension data is appended after field 15, after all known MsgBody fields.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
  }
}
