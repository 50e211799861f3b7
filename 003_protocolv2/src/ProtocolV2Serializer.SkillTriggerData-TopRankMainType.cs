/*
 * Converts a group of protocol messages and enums between objects and the protobuf wire format,
 * using protobuf-net's ProtoWriter and ProtoReader as one partial piece of the
 * ProtocolV2Serializer type model. Each message type has a Write and Read pair. Write rejects
 * subclasses, emits the known fields in ascending field-number order, then re-emits any extension
 * data kept from an earlier read. Read loops over field headers until the current message or
 * sub-item ends, creates the target object only when needed and registers it with NoteObject, and
 * stores unrecognised fields as extension data. Nested messages go through their own overloads
 * inside StartSubItem/EndSubItem, and enums map to fixed wire integers, throwing on anything else.
 */
namespace protocol.v2 {
  using ProtoBuf = global::ProtoBuf;
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;
  public sealed partial class ProtocolV2Serializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Emits deadUser as repeated field 1 and then hasSkill as field 2. Example: deadUser [3, 7]
    /// with hasSkill 0 produces three entries on the wire: 1=3, 1=7, 2=0.
    /// </summary>
    private static void Write(global::protocol.v2.SkillTriggerData obj, ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted, because this overload writes only SkillTriggerData's own
      // fields. A derived instance makes ThrowUnexpectedSubtype raise an exception before anything
      // is written.
      Type type = ((object)obj).GetType();
      if (type != typeof(SkillTriggerData)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SkillTriggerData), type);
      }
      {
        // The list is written unpacked, so each element gets its own field-1 header. A null or
        // empty list writes nothing, and the reader cannot tell those two cases apart.
        global::System.Collections.Generic.List<int> deadUser = obj.deadUser;
        if (deadUser != null) {
          global::System.Collections.Generic.List<int>.Enumerator en = deadUser.GetEnumerator();
          while (en.MoveNext()) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(en.Current, dest);
          }
        }
      }
      // hasSkill is written even when it is 0. A reader therefore always sees field 2, unlike the
      // default-skipping fields elsewhere in this file.
      int hasSkill = obj.hasSkill;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(hasSkill, dest);
      // Runs after all known fields, so unknown fields kept from an earlier Read are sent on
      // again. This lets a message pass through unchanged even if it carries fields that this code
      // does not know.
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// If obj is non-null, the read merges into that object. If obj is null, a new instance is
    /// created. In both cases the method returns the populated object, which callers must use.
    /// </summary>
    private static global::protocol.v2.SkillTriggerData Read(global::protocol.v2.SkillTriggerData obj, ProtoBuf.ProtoReader source) {
      int num;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. Each iteration handles exactly one field entry.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            // The object is created when the first field arrives, whatever its number. Each case
            // repeats this check because fields may come in any order. NoteObject registers the
            // new instance with the reader before any field is stored.
            if (obj == null) {
              global::protocol.v2.SkillTriggerData tmp = new SkillTriggerData();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // Values are appended to the list the object already holds, so repeated entries
              // accumulate rather than replace each other.
              global::System.Collections.Generic.List<int> tmp = obj.deadUser;
              if (tmp == null) {
                tmp = new global::System.Collections.Generic.List<int>();
              }
              // A length-delimited wire type means the packed form. Several varints share one
              // length prefix and are read until the sub-item is exhausted.
              if (source.WireType == WireType.String) {
                ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
                  tmp.Add(source.ReadInt32());
                ProtoBuf.ProtoReader.EndSubItem(subToken, source);
              } else {
                // Unpacked form: the first value is read under the current header.
                // TryReadFieldHeader then consumes further headers only while they repeat field 1,
                // so runs such as 1,1,1 are read in one pass.
                int fieldNumber = source.FieldNumber;
                do
                  tmp.Add(source.ReadInt32());
                while (source.TryReadFieldHeader(fieldNumber));
              }
            }
            // continue goes straight to the next header, bypassing the extension-data path below,
            // which is reserved for field numbers not matched by the switch.
            continue;
          case 2:
            if (obj == null) {
              global::protocol.v2.SkillTriggerData tmp = new SkillTriggerData();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // A repeated field 2 overwrites the earlier value, so the last occurrence on the
              // wire wins.
              int hasSkill = source.ReadInt32();
              obj.hasSkill = hasSkill;
            }
            continue;
        }
        // Reached only for field numbers the switch does not handle. The object is still created
        // so the unknown field has somewhere to be kept.
        if (obj == null) {
          global::protocol.v2.SkillTriggerData tmp = new SkillTriggerData();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        // AppendExtensionData consumes the unknown field's payload and stores it on the
        // IExtensible object. Without this step the reader would be left mid-field.
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      // Covers a message with no fields at all, for example a zero-length payload, so the caller
      // still gets an instance rather than null.
      if (obj == null) {
        global::protocol.v2.SkillTriggerData tmp = new SkillTriggerData();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes standList as repeated field 4. Each IntIntME element is a separate length-prefixed
    /// sub-message. A null list writes nothing.
    /// </summary>
    private static void Write(global::protocol.v2.StandNotify obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(StandNotify)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StandNotify), type);
      }
      {
        global::System.Collections.Generic.List<global::protocol.v2.IntIntME> standList = obj.standList;
        if (standList != null) {
          global::System.Collections.Generic.List<global::protocol.v2.IntIntME>.Enumerator en = standList.GetEnumerator();
          while (en.MoveNext()) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            // StartSubItem reserves the length prefix, and EndSubItem fills it in after the nested
            // Write has produced the element's bytes. The two calls must always be paired.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, dest);
            Write(en.Current, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads repeated field 4 into standList. Any other field number goes to extension data.
    /// </summary>
    private static global::protocol.v2.StandNotify Read(global::protocol.v2.StandNotify obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 4:
            if (obj == null) {
              global::protocol.v2.StandNotify tmp = new StandNotify();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              global::System.Collections.Generic.List<global::protocol.v2.IntIntME> tmp = obj.standList;
              if (tmp == null) {
                tmp = new global::System.Collections.Generic.List<global::protocol.v2.IntIntME>();
              }
              // Consecutive field-4 entries are read in one do/while pass. Each pass bounds one
              // element with its own sub-item token, so each element is read only up to its own
              // length.
              int fieldNumber = source.FieldNumber;
              do {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes the nested Read build a new IntIntME for each element, so
                // list items never share an instance.
                global::protocol.v2.IntIntME item = Read((global::protocol.v2.IntIntME)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp.Add(item);
              } while (source.TryReadFieldHeader(fieldNumber));
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.StandNotify tmp = new StandNotify();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.StandNotify tmp = new StandNotify();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// cdType is always written as field 1. maxCdSecond is field 2 and is left out when it is 0.
    /// </summary>
    private static void Write(global::protocol.v2.StartGameCdNotify obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(StartGameCdNotify)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StartGameCdNotify), type);
      }
      {
        // The enum is translated to fixed wire numbers (ADD to 1, CANCEL to 2) instead of its
        // underlying value. Any other enum value reaches the default branch.
        global::protocol.v2.StartGameCdType cdType = obj.cdType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (cdType) {
          case StartGameCdType.ADD:
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
          case StartGameCdType.CANCEL:
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
          default:
            // ThrowEnumException raises an exception, so a message with an unmapped cdType fails
            // part-way through writing.
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, cdType);
            break;
        }
      }
      {
        int maxCdSecond = obj.maxCdSecond;
        // A zero maxCdSecond is skipped. On read, an absent field 2 leaves the property untouched,
        // so the object keeps whatever value it already had.
        if (maxCdSecond != default(int)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(maxCdSecond, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes cdType through the same 1/2 mapping used by Write. Fields are accepted in any order.
    /// </summary>
    private static global::protocol.v2.StartGameCdNotify Read(global::protocol.v2.StartGameCdNotify obj, ProtoBuf.ProtoReader source) {
      // Declared outside the loop and always reassigned in case 1 before use. An unrecognised wire
      // number throws instead of reaching the assignment.
      global::protocol.v2.StartGameCdType tmpcdType = default(global::protocol.v2.StartGameCdType);
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              global::protocol.v2.StartGameCdNotify tmp = new StartGameCdNotify();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int tmp = source.ReadInt32();
              switch (tmp) {
                case 1: tmpcdType = StartGameCdType.ADD; break;
                case 2: tmpcdType = StartGameCdType.CANCEL; break;
                // Wire values other than 1 or 2 are rejected rather than stored as an out-of-range
                // enum.
                default: source.ThrowEnumException(typeof(global::protocol.v2.StartGameCdType), tmp); break;
              }
              global::protocol.v2.StartGameCdType cdType = tmpcdType;
              obj.cdType = cdType;
            }
            continue;
          case 2:
            if (obj == null) {
              global::protocol.v2.StartGameCdNotify tmp = new StartGameCdNotify();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // Last occurrence wins. A wire value of 0 is stored as given even though Write never
              // emits it.
              int maxCdSecond = source.ReadInt32();
              obj.maxCdSecond = maxCdSecond;
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.StartGameCdNotify tmp = new StartGameCdNotify();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.StartGameCdNotify tmp = new StartGameCdNotify();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes a bare StartGameCdType as field 1 using the same number mapping as the cdType
    /// property in StartGameCdNotify.
    /// </summary>
    private static void Write(global::protocol.v2.StartGameCdType obj, ProtoBuf.ProtoWriter dest) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj) {
        case StartGameCdType.ADD:
          ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case StartGameCdType.CANCEL:
          ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
          break;
      }
    }
    /// <summary>
    /// Reads only the value. The caller must already have consumed the field header. The returned
    /// enum comes from the wire, not from the obj argument.
    /// </summary>
    private static global::protocol.v2.StartGameCdType Read(global::protocol.v2.StartGameCdType obj, ProtoBuf.ProtoReader source) {
      global::protocol.v2.StartGameCdType tmpcdType = default(global::protocol.v2.StartGameCdType);
      int tmp = source.ReadInt32();
      switch (tmp) {
        case 1: tmpcdType = StartGameCdType.ADD; break;
        case 2: tmpcdType = StartGameCdType.CANCEL; break;
        default: source.ThrowEnumException(typeof(global::protocol.v2.StartGameCdType), tmp); break;
      }
      return tmpcdType;
    }
    /// <summary>
    /// key is field 1 and is written only when non-null, so an empty string is still sent. value is
    /// field 2 and is always written.
    /// </summary>
    private static void Write(global::protocol.v2.StrBoolME obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(StrBoolME)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrBoolME), type);
      }
      {
        string key = obj.key;
        if (key != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(key, dest);
        }
      }
      {
        // Always written, including false, so the reader always receives field 2.
        bool value = obj.value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Fields are read in any order. A repeated field overwrites the earlier value.
    /// </summary>
    private static global::protocol.v2.StrBoolME Read(global::protocol.v2.StrBoolME obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              global::protocol.v2.StrBoolME tmp = new StrBoolME();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpkey = source.ReadString();
              // If ReadString yields null, the key the object already had is kept.
              global::System.String key = (global::System.Object)tmpkey == (global::System.Object)null ? obj.key : tmpkey;
              obj.key = key;
            }
            continue;
          case 2:
            if (obj == null) {
              global::protocol.v2.StrBoolME tmp = new StrBoolME();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              bool value = source.ReadBoolean();
              obj.value = value;
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.StrBoolME tmp = new StrBoolME();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.StrBoolME tmp = new StrBoolME();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Same layout as StrBoolME, except that value is a varint int32. key is written only when
    /// non-null, and value is always written.
    /// </summary>
    private static void Write(global::protocol.v2.StrIntME obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(StrIntME)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrIntME), type);
      }
      {
        string key = obj.key;
        if (key != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(key, dest);
        }
      }
      {
        int value = obj.value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Mirrors Write. Unrecognised fields are kept as extension data.
    /// </summary>
    private static global::protocol.v2.StrIntME Read(global::protocol.v2.StrIntME obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              global::protocol.v2.StrIntME tmp = new StrIntME();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpkey = source.ReadString();
              // A null result from the reader leaves the existing key in place instead of clearing
              // it.
              global::System.String key = (global::System.Object)tmpkey == (global::System.Object)null ? obj.key : tmpkey;
              obj.key = key;
            }
            continue;
          case 2:
            if (obj == null) {
              global::protocol.v2.StrIntME tmp = new StrIntME();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int value = source.ReadInt32();
              obj.value = value;
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.StrIntME tmp = new StrIntME();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.StrIntME tmp = new StrIntME();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Both key (field 1) and value (field 2) are optional strings. Each is written only when
    /// non-null, so an object with both null writes only its extension data.
    /// </summary>
    private static void Write(global::protocol.v2.StrStrME obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(StrStrME)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(StrStrME), type);
      }
      {
        string key = obj.key;
        if (key != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(key, dest);
        }
      }
      {
        string value = obj.value;
        if (value != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Each string is replaced only when the reader returns a non-null value. Otherwise the field
    /// the object already had is kept.
    /// </summary>
    private static global::protocol.v2.StrStrME Read(global::protocol.v2.StrStrME obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              global::protocol.v2.StrStrME tmp = new StrStrME();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpkey = source.ReadString();
              global::System.String key = (global::System.Object)tmpkey == (global::System.Object)null ? obj.key : tmpkey;
              obj.key = key;
            }
            continue;
          case 2:
            if (obj == null) {
              global::protocol.v2.StrStrME tmp = new StrStrME();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpvalue = source.ReadString();
              global::System.String value = (global::System.Object)tmpvalue == (global::System.Object)null ? obj.value : tmpvalue;
              obj.value = value;
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.StrStrME tmp = new StrStrME();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.StrStrME tmp = new StrStrME();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes up to fifteen fields, and different fields follow different presence rules. uid, sex
    /// and level are always written. name and portrait are skipped only when null. onLine, age,
    /// birthday, likeCount and friendCount are skipped at their default value. clientCity,
    /// signInfo, games and pictures are skipped when null or empty.
    /// </summary>
    private static void Write(global::protocol.v2.SynopsisPlayerInfo obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(SynopsisPlayerInfo)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SynopsisPlayerInfo), type);
      }
      {
        // Written even when 0, so the reader always receives field 1.
        global::System.Int32 uid = obj.uid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(uid, dest);
      }
      {
        // Only null is skipped here, so an empty name is still sent, unlike the four string fields
        // further down.
        string name = obj.name;
        if (name != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
      }
      {
        string portrait = obj.portrait;
        if (portrait != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(portrait, dest);
        }
      }
      {
        int sex = obj.sex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(sex, dest);
      }
      {
        int level = obj.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
      }
      {
        // false is not written. A reader that sees no field 6 keeps the object's existing value.
        bool onLine = obj.onLine;
        if (onLine != default(bool)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteBoolean(onLine, dest);
        }
      }
      {
        int age = obj.age;
        if (age != default(int)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(age, dest);
        }
      }
      {
        // localInfo is written as a nested length-prefixed message under field 8 through its own
        // Write overload. A null localInfo is left out completely.
        global::protocol.v2.LocalInfo localInfo = obj.localInfo;
        if (localInfo != null) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(localInfo, dest);
          Write(localInfo, dest);
          ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      {
        // Written as a 64-bit varint, and left out when 0.
        long birthday = obj.birthday;
        if (birthday != default(long)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt64(birthday, dest);
        }
      }
      {
        string clientCity = obj.clientCity;
        // Both null and "" are skipped, so after a round trip an empty clientCity arrives as
        // whatever the object held before.
        if (clientCity != null && clientCity != "") {
          ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(clientCity, dest);
        }
      }
      {
        string signInfo = obj.signInfo;
        if (signInfo != null && signInfo != "") {
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(signInfo, dest);
        }
      }
      {
        int likeCount = obj.likeCount;
        if (likeCount != default(int)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(likeCount, dest);
        }
      }
      {
        int friendCount = obj.friendCount;
        if (friendCount != default(int)) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
          ProtoBuf.ProtoWriter.WriteInt32(friendCount, dest);
        }
      }
      {
        string games = obj.games;
        if (games != null && games != "") {
          ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(games, dest);
        }
      }
      {
        string pictures = obj.pictures;
        if (pictures != null && pictures != "") {
          ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
          ProtoBuf.ProtoWriter.WriteString(pictures, dest);
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Handles fields 1 to 15 in any order. Each scalar case overwrites the property, and each
    /// string case keeps the old value when the reader yields null.
    /// </summary>
    private static global::protocol.v2.SynopsisPlayerInfo Read(global::protocol.v2.SynopsisPlayerInfo obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int uid = source.ReadInt32();
              obj.uid = uid;
            }
            continue;
          case 2:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpname = source.ReadString();
              global::System.String name = (global::System.Object)tmpname == (global::System.Object)null ? obj.name : tmpname;
              obj.name = name;
            }
            continue;
          case 3:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpportrait = source.ReadString();
              global::System.String portrait = (global::System.Object)tmpportrait == (global::System.Object)null ? obj.portrait : tmpportrait;
              obj.portrait = portrait;
            }
            continue;
          case 4:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int sex = source.ReadInt32();
              obj.sex = sex;
            }
            continue;
          case 5:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int level = source.ReadInt32();
              obj.level = level;
            }
            continue;
          case 6:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              bool onLine = source.ReadBoolean();
              obj.onLine = onLine;
            }
            continue;
          case 7:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int age = source.ReadInt32();
              obj.age = age;
            }
            continue;
          case 8:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // The existing localInfo is passed to the nested Read, so incoming fields merge into
              // it. A fresh instance is created inside that Read only when none exists. A second
              // field 8 on the wire therefore merges into the first instead of replacing it.
              global::protocol.v2.LocalInfo tmplocalInfo = obj.localInfo;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
              global::protocol.v2.LocalInfo localInfo = Read(tmplocalInfo, source);
              ProtoBuf.ProtoReader.EndSubItem(token, source);
              // The property is assigned only when the nested Read returns an object, so an
              // existing localInfo is never replaced with null.
              if ((object)localInfo != null) {
                obj.localInfo = localInfo;
              }
            }
            continue;
          case 9:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // Read as a 64-bit value to match WriteInt64 in Write. Reading it as int32 would
              // lose the upper bits.
              long birthday = source.ReadInt64();
              obj.birthday = birthday;
            }
            continue;
          case 10:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpclientCity = source.ReadString();
              global::System.String clientCity = (global::System.Object)tmpclientCity == (global::System.Object)null ? obj.clientCity : tmpclientCity;
              obj.clientCity = clientCity;
            }
            continue;
          case 11:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpsignInfo = source.ReadString();
              global::System.String signInfo = (global::System.Object)tmpsignInfo == (global::System.Object)null ? obj.signInfo : tmpsignInfo;
              obj.signInfo = signInfo;
            }
            continue;
          case 12:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int likeCount = source.ReadInt32();
              obj.likeCount = likeCount;
            }
            continue;
          case 13:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              int friendCount = source.ReadInt32();
              obj.friendCount = friendCount;
            }
            continue;
          case 14:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmpgames = source.ReadString();
              global::System.String games = (global::System.Object)tmpgames == (global::System.Object)null ? obj.games : tmpgames;
              obj.games = games;
            }
            continue;
          case 15:
            if (obj == null) {
              global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              string tmppictures = source.ReadString();
              global::System.String pictures = (global::System.Object)tmppictures == (global::System.Object)null ? obj.pictures : tmppictures;
              obj.pictures = pictures;
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.SynopsisPlayerInfo tmp = new SynopsisPlayerInfo();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Writes now as field 1, a 64-bit varint, always, even when 0.
    /// </summary>
    private static void Write(global::protocol.v2.SystemTimeNotify obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(SystemTimeNotify)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SystemTimeNotify), type);
      }
      {
        long now = obj.now;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(now, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads field 1 into now. Any other field goes to extension data.
    /// </summary>
    private static global::protocol.v2.SystemTimeNotify Read(global::protocol.v2.SystemTimeNotify obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            if (obj == null) {
              global::protocol.v2.SystemTimeNotify tmp = new SystemTimeNotify();
              ProtoBuf.ProtoReader.NoteObject(tmp, source);
              obj = tmp;
            }
            {
              // A repeated field 1 overwrites the earlier value, so the last one wins.
              long now = source.ReadInt64();
              obj.now = now;
            }
            continue;
        }
        if (obj == null) {
          global::protocol.v2.SystemTimeNotify tmp = new SystemTimeNotify();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      if (obj == null) {
        global::protocol.v2.SystemTimeNotify tmp = new SystemTimeNotify();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// The message has no fields of its own, so only retained extension data is written. The result
    /// may be zero bytes long.
    /// </summary>
    private static void Write(global::protocol.v2.SystemTimeRequest obj, ProtoBuf.ProtoWriter dest) {
      Type type = ((object)obj).GetType();
      if (type != typeof(SystemTimeRequest)) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SystemTimeRequest), type);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// With no known fields, every header read goes to extension data, so unknown content is kept
    /// rather than dropped.
    /// </summary>
    private static global::protocol.v2.SystemTimeRequest Read(global::protocol.v2.SystemTimeRequest obj, ProtoBuf.ProtoReader source) {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {
        if (obj == null) {
          global::protocol.v2.SystemTimeRequest tmp = new SystemTimeRequest();
          ProtoBuf.ProtoReader.NoteObject(tmp, source);
          obj = tmp;
        }
        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
      }
      // An empty payload still produces a new instance.
      if (obj == null) {
        global::protocol.v2.SystemTimeRequest tmp = new SystemTimeRequest();
        ProtoBuf.ProtoReader.NoteObject(tmp, source);
        obj = tmp;
      }
      return obj;
    }
    /// <summary>
    /// Maps the four day ranges to wire numbers 1 to 4, in declaration order. Any other value
    /// throws through ThrowEnumException after the header has been written.
    /// </summary>
    private static void Write(global::protocol.v2.TopRankDayType obj, ProtoBuf.ProtoWriter dest) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj) {
        case TopRankDayType.DAY_TODAY:
          ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case TopRankDayType.DAY_YESTERDAY:
          ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case TopRankDayType.DAY_LAST_5_DAY:
          ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case TopRankDayType.DAY_TOTAL:
          ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
          break;
      }
    }
    /// <summary>
    /// Reverses the 1 to 4 mapping. The caller must already have read the field header, and values
    /// outside 1 to 4 throw.
    /// </summary>
    private static global::protocol.v2.TopRankDayType Read(global::protocol.v2.TopRankDayType obj, ProtoBuf.ProtoReader source) {
      global::protocol.v2.TopRankDayType tmpdayType = default(global::protocol.v2.TopRankDayType);
      int tmp = source.ReadInt32();
      switch (tmp) {
        case 1: tmpdayType = TopRankDayType.DAY_TODAY; break;
        case 2: tmpdayType = TopRankDayType.DAY_YESTERDAY; break;
        case 3: tmpdayType = TopRankDayType.DAY_LAST_5_DAY; break;
        case 4: tmpdayType = TopRankDayType.DAY_TOTAL; break;
        default: source.ThrowEnumException(typeof(global::protocol.v2.TopRankDayType), tmp); break;
      }
      return tmpdayType;
    }
    /// <summary>
    /// Maps the four ranking categories to wire numbers 1 to 4 under field 1. Unmapped enum values
    /// throw.
    /// </summary>
    private static void Write(global::protocol.v2.TopRankMainType obj, ProtoBuf.ProtoWriter dest) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      switch (obj) {
        case TopRankMainType.RANK_LEVEL:
          ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        case TopRankMainType.RANK_CHARMS:
          ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        case TopRankMainType.RANK_TYRANT:
          ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        case TopRankMainType.RANK_GUILD:
          ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
          break;
      }
    }
    /// <summary>
    /// Turns wire numbers 1 to 4 back into TopRankMainType. Any other number throws through
    /// ThrowEnumException, so the default value initialised above is never returned for bad input.
    /// </summary>
    private static global::protocol.v2.TopRankMainType Read(global::protocol.v2.TopRankMainType obj, ProtoBuf.ProtoReader source) {
      global::protocol.v2.TopRankMainType tmpmainType = default(global::protocol.v2.TopRankMainType);
      int tmp = source.ReadInt32();
      switch (tmp) {
        case 1: tmpmainType = TopRankMainType.RANK_LEVEL; break;
        case 2: tmpmainType = TopRankMainType.RANK_CHARMS; break;
        case 3: tmpmainType = TopRankMainType.RANK_TYRANT; break;
        case 4: tmpmainType = TopRankMainType.RANK_GUILD; break;
        default: source.ThrowEnumException(typeof(global::protocol.v2.TopRankMainType), tmp); break;
      }
      return tmpmainType;
    }
  }
}
