/*
 * Encodes and decodes a group of room and gift messages in the protocol buffers wire format
 * through protobuf-net, using static Write and Read methods overloaded on the message type. Each
 * Write checks the exact runtime type and emits fields as a header plus a value, in ascending
 * field number. It skips some default values, wraps nested messages between StartSubItem and
 * EndSubItem, and finally re-emits retained unknown fields. Each Read loops over field headers,
 * creates its target object on the first field, dispatches on field number and keeps unknown
 * numbers as extension data. Nested messages recurse into the matching Read with the current
 * child, so fields merge into an existing object. Every Read shown returns a non-null object, even
 * for an empty message.
 */
using System;
using System.Collections.Generic;
using protocol.v2;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2 {
  public sealed partial class ProtocolV2Serializer : TypeModel {
    #region Methods

    /// <summary>
    /// Decodes a RoomPlayerInfo from the current message or sub-item, merging into instance when
    /// one is supplied. Fields may arrive in any order. If a scalar field number appears twice, the
    /// last value read wins.
    /// </summary>
    private static global::protocol.v2.RoomPlayerInfo Read(global::protocol.v2.RoomPlayerInfo instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Any positive value is a field number to dispatch.
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            // The target is created only when the first field arrives. It is registered with the
            // reader through NoteObject before any field is assigned. This same block is repeated
            // in every case, so whichever field comes first creates the object.
            if ((object)instance == null) {
              global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // sitNo is a plain varint. A missing field 1 leaves sitNo as it was on the supplied
            // instance, or at the new object's default.
            var sitNo = source.ReadInt32();
            instance.sitNo = sitNo;
            continue;
          case 2:
            if ((object)instance == null) {
              global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // The current player is passed into the nested Read so that fields merge into an
            // existing player rather than starting from nothing.
            var existingPlayer = instance.player;
            // StartSubItem reads the length prefix and limits the reader to that sub-message, so
            // the nested Read's header loop stops at its end. The returned token must be handed
            // back to EndSubItem, which brings the reader back to the outer message before the
            // loop continues.
            var playerToken = ProtoBuf.ProtoReader.StartSubItem(source);
            var readPlayer = Read(existingPlayer, source);
            ProtoBuf.ProtoReader.EndSubItem(playerToken, source);
            var player = readPlayer;
            // Only a non-null result is stored, so a nested read that yields null never clears a
            // player that is already set.
            if ((object)player != null) {
              instance.player = player;
            }
            continue;
          case 3:
            if ((object)instance == null) {
              global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var hasReady = source.ReadBoolean();
            instance.hasReady = hasReady;
            continue;
          case 4:
            if ((object)instance == null) {
              global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var onLine = source.ReadBoolean();
            instance.onLine = onLine;
            continue;
          case 5:
            if ((object)instance == null) {
              global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var die = source.ReadBoolean();
            instance.die = die;
            continue;
          // Any field number not listed above is kept as raw extension data on the instance
          // instead of being dropped. The Write methods in this class end with
          // ProtoWriter.AppendExtensionData, which emits such retained data again.
          default:
            if ((object)instance == null) {
              global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      // This is reached when the message had no fields at all, for example a zero-length sub-item.
      // An empty object is still created and registered, so the caller never gets null back.
      if ((object)instance == null) {
        global::protocol.v2.RoomPlayerInfo created = new global::protocol.v2.RoomPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a RoomPwdSettingNotify, with pwd as field 1 and roomEffect as field 2. Both are
    /// varints and both are written even when zero or false. With pwd = 7 and roomEffect = true the
    /// bytes are 08 07 10 01, because each header byte is (field &lt;&lt; 3) | wire type, and
    /// Variant is wire type 0.
    /// </summary>
    private static void Write(global::protocol.v2.RoomPwdSettingNotify instance, global::ProtoBuf.ProtoWriter dest) {
      // This is an exact type check. A subclass instance is refused with an exception rather than
      // being written silently with only the base layout.
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.RoomPwdSettingNotify))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.RoomPwdSettingNotify), instance.GetType());
      var pwd = ((global::protocol.v2.RoomPwdSettingNotify)instance).pwd;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(pwd, dest);
      var roomEffect = ((global::protocol.v2.RoomPwdSettingNotify)instance).roomEffect;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(roomEffect, dest);
      // Extension data kept by an earlier Read is appended last, after the known fields.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 goes into pwd, field 2 into roomEffect and anything else
    /// into extension data. A field absent from the input leaves the property as it was on the
    /// supplied instance, or at the new object's default.
    /// </summary>
    private static global::protocol.v2.RoomPwdSettingNotify Read(global::protocol.v2.RoomPwdSettingNotify instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.RoomPwdSettingNotify created = new global::protocol.v2.RoomPwdSettingNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var pwd = source.ReadInt32();
            instance.pwd = pwd;
            continue;
          case 2:
            if ((object)instance == null) {
              global::protocol.v2.RoomPwdSettingNotify created = new global::protocol.v2.RoomPwdSettingNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var roomEffect = source.ReadBoolean();
            instance.roomEffect = roomEffect;
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.RoomPwdSettingNotify created = new global::protocol.v2.RoomPwdSettingNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.RoomPwdSettingNotify created = new global::protocol.v2.RoomPwdSettingNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// RoomPwdSettingRequest uses the same field numbers and wire types as RoomPwdSettingNotify. A
    /// separate overload exists because the method is chosen by the static type of the instance.
    /// </summary>
    private static void Write(global::protocol.v2.RoomPwdSettingRequest instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.RoomPwdSettingRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.RoomPwdSettingRequest), instance.GetType());
      var pwd = ((global::protocol.v2.RoomPwdSettingRequest)instance).pwd;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(pwd, dest);
      var roomEffect = ((global::protocol.v2.RoomPwdSettingRequest)instance).roomEffect;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(roomEffect, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes exactly as the notify variant does. Field 1 is read into pwd, field 2 into
    /// roomEffect, and unknown fields are kept as extension data.
    /// </summary>
    private static global::protocol.v2.RoomPwdSettingRequest Read(global::protocol.v2.RoomPwdSettingRequest instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.RoomPwdSettingRequest created = new global::protocol.v2.RoomPwdSettingRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var pwd = source.ReadInt32();
            instance.pwd = pwd;
            continue;
          case 2:
            if ((object)instance == null) {
              global::protocol.v2.RoomPwdSettingRequest created = new global::protocol.v2.RoomPwdSettingRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var roomEffect = source.ReadBoolean();
            instance.roomEffect = roomEffect;
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.RoomPwdSettingRequest created = new global::protocol.v2.RoomPwdSettingRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.RoomPwdSettingRequest created = new global::protocol.v2.RoomPwdSettingRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a SendGiftAnswer. Field 1 is always written. Fields 2 to 4 are written only when
    /// non-zero, and field 5 only when giftInfo is non-null. So an answer holding SUCCESS and all
    /// other values at their defaults encodes as just 08 01.
    /// </summary>
    private static void Write(global::protocol.v2.SendGiftAnswer instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.SendGiftAnswer))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.SendGiftAnswer), instance.GetType());
      // The enum is translated member by member into explicit wire numbers 1 to 4 rather than
      // cast. The encoded value therefore does not depend on the enum's underlying numbers. For
      // example, DIAMOND_NOT_ENOUGH goes out as varint 2, giving the bytes 08 02.
      var sendResult = ((global::protocol.v2.SendGiftAnswer)instance).sendResult;
      ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (sendResult) {
        case global::protocol.v2.SendResult.SUCCESS:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case global::protocol.v2.SendResult.DIAMOND_NOT_ENOUGH:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case global::protocol.v2.SendResult.GIFT_NON_EXISTENT:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case global::protocol.v2.SendResult.INVALID_QUANTITY:
          ProtoWriter.WriteInt32(4, dest);
          break;
        // Any value outside the four mapped members throws through ThrowEnumException. By then the
        // field 1 header has already been written to dest.
        default:
          ProtoWriter.ThrowEnumException(dest, sendResult);
          break;
      }
      var myLocalTyrant = ((global::protocol.v2.SendGiftAnswer)instance).myLocalTyrant;
      // Zero is the omitted default here. A reader merging into an existing object therefore keeps
      // its old myLocalTyrant when the sender's value is 0, instead of resetting it.
      if (myLocalTyrant != 0) {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(myLocalTyrant, dest);
      }
      var otherCharms = ((global::protocol.v2.SendGiftAnswer)instance).otherCharms;
      if (otherCharms != 0) {
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherCharms, dest);
      }
      var otherLocalTyrant = ((global::protocol.v2.SendGiftAnswer)instance).otherLocalTyrant;
      if (otherLocalTyrant != 0) {
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(otherLocalTyrant, dest);
      }
      var giftInfo = ((global::protocol.v2.SendGiftAnswer)instance).giftInfo;
      // Sub-messages use the length-delimited String wire type, so the header for field 5 is (5 <<
      // 3) | 2 = 0x2A. The StartSubItem and EndSubItem pair must bracket exactly the one nested
      // Write, so that the length prefix covers only the GiftInfo bytes.
      if ((object)giftInfo != null) {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        var giftInfoToken = ProtoWriter.StartSubItem(giftInfo, dest);
        Write((global::protocol.v2.GiftInfo)giftInfo, dest);
        ProtoWriter.EndSubItem(giftInfoToken, dest);
      }
      ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a SendGiftAnswer. sendResult is held in a local declared outside the loop and copied
    /// into the instance each time field 1 is read. If field 1 never appears, the property keeps
    /// whatever the instance had.
    /// </summary>
    private static global::protocol.v2.SendGiftAnswer Read(global::protocol.v2.SendGiftAnswer instance, global::ProtoBuf.ProtoReader source) {
      var sendResult = default(global::protocol.v2.SendResult);
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var rawSendResult = source.ReadInt32();
            // Reverses the Write mapping, turning wire values 1 to 4 back into the four members;
            // for example, 3 becomes GIFT_NON_EXISTENT. Any other number, including 0, throws via
            // ThrowEnumException instead of storing an unknown member.
            switch (rawSendResult) {
              case 1:
                sendResult = global::protocol.v2.SendResult.SUCCESS;
                break;
              case 2:
                sendResult = global::protocol.v2.SendResult.DIAMOND_NOT_ENOUGH;
                break;
              case 3:
                sendResult = global::protocol.v2.SendResult.GIFT_NON_EXISTENT;
                break;
              case 4:
                sendResult = global::protocol.v2.SendResult.INVALID_QUANTITY;
                break;
              default:
                source.ThrowEnumException(typeof(global::protocol.v2.SendResult), rawSendResult);
                break;
            }
            var readSendResult = (global::protocol.v2.SendResult)sendResult;
            instance.sendResult = readSendResult;
            continue;
          case 2:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var myLocalTyrant = source.ReadInt32();
            instance.myLocalTyrant = myLocalTyrant;
            continue;
          case 3:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var otherCharms = source.ReadInt32();
            instance.otherCharms = otherCharms;
            continue;
          case 4:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var otherLocalTyrant = source.ReadInt32();
            instance.otherLocalTyrant = otherLocalTyrant;
            continue;
          case 5:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // Same merge pattern as the player field: the existing giftInfo is handed to the
            // GiftInfo Read inside its own sub-item, and only a non-null result is stored.
            var existingGiftInfo = instance.giftInfo;
            var giftInfoToken = ProtoBuf.ProtoReader.StartSubItem(source);
            var readGiftInfo = Read(existingGiftInfo, source);
            ProtoBuf.ProtoReader.EndSubItem(giftInfoToken, source);
            var giftInfo = readGiftInfo;
            if ((object)giftInfo != null) {
              instance.giftInfo = giftInfo;
            }
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.SendGiftAnswer created = new global::protocol.v2.SendGiftAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes logs as repeated field 1, with one header and one length-delimited SendGiftLogData
    /// per element, in list order. A null list writes nothing, and so does an empty one.
    /// </summary>
    private static void Write(global::protocol.v2.SendGiftLogAnswer instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.SendGiftLogAnswer))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.SendGiftLogAnswer), instance.GetType());
      var logs = ((global::protocol.v2.SendGiftLogAnswer)instance).logs;
      if (logs != null) {
        foreach (var log in logs) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          // Each element gets its own sub-item. An element whose type derives from SendGiftLogData
          // is rejected by the exact-type check in that Write.
          var logToken = ProtoWriter.StartSubItem(log, dest);
          Write((protocol.v2.SendGiftLogData)log, dest);
          ProtoWriter.EndSubItem(logToken, dest);
        }
      }
      ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a SendGiftLogAnswer. Consecutive field 1 entries are consumed together in an inner
    /// loop, rather than one pass of the outer switch per entry.
    /// </summary>
    private static global::protocol.v2.SendGiftLogAnswer Read(global::protocol.v2.SendGiftLogAnswer instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogAnswer created = new global::protocol.v2.SendGiftLogAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // When instance.logs already holds a list, decoded entries are added after its
            // existing items.
            var logs = instance.logs;
            if ((object)logs == null) {
              logs = new System.Collections.Generic.List<protocol.v2.SendGiftLogData>();
            }
            // The field number is captured so that TryReadFieldHeader consumes the next header
            // only when it carries this same number. A header with a different number is left for
            // the outer loop to dispatch.
            int logsField = source.FieldNumber;
            do {
              var list = logs;
              var logToken = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the nested Read build a fresh SendGiftLogData for every entry,
              // so entries never merge into one another. For example, three field 1 records
              // produce three separate objects, added in wire order.
              var log = Read((protocol.v2.SendGiftLogData)null, source);
              ProtoBuf.ProtoReader.EndSubItem(logToken, source);
              list.Add(log);
            }
            while (source.TryReadFieldHeader(logsField));
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogAnswer created = new global::protocol.v2.SendGiftLogAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.SendGiftLogAnswer created = new global::protocol.v2.SendGiftLogAnswer(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes one gift log entry. senderId, giftId, num and time are always written. senderName is
    /// skipped only when null, and extraItemId and extraItemNum are skipped when 0.
    /// </summary>
    private static void Write(global::protocol.v2.SendGiftLogData instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.SendGiftLogData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.SendGiftLogData), instance.GetType());
      var senderId = ((global::protocol.v2.SendGiftLogData)instance).senderId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(senderId, dest);
      var senderName = ((global::protocol.v2.SendGiftLogData)instance).senderName;
      // Only null is treated as absent here. An empty senderName is still written as field 2 with
      // a zero length.
      if (senderName != null) {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(senderName, dest);
      }
      var giftId = ((global::protocol.v2.SendGiftLogData)instance).giftId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(giftId, dest);
      var num = ((global::protocol.v2.SendGiftLogData)instance).num;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      var extraItemId = ((global::protocol.v2.SendGiftLogData)instance).extraItemId;
      if (extraItemId != 0) {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(extraItemId, dest);
      }
      var extraItemNum = ((global::protocol.v2.SendGiftLogData)instance).extraItemNum;
      if (extraItemNum != 0) {
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(extraItemNum, dest);
      }
      // time is written with WriteInt64 as field 7 and read back with ReadInt64, so its full
      // 64-bit range round-trips. All other fields of this entry are 32-bit.
      var time = ((global::protocol.v2.SendGiftLogData)instance).time;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(time, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes one gift log entry. Each known field number overwrites its property, and unknown
    /// numbers are kept as extension data.
    /// </summary>
    private static global::protocol.v2.SendGiftLogData Read(global::protocol.v2.SendGiftLogData instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var senderId = source.ReadInt32();
            instance.senderId = senderId;
            continue;
          case 2:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // Only a non-null string is assigned, so a null from the reader leaves the previous
            // senderName in place.
            var senderName = source.ReadString();
            if (senderName != null) {
              instance.senderName = senderName;
            }
            continue;
          case 3:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var giftId = source.ReadInt32();
            instance.giftId = giftId;
            continue;
          case 4:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var num = source.ReadInt32();
            instance.num = num;
            continue;
          case 5:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var extraItemId = source.ReadInt32();
            instance.extraItemId = extraItemId;
            continue;
          case 6:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var extraItemNum = source.ReadInt32();
            instance.extraItemNum = extraItemNum;
            continue;
          case 7:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // Read as 64-bit to match WriteInt64 on the write side.
            var time = source.ReadInt64();
            instance.time = time;
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.SendGiftLogData created = new global::protocol.v2.SendGiftLogData(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a SendGiftLogRequest as its single field 1, which is always written. For example,
    /// playerId = 42 gives the bytes 08 2A, since 42 fits in one varint byte.
    /// </summary>
    private static void Write(global::protocol.v2.SendGiftLogRequest instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.SendGiftLogRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.SendGiftLogRequest), instance.GetType());
      var playerId = ((global::protocol.v2.SendGiftLogRequest)instance).playerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a SendGiftLogRequest. An empty message yields a new request with playerId left at
    /// its default.
    /// </summary>
    private static global::protocol.v2.SendGiftLogRequest Read(global::protocol.v2.SendGiftLogRequest instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogRequest created = new global::protocol.v2.SendGiftLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var playerId = source.ReadInt32();
            instance.playerId = playerId;
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftLogRequest created = new global::protocol.v2.SendGiftLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.SendGiftLogRequest created = new global::protocol.v2.SendGiftLogRequest(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a SendGiftNotify in fields 1 to 11 under different default rules. onRoom,
    /// animationDisplay, textDisplay and both player ids are always written. giftInfo, message and
    /// getExtraItem are skipped when null, and charms is skipped when 0. The two player names are
    /// skipped when null or empty.
    /// </summary>
    private static void Write(global::protocol.v2.SendGiftNotify instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.SendGiftNotify))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.SendGiftNotify), instance.GetType());
      var onRoom = ((global::protocol.v2.SendGiftNotify)instance).onRoom;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(onRoom, dest);
      var giftInfo = ((global::protocol.v2.SendGiftNotify)instance).giftInfo;
      if ((object)giftInfo != null) {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        var giftInfoToken = ProtoWriter.StartSubItem(giftInfo, dest);
        Write((protocol.v2.GiftInfo)giftInfo, dest);
        ProtoWriter.EndSubItem(giftInfoToken, dest);
      }
      var animationDisplay = ((global::protocol.v2.SendGiftNotify)instance).animationDisplay;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(animationDisplay, dest);
      var textDisplay = ((global::protocol.v2.SendGiftNotify)instance).textDisplay;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(textDisplay, dest);
      var message = ((global::protocol.v2.SendGiftNotify)instance).message;
      if (message != null) {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(message, dest);
      }
      var sendGiftPlayerId = ((global::protocol.v2.SendGiftNotify)instance).sendGiftPlayerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(sendGiftPlayerId, dest);
      var getGiftPlayerId = ((global::protocol.v2.SendGiftNotify)instance).getGiftPlayerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(getGiftPlayerId, dest);
      var getExtraItem = ((global::protocol.v2.SendGiftNotify)instance).getExtraItem;
      // The header for field 8 is (8 << 3) | 2 = 0x42. The GetExtraItem Write runs inside its own
      // sub-item, just as giftInfo does.
      if ((object)getExtraItem != null) {
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        var extraItemToken = ProtoWriter.StartSubItem(getExtraItem, dest);
        Write((protocol.v2.GetExtraItem)getExtraItem, dest);
        ProtoWriter.EndSubItem(extraItemToken, dest);
      }
      var charms = ((global::protocol.v2.SendGiftNotify)instance).charms;
      // As with the tyrant values in SendGiftAnswer, a charms value of 0 is not sent. A merging
      // reader therefore keeps its previous value.
      if (charms != 0) {
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(charms, dest);
      }
      var sendGiftPlayerName = ((global::protocol.v2.SendGiftNotify)instance).sendGiftPlayerName;
      // Unlike message, an empty name is treated as absent and is not written. On read, the
      // property then keeps its prior or initial value instead of becoming empty.
      if (sendGiftPlayerName != null && sendGiftPlayerName != "") {
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(sendGiftPlayerName, dest);
      }
      var getGiftPlayerName = ((global::protocol.v2.SendGiftNotify)instance).getGiftPlayerName;
      if (getGiftPlayerName != null && getGiftPlayerName != "") {
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(getGiftPlayerName, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a SendGiftNotify. The sub-message fields 2 and 8 and the string fields 5, 10 and 11
    /// are assigned only when the result is non-null. Every other known field overwrites its
    /// property.
    /// </summary>
    private static global::protocol.v2.SendGiftNotify Read(global::protocol.v2.SendGiftNotify instance, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
          case 1:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var onRoom = source.ReadInt32();
            instance.onRoom = onRoom;
            continue;
          case 2:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var existingGiftInfo = instance.giftInfo;
            var giftInfoToken = ProtoBuf.ProtoReader.StartSubItem(source);
            var readGiftInfo = Read(existingGiftInfo, source);
            ProtoBuf.ProtoReader.EndSubItem(giftInfoToken, source);
            var giftInfo = readGiftInfo;
            if ((object)giftInfo != null) {
              instance.giftInfo = giftInfo;
            }
            continue;
          case 3:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var animationDisplay = source.ReadInt32();
            instance.animationDisplay = animationDisplay;
            continue;
          case 4:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var textDisplay = source.ReadInt32();
            instance.textDisplay = textDisplay;
            continue;
          case 5:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var message = source.ReadString();
            if (message != null) {
              instance.message = message;
            }
            continue;
          case 6:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var sendGiftPlayerId = source.ReadInt32();
            instance.sendGiftPlayerId = sendGiftPlayerId;
            continue;
          case 7:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var getGiftPlayerId = source.ReadInt32();
            instance.getGiftPlayerId = getGiftPlayerId;
            continue;
          case 8:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // Same merge as giftInfo: the current getExtraItem is passed down so that its fields
            // are filled in place when it already exists.
            var existingExtraItem = instance.getExtraItem;
            var extraItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
            var readExtraItem = Read(existingExtraItem, source);
            ProtoBuf.ProtoReader.EndSubItem(extraItemToken, source);
            var getExtraItem = readExtraItem;
            if ((object)getExtraItem != null) {
              instance.getExtraItem = getExtraItem;
            }
            continue;
          case 9:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var charms = source.ReadInt32();
            instance.charms = charms;
            continue;
          case 10:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            // A name that the Write above skipped because it was empty never reaches this case.
            // Such a name leaves the property at its initial value on the receiving side.
            var sendGiftPlayerName = source.ReadString();
            if (sendGiftPlayerName != null) {
              instance.sendGiftPlayerName = sendGiftPlayerName;
            }
            continue;
          case 11:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            var getGiftPlayerName = source.ReadString();
            if (getGiftPlayerName != null) {
              instance.getGiftPlayerName = getGiftPlayerName;
            }
            continue;
          default:
            if ((object)instance == null) {
              global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
            }
            source.AppendExtensionData(instance);
            continue;
        }
      }
      if ((object)instance == null) {
        global::protocol.v2.SendGiftNotify created = new global::protocol.v2.SendGiftNotify(); global::ProtoBuf.ProtoReader.NoteObject(created, source); instance = created;
      }
      return instance;
    }

    /// <summary>
    /// Encodes a SendGiftRequest. All three ints are always written, even when 0. With playerId 1,
    /// giftId 2 and giftNum 3 the bytes are 08 01 10 02 18 03.
    /// </summary>
    private static void Write(global::protocol.v2.SendGiftRequest instance, global::ProtoBuf.ProtoWriter dest) {
      if ((object)instance.GetType() != (object)typeof(global::protocol.v2.SendGiftRequest))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.SendGiftRequest), instance.GetType());
      var playerId = ((global::protocol.v2.SendGiftRequest)instance).playerId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
      var giftId = ((global::protocol.v2.SendGiftRequest)instance).giftId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(giftId, dest);
      var giftNum = ((global::protocol.v2.SendGiftRequest)instance).giftNum;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(giftNum, dest);
      // Retained unknown fields are appended last, after field 3.
      ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    #endregion
  }
}
