/*
 * Converts the versus-game messages of protocol.v2 to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as static Write/Read overload pairs on the partial
 * ProtocolV2Serializer model. Each Write emits its fields in ascending field-number order and
 * wraps every nested message in StartSubItem/EndSubItem, recursing into the overload for the
 * nested type. Each Read loops over field headers, creates its target object lazily and merges
 * into any instance passed in. Enum members map to wire numbers starting at 1 through explicit
 * switch tables, and unmapped values throw in both directions. Fields a Read does not recognise
 * are kept as extension data and appended again by the matching Write, so unknown content survives
 * a round trip.
 */
namespace protocol.v2
{
  using System;
  using System.Collections.Generic;
  using ProtoBuf.Meta;
  using ProtoBuf;
  using ProtoBuf.Serializers;

  public sealed partial class ProtocolV2Serializer : TypeModel
  {
    /// <summary>
    /// Decodes a VsGamePlayerInfo: field 1 is a nested SynopsisPlayerInfo and field 2 the side
    /// enum. The loop ends when ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item. A non-null instance has the decoded fields written into it; otherwise an object is
    /// created on the first field or, for an empty message, after the loop.
    /// </summary>
    static global::protocol.v2.VsGamePlayerInfo Read(global::protocol.v2.VsGamePlayerInfo instance, ProtoReader source)
    {
      // Holds the decoded side between the switch and the assignment; only the two valid cases
      // reach the assignment, because the default branch throws.
      global::protocol.v2.VsSideType side = default(global::protocol.v2.VsSideType);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          // The object is created on the first field instead of up front, so a caller-supplied
          // instance is reused. NoteObject registers the new object with the reader before any
          // nested read starts.
          if(instance==null){instance = new global::protocol.v2.VsGamePlayerInfo(); ProtoReader.NoteObject(instance, source);}
        SynopsisPlayerInfo __sub12;
      // StartSubItem reads the length prefix and limits the reader to the nested message.
      // EndSubItem must then be called with the same token to leave the nested bounds and resume
      // the outer message.
      SubItemToken __tok9 = ProtoReader.StartSubItem(source);
          // Passing the current instance.player makes a repeated field 1 merge into the existing
          // object instead of replacing it, as protobuf does for singular message fields.
          __sub12 = global::protocol.v2.ProtocolV2Serializer.Read(instance.player, source);

      ProtoReader.EndSubItem(__tok9, source);
      // Only a non-null result replaces the property, so a nested read can never clear a player
      // that is already set.
      if(__sub12!=null) instance.player = __sub12;
          continue;
        }
        
        if(num == 2)
        {
            if(instance==null){instance = new global::protocol.v2.VsGamePlayerInfo(); ProtoReader.NoteObject(instance, source);}
          // Wire values map 1 to RED and 2 to BLUE. Any other number, 0 included, reaches
          // ThrowEnumException, so an out-of-range side fails the whole read instead of being kept
          // as a raw number.
          int tmp = source.ReadInt32();
          switch(tmp)
          {
            case 1:
              side = VsSideType.RED;
              break;
            case 2:
              side = VsSideType.BLUE;
              break;
            default:
              source.ThrowEnumException(typeof(VsSideType), tmp);
              break;
          }
          instance.side = side;
          continue;
        }
        
          // Any other field number, for example 7, is not dropped: AppendExtensionData stores its
          // raw bytes on the instance so a later Write can emit them again.
          if(instance==null){instance = new global::protocol.v2.VsGamePlayerInfo(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      // Reached when the message had no fields at all, so even an empty sub-message yields an
      // object rather than null.
      if(instance == null)
      {
        instance = new global::protocol.v2.VsGamePlayerInfo();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes VsGameProcessData as three varint fields: 1 side, 2 countdown, 3 sysTime. Unlike the
    /// string and message fields elsewhere, all three are written on every call even when they hold
    /// zero, so an all-default object still takes bytes on the wire.
    /// </summary>
    static void Write(global::protocol.v2.VsGameProcessData obj, ProtoWriter dest)
    {
    // Only the exact type is accepted and a subclass instance throws, since this overload writes
    // only the fields declared here.
    if(obj.GetType() != typeof(global::protocol.v2.VsGameProcessData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsGameProcessData), obj.GetType());
      // side
      global::protocol.v2.VsSideType val8 = obj.side;
      // The header goes out before the value is chosen, so side must be RED or BLUE. Any other
      // value throws from the default branch after the header is already in dest.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch(val8)
      {
        case VsSideType.RED:
          // RED is sent as 1 and BLUE as 2, matching the Read switch; changing one table without
          // the other breaks round trips.
          ProtoWriter.WriteInt32(1, dest);
          break;
        case VsSideType.BLUE:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, val8);
          break;
      }
      
      // countdown
      int val11 = obj.countdown;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      // Under protobuf varint rules a negative countdown written as int32 is sign-extended to ten
      // bytes, so small non-negative values are the cheapest to send.
      ProtoWriter.WriteInt32(val11, dest);
      
      // sysTime
      long val12 = obj.sysTime;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      // sysTime is a 64-bit varint, so the full long range is kept. A value such as 1000 takes two
      // bytes.
      ProtoWriter.WriteInt64(val12, dest);
      // Extension data captured by an earlier Read goes after the known fields, keeping unknown
      // fields in the output.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes the three varint fields of VsGameProcessData. An absent field leaves the existing or
    /// freshly constructed value untouched, and a repeated field overwrites it, so the last
    /// occurrence wins.
    /// </summary>
    static global::protocol.v2.VsGameProcessData Read(global::protocol.v2.VsGameProcessData instance, ProtoReader source)
    {
      global::protocol.v2.VsSideType val8 = default(global::protocol.v2.VsSideType);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameProcessData(); ProtoReader.NoteObject(instance, source);}
          // Uses the same table as the writer, 1 to RED and 2 to BLUE. Any other number throws
          // before instance.side is changed.
          int tmp = source.ReadInt32();
          switch(tmp)
          {
            case 1:
              val8 = VsSideType.RED;
              break;
            case 2:
              val8 = VsSideType.BLUE;
              break;
            default:
              source.ThrowEnumException(typeof(VsSideType), tmp);
              break;
          }
          instance.side = val8;
          continue;
        }
        
        if(num == 2)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameProcessData(); ProtoReader.NoteObject(instance, source);}
          // countdown is read back as int32, so a ten-byte negative varint written by the matching
          // Write decodes to the original negative value.
          int tmp = source.ReadInt32();
          instance.countdown = tmp;
          continue;
        }
        
        if(num == 3)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameProcessData(); ProtoReader.NoteObject(instance, source);}
          long tmp = source.ReadInt64();
          instance.sysTime = tmp;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsGameProcessData(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsGameProcessData();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes VsGameProcessDataNotify: roomId always as field 1, processData as nested field 2
    /// when present, and warningInfo as field 3 only when it has text.
    /// </summary>
    static void Write(global::protocol.v2.VsGameProcessDataNotify obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsGameProcessDataNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsGameProcessDataNotify), obj.GetType());
      // roomId
      int val13 = obj.roomId;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val13, dest);
      
      // processData
      global::protocol.v2.VsGameProcessData val14 = obj.processData;
      // A null processData writes nothing, so a reader leaves its own processData as constructed.
      if(val14 != null)
      {
        // WireType.String marks a length-delimited field. StartSubItem opens the length-prefixed
        // block that the recursive Write fills, and EndSubItem completes the prefix once the
        // nested bytes are known.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(val14, dest);
        global::protocol.v2.ProtocolV2Serializer.Write(val14, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      
      // warningInfo
      string val15 = obj.warningInfo;
      // Both null and empty strings are skipped, so after a round trip an empty warningInfo cannot
      // be told apart from an absent one.
      if (val15 != null)
      {
        if (val15 != "")
        {
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoWriter.WriteString(val15, dest);
        }
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 is a varint roomId, field 2 a nested VsGameProcessData merged into the existing one,
    /// and field 3 a string; anything else becomes extension data.
    /// </summary>
    static global::protocol.v2.VsGameProcessDataNotify Read(global::protocol.v2.VsGameProcessDataNotify instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameProcessDataNotify(); ProtoReader.NoteObject(instance, source);}
          int tmp = source.ReadInt32();
          
          instance.roomId = tmp;
          continue;
        }
        
        if(num == 2)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameProcessDataNotify(); ProtoReader.NoteObject(instance, source);}
        global::protocol.v2.VsGameProcessData __sub12;
      SubItemToken __tok9 = ProtoReader.StartSubItem(source);
          // The existing processData is handed to the nested Read so that two occurrences of field
          // 2 merge. That Read returns a non-null object whenever it completes, so the guard below
          // assigns on every successful read.
          __sub12 = global::protocol.v2.ProtocolV2Serializer.Read(instance.processData, source);

      ProtoReader.EndSubItem(__tok9, source);
      if(__sub12!=null) instance.processData = __sub12;
          continue;
        }
        
        if(num == 3)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameProcessDataNotify(); ProtoReader.NoteObject(instance, source);}
          // The null check means warningInfo is replaced only by a value the reader actually
          // returned.
          var tmp = source.ReadString();
          if (tmp != null)
          instance.warningInfo = tmp;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsGameProcessDataNotify(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsGameProcessDataNotify();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Encodes VsGameRoomInfo in field order: roomId (1), gameType (2), each player (3), each card
    /// (4) and processData (5). The lists are written as repeated length-delimited entries with one
    /// header per element, so three players produce three field-3 records in list order; a null or
    /// empty list writes nothing.
    /// </summary>
    static void Write(global::protocol.v2.VsGameRoomInfo obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsGameRoomInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsGameRoomInfo), obj.GetType());
      // roomId
      int val0 = obj.roomId;
      // roomId is written even when it is 0, while the lists and processData are written only when
      // present.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(val0, dest);
      
      // gameType
      global::protocol.v2.VsGameType val1 = obj.gameType;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      switch(val1)
      {
        // Game types map to wire numbers 1 to 5 in the order GT1VS1, GT3VS3, GTCoin, GTMoray,
        // GTCustomPK. The same table appears in every Read and Write here that handles VsGameType,
        // so a change must be made in all of them together.
        case VsGameType.GT1VS1:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case VsGameType.GT3VS3:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case VsGameType.GTCoin:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case VsGameType.GTMoray:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case VsGameType.GTCustomPK:
          ProtoWriter.WriteInt32(5, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, val1);
          break;
      }
      
      // player
      global::System.Collections.Generic.List<global::protocol.v2.VsGamePlayerInfo> val2 = obj.player;
      if(val2 != null)
      {
        foreach(global::protocol.v2.VsGamePlayerInfo val3 in val2)
        {
          // Each element gets its own header and sub-item, so the order on the wire follows the
          // list order.
          ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(val3, dest);
          global::protocol.v2.ProtocolV2Serializer.Write(val3, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      
      // cards
      global::System.Collections.Generic.List<global::protocol.v2.VsGameCard> val5 = obj.cards;
      if(val5 != null)
      {
        foreach(global::protocol.v2.VsGameCard val6 in val5)
        {
          // Cards use field 4 with the same per-element layout as players.
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(val6, dest);
          global::protocol.v2.ProtocolV2Serializer.Write(val6, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      
      // processData
      global::protocol.v2.VsGameProcessData val7 = obj.processData;
      if(val7 != null)
      {
        // processData is the last known field, number 5, and is written only when non-null.
        ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(val7, dest);
        global::protocol.v2.ProtocolV2Serializer.Write(val7, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes VsGameRoomInfo. Scalar fields overwrite, the nested processData merges into any
    /// existing one, and repeated player and card entries are collected one element at a time.
    /// </summary>
    static global::protocol.v2.VsGameRoomInfo Read(global::protocol.v2.VsGameRoomInfo instance, ProtoReader source)
    {
      global::protocol.v2.VsGameType val1 = default(global::protocol.v2.VsGameType);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfo(); ProtoReader.NoteObject(instance, source);}
          int tmp = source.ReadInt32();
          
          instance.roomId = tmp;
          continue;
        }
        
        if(num == 2)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfo(); ProtoReader.NoteObject(instance, source);}
          // Wire numbers 1 to 5 become the five game types; anything else, such as 0 or 6, throws
          // and stops the read.
          int tmp = source.ReadInt32();
          switch(tmp)
          {
            case 1:
              val1 = VsGameType.GT1VS1;
              break;
            case 2:
              val1 = VsGameType.GT3VS3;
              break;
            case 3:
              val1 = VsGameType.GTCoin;
              break;
            case 4:
              val1 = VsGameType.GTMoray;
              break;
            case 5:
              val1 = VsGameType.GTCustomPK;
              break;
            default:
              source.ThrowEnumException(typeof(VsGameType), tmp);
              break;
          }
          instance.gameType = val1;
          continue;
        }
        
        if(num == 3)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfo(); ProtoReader.NoteObject(instance, source);}
          // Entries are appended to the list already held in instance.player when there is one, or
          // otherwise to a new list.
          var tmpList3 = instance.player;
          if(tmpList3==null)
            tmpList3 = new List<global::protocol.v2.VsGamePlayerInfo>();
          // The current field number is remembered so the do-while can consume consecutive entries
          // with the same number. TryReadFieldHeader advances only when the next header matches,
          // so a different field keeps its header for the outer loop.
          int fieldNumber = source.FieldNumber;
          do {
      SubItemToken __tok2 = ProtoReader.StartSubItem(source);
            // Each element is read with a null instance, so every entry becomes a new
            // VsGamePlayerInfo instead of merging into the previous one.
            global::protocol.v2.VsGamePlayerInfo __sub12 = global::protocol.v2.ProtocolV2Serializer.Read((global::protocol.v2.VsGamePlayerInfo)null, source);
      ProtoReader.EndSubItem(__tok2, source);
            tmpList3.Add(__sub12);
          } while (source.TryReadFieldHeader(fieldNumber));

          continue;
        }
        
        if(num == 4)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfo(); ProtoReader.NoteObject(instance, source);}
          // Cards follow the same pattern as players, and each VsGameCard element is decoded by
          // its own Read overload.
          var tmpList15 = instance.cards;
          if(tmpList15==null)
            tmpList15 = new List<global::protocol.v2.VsGameCard>();
          int fieldNumber = source.FieldNumber;
          do {
      SubItemToken __tok14 = ProtoReader.StartSubItem(source);
            global::protocol.v2.VsGameCard __sub24 = global::protocol.v2.ProtocolV2Serializer.Read((global::protocol.v2.VsGameCard)null, source);
      ProtoReader.EndSubItem(__tok14, source);
            tmpList15.Add(__sub24);
          } while (source.TryReadFieldHeader(fieldNumber));

          continue;
        }
        
        if(num == 5)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfo(); ProtoReader.NoteObject(instance, source);}
        global::protocol.v2.VsGameProcessData __sub27;
      SubItemToken __tok26 = ProtoReader.StartSubItem(source);
          // As with the other singular message fields, the existing processData is merged into,
          // and only a non-null result replaces it.
          __sub27 = global::protocol.v2.ProtocolV2Serializer.Read(instance.processData, source);

      ProtoReader.EndSubItem(__tok26, source);
      if(__sub27!=null) instance.processData = __sub27;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfo(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsGameRoomInfo();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Wraps a single VsGameRoomInfo as nested field 1, written only when roomInfo is non-null;
    /// otherwise the notify carries only its extension data.
    /// </summary>
    static void Write(global::protocol.v2.VsGameRoomInfoNotify obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsGameRoomInfoNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsGameRoomInfoNotify), obj.GetType());
      // roomInfo
      global::protocol.v2.VsGameRoomInfo val16 = obj.roomInfo;
      if(val16 != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(val16, dest);
        global::protocol.v2.ProtocolV2Serializer.Write(val16, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads field 1 into the existing roomInfo so repeated copies merge; any other field becomes
    /// extension data.
    /// </summary>
    static global::protocol.v2.VsGameRoomInfoNotify Read(global::protocol.v2.VsGameRoomInfoNotify instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfoNotify(); ProtoReader.NoteObject(instance, source);}
        global::protocol.v2.VsGameRoomInfo __sub12;
      SubItemToken __tok9 = ProtoReader.StartSubItem(source);
          __sub12 = global::protocol.v2.ProtocolV2Serializer.Read(instance.roomInfo, source);

      ProtoReader.EndSubItem(__tok9, source);
      if(__sub12!=null) instance.roomInfo = __sub12;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsGameRoomInfoNotify(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsGameRoomInfoNotify();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes a bare VsGameType as a field-1 varint using the same 1-to-5 table. There is no
    /// exact-type check, since an enum value has no subtypes, and no extension data is appended.
    /// </summary>
    static void Write(global::protocol.v2.VsGameType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch(obj)
      {
        case VsGameType.GT1VS1:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case VsGameType.GT3VS3:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case VsGameType.GTCoin:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case VsGameType.GTMoray:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case VsGameType.GTCustomPK:
          ProtoWriter.WriteInt32(5, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
      }
      
    }
    /// <summary>
    /// Reads one int32 varint and maps it back to VsGameType. The obj argument is never consulted,
    /// so the result depends only on the wire value, and an unmapped number throws instead of
    /// returning the default.
    /// </summary>
    static global::protocol.v2.VsGameType Read(global::protocol.v2.VsGameType obj, ProtoReader source)
    {
      global::protocol.v2.VsGameType result = default(global::protocol.v2.VsGameType);
      int tmp = source.ReadInt32();
      switch(tmp)
      {
        case 1:
          result = VsGameType.GT1VS1;
          break;
        case 2:
          result = VsGameType.GT3VS3;
          break;
        case 3:
          result = VsGameType.GTCoin;
          break;
        case 4:
          result = VsGameType.GTMoray;
          break;
        case 5:
          result = VsGameType.GTCustomPK;
          break;
        default:
          source.ThrowEnumException(typeof(VsGameType), tmp);
          break;
      }
      return result;
    }
    /// <summary>
    /// Encodes the prepared request with token as string field 1. The token is skipped only when
    /// null, so an empty token is still written as a zero-length field, unlike warningInfo in the
    /// process-data notify.
    /// </summary>
    static void Write(global::protocol.v2.VsPlayerPreparedRequest obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsPlayerPreparedRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsPlayerPreparedRequest), obj.GetType());
      // token
      string val19 = obj.token;
      if (val19 != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(val19, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Takes the string from field 1 as the token; later occurrences replace earlier ones.
    /// </summary>
    static global::protocol.v2.VsPlayerPreparedRequest Read(global::protocol.v2.VsPlayerPreparedRequest instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsPlayerPreparedRequest(); ProtoReader.NoteObject(instance, source);}
          var tmp = source.ReadString();
          if (tmp != null)
          instance.token = tmp;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsPlayerPreparedRequest(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsPlayerPreparedRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes the token as field 1 when non-null and the quitting player as nested
    /// SynopsisPlayerInfo field 2 when non-null, followed by any extension data.
    /// </summary>
    static void Write(global::protocol.v2.VsQuitNotify obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsQuitNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsQuitNotify), obj.GetType());
      // token
      string val20 = obj.token;
      if (val20 != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(val20, dest);
      }
      
      // quitPlayer
      global::protocol.v2.SynopsisPlayerInfo val21 = obj.quitPlayer;
      if(val21 != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(val21, dest);
        global::protocol.v2.ProtocolV2Serializer.Write(val21, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 sets the token, and field 2 merges into any existing quitPlayer through the
    /// SynopsisPlayerInfo Read overload.
    /// </summary>
    static global::protocol.v2.VsQuitNotify Read(global::protocol.v2.VsQuitNotify instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsQuitNotify(); ProtoReader.NoteObject(instance, source);}
          var tmp = source.ReadString();
          if (tmp != null)
          instance.token = tmp;
          continue;
        }
        
        if(num == 2)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsQuitNotify(); ProtoReader.NoteObject(instance, source);}
        SynopsisPlayerInfo __sub12;
      SubItemToken __tok9 = ProtoReader.StartSubItem(source);
          __sub12 = global::protocol.v2.ProtocolV2Serializer.Read(instance.quitPlayer, source);

      ProtoReader.EndSubItem(__tok9, source);
      if(__sub12!=null) instance.quitPlayer = __sub12;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsQuitNotify(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsQuitNotify();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Carries only the token as field 1, skipping it only when null, like the prepared request.
    /// </summary>
    static void Write(global::protocol.v2.VsQuitRequest obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsQuitRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsQuitRequest), obj.GetType());
      // token
      string val31 = obj.token;
      if (val31 != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        ProtoWriter.WriteString(val31, dest);
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    static global::protocol.v2.VsQuitRequest Read(global::protocol.v2.VsQuitRequest instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsQuitRequest(); ProtoReader.NoteObject(instance, source);}
          var tmp = source.ReadString();
          if (tmp != null)
          instance.token = tmp;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsQuitRequest(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsQuitRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Sends the chosen game type as varint field 1. It is always written, so a value outside the
    /// five mapped members throws here.
    /// </summary>
    static void Write(global::protocol.v2.VsRandomGameAnswer obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsRandomGameAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsRandomGameAnswer), obj.GetType());
      // gameType
      global::protocol.v2.VsGameType val32 = obj.gameType;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch(val32)
      {
        case VsGameType.GT1VS1:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case VsGameType.GT3VS3:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case VsGameType.GTCoin:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case VsGameType.GTMoray:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case VsGameType.GTCustomPK:
          ProtoWriter.WriteInt32(5, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, val32);
          break;
      }
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Maps field 1 back through the 1-to-5 table; a message without field 1 leaves gameType at its
    /// constructed value.
    /// </summary>
    static global::protocol.v2.VsRandomGameAnswer Read(global::protocol.v2.VsRandomGameAnswer instance, ProtoReader source)
    {
      global::protocol.v2.VsGameType val32 = default(global::protocol.v2.VsGameType);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(num == 1)
        {
          
          if(instance==null){instance = new global::protocol.v2.VsRandomGameAnswer(); ProtoReader.NoteObject(instance, source);}
          int tmp = source.ReadInt32();
          switch(tmp)
          {
            case 1:
              val32 = VsGameType.GT1VS1;
              break;
            case 2:
              val32 = VsGameType.GT3VS3;
              break;
            case 3:
              val32 = VsGameType.GTCoin;
              break;
            case 4:
              val32 = VsGameType.GTMoray;
              break;
            case 5:
              val32 = VsGameType.GTCustomPK;
              break;
            default:
              source.ThrowEnumException(typeof(VsGameType), tmp);
              break;
          }
          instance.gameType = val32;
          continue;
        }
        
          if(instance==null){instance = new global::protocol.v2.VsRandomGameAnswer(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsRandomGameAnswer();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Has no declared fields, so its encoded form holds only extension data captured by an earlier
    /// Read; with none captured the message body is empty.
    /// </summary>
    static void Write(global::protocol.v2.VsRandomGameRequest obj, ProtoWriter dest)
    {
    if(obj.GetType() != typeof(global::protocol.v2.VsRandomGameRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsRandomGameRequest), obj.GetType());
      ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// No field number is known to this type, so every field on the wire goes to extension data; an
    /// empty message still returns a new instance.
    /// </summary>
    static global::protocol.v2.VsRandomGameRequest Read(global::protocol.v2.VsRandomGameRequest instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        if(instance==null){instance = new global::protocol.v2.VsRandomGameRequest(); ProtoReader.NoteObject(instance, source);}
        source.AppendExtensionData(instance);
      }
      if(instance == null)
      {
        instance = new global::protocol.v2.VsRandomGameRequest();
        ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Writes a bare side value as a field-1 varint, RED as 1 and BLUE as 2, and throws for
    /// anything else.
    /// </summary>
    static void Write(global::protocol.v2.VsSideType obj, ProtoWriter dest)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch(obj)
      {
        case VsSideType.RED:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case VsSideType.BLUE:
          ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
      }
      
    }
    /// <summary>
    /// Reads one int32 and maps 1 to RED and 2 to BLUE. The obj argument is ignored, and any other
    /// number throws.
    /// </summary>
    static global::protocol.v2.VsSideType Read(global::protocol.v2.VsSideType obj, ProtoReader source)
    {
      global::protocol.v2.VsSideType result = default(global::protocol.v2.VsSideType);
      int tmp = source.ReadInt32();
      switch(tmp)
      {
        case 1:
          result = VsSideType.RED;
          break;
        case 2:
          result = VsSideType.BLUE;
          break;
        default:
          source.ThrowEnumException(typeof(VsSideType), tmp);
          break;
      }
      return result;
    }
  }

}
