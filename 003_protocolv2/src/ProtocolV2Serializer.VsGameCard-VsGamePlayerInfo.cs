/*
 * Converts a set of versus-game messages to and from the protobuf wire format with protobuf-net's
 * ProtoReader and ProtoWriter. Each Write checks the exact runtime type, emits its fields in
 * ascending number order, wraps nested messages in StartSubItem/EndSubItem, and ends with stored
 * extension data. Each Read loops over field headers, creates its target on the first field,
 * dispatches by field number, and keeps unknown fields as extension data. Enums travel as explicit
 * wire integers chosen by switch statements, so each writer's table must match its reader's table.
 * Nested messages such as SynopsisPlayerInfo, VsGameLogData and VsGamePlayerExec are handled by
 * calling the matching Read or Write overload in this partial class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : TypeModel {
        /// <summary>
        /// Rebuilds a card from the current message or sub-item. Field 1 is x, 2 is y, 3 is side
        /// and 4 is param; any other number is kept as extension data. The loop ends when
        /// ReadFieldHeader returns 0 at the end of the region. A card is created even when no field
        /// arrives, so the result is never null.
        /// </summary>
        private static VsGameCard Read(VsGameCard card, ProtoReader reader) {
            // Holds the decoded side between the enum switch and the assignment; it keeps the enum
            // default unless a recognized wire value replaces it.
            VsSideType side = default(VsSideType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    // The card is created on the first field that arrives and registered with
                    // NoteObject. The same guard repeats in every branch because any field number
                    // may come first.
                    if (card == null) ProtoReader.NoteObject(card = new VsGameCard(), reader);
                    card.x = reader.ReadInt32();
                } else if (field == 2) {
                    if (card == null) ProtoReader.NoteObject(card = new VsGameCard(), reader);
                    card.y = reader.ReadInt32();
                } else if (field == 3) {
                    if (card == null) ProtoReader.NoteObject(card = new VsGameCard(), reader);
                    // Reusing field to hold the enum value is harmless because the next loop pass
                    // overwrites it with a new header. Wire 1 gives RED and 2 gives BLUE; a 0 or 3
                    // goes to ThrowEnumException.
                    switch (field = reader.ReadInt32()) {
                        case 1: side = VsSideType.RED; break;
                        case 2: side = VsSideType.BLUE; break;
                        default: reader.ThrowEnumException(typeof(VsSideType), field); break;
                    }
                    card.side = side;
                } else if (field == 4) {
                    if (card == null) ProtoReader.NoteObject(card = new VsGameCard(), reader);
                    // A null result leaves whatever param the card already holds, so an existing
                    // value is not cleared to null.
                    System.String param = reader.ReadString();
                    if (param != null) card.param = param;
                } else {
                    if (card == null) ProtoReader.NoteObject(card = new VsGameCard(), reader);
                    // Fields this reader does not know are stored on the card, so the matching
                    // writer's AppendExtensionData can send them back out unchanged.
                    reader.AppendExtensionData(card);
                }
            }
            // Reached with a null card only when the message has no fields at all, so a
            // zero-length message still decodes to a fresh card.
            if (card == null) ProtoReader.NoteObject(card = new VsGameCard(), reader);
            return card;
        }
        /// <summary>
        /// Writes the answer as repeated field 1 of nested log entries, then totalCount as field 2
        /// and pageNo as field 3. Both counts are written even when they are zero.
        /// </summary>
        private static void Write(VsGameLogAnswer answer, ProtoWriter writer) {
            // A subclass instance is rejected through ThrowUnexpectedSubtype before anything is
            // written, so no partial output reaches the writer.
            if (answer.GetType() != typeof(VsGameLogAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGameLogAnswer), answer.GetType());
            List<VsGameLogData> logs;
            int number;
            // A null list writes nothing for field 1. Each element gets its own header and
            // length-delimited body, so a list of two logs produces two field-1 entries in list
            // order.
            if ((logs = answer.logList) != null) for (int i = 0; i < logs.Count; i++) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem opens a length-prefixed region and returns a token, and
                    // EndSubItem closes the region for that token. The nested Write must run
                    // between the two calls.
                    SubItemToken token = ProtoWriter.StartSubItem(logs[i], writer);
                    Write(logs[i], writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            number = answer.totalCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
            number = answer.pageNo;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
            // Extension data kept by an earlier Read is appended after all known fields.
            ProtoWriter.AppendExtensionData(answer, writer);
        }
        /// <summary>
        /// Decodes a log answer whose field 1 may repeat, followed by totalCount and pageNo.
        /// Unknown fields go to extension data, and an empty message still yields a new answer.
        /// </summary>
        private static VsGameLogAnswer Read(VsGameLogAnswer answer, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (answer == null) ProtoReader.NoteObject(answer = new VsGameLogAnswer(), reader);
                    List<VsGameLogData> logs = answer.logList;
                    if (logs == null) logs = new List<VsGameLogData>();
                    // The field number is remembered so the do/while keeps reading entries while
                    // the next header repeats it. With three consecutive field-1 entries followed
                    // by field 2, the inner loop reads all three. TryReadFieldHeader then declines
                    // field 2 and leaves it for the outer loop.
                    int listField = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is decoded from a null target, so every element becomes a new
                        // VsGameLogData that is then added to logs.
                        VsGameLogData log = Read((VsGameLogData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        logs.Add(log);
                    } while (reader.TryReadFieldHeader(listField));
                } else if (field == 2) {
                    if (answer == null) ProtoReader.NoteObject(answer = new VsGameLogAnswer(), reader);
                    answer.totalCount = reader.ReadInt32();
                } else if (field == 3) {
                    if (answer == null) ProtoReader.NoteObject(answer = new VsGameLogAnswer(), reader);
                    answer.pageNo = reader.ReadInt32();
                } else {
                    if (answer == null) ProtoReader.NoteObject(answer = new VsGameLogAnswer(), reader);
                    reader.AppendExtensionData(answer);
                }
            }
            if (answer == null) ProtoReader.NoteObject(answer = new VsGameLogAnswer(), reader);
            return answer;
        }
        /// <summary>
        /// Writes one battle-log entry. targetInfo is nested as field 1 when present, win and lose
        /// are fields 2 and 3, lastPk is a 64-bit field 4, and the relationship is field 5.
        /// </summary>
        private static void Write(VsGameLogData log, ProtoWriter writer) {
            if (log.GetType() != typeof(VsGameLogData)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGameLogData), log.GetType());
            // The local token serves only the targetInfo sub-item and must be passed back to
            // EndSubItem for the same writer.
            SynopsisPlayerInfo target; SubItemToken token;
            if ((target = log.targetInfo) != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(target, writer);
                Write(target, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int count;
            count = log.win;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
            count = log.lose;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
            System.Int64 lastPk;
            lastPk = log.lastPk;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(lastPk, writer);
            LikeRelationShip relation;
            // Field 5 is left out when the relation is I_LIKE_HER. On reading, a missing field 5
            // leaves relationShip at whatever the new object starts with. The other named values
            // are written as 2, 3 and 4.
            if ((relation = log.relationShip) != LikeRelationShip.I_LIKE_HER) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                switch (relation) {
                    case LikeRelationShip.I_LIKE_HER: ProtoWriter.WriteInt32(1, writer); break;
                    case LikeRelationShip.SHE_LIKE_ME: ProtoWriter.WriteInt32(2, writer); break;
                    case LikeRelationShip.FRIEND: ProtoWriter.WriteInt32(3, writer); break;
                    case LikeRelationShip.NO_THING: ProtoWriter.WriteInt32(4, writer); break;
                    // A value outside the four named members fails here, after the field-5 header
                    // has already been written.
                    default: ProtoWriter.ThrowEnumException(writer, relation); break;
                }
            }
            ProtoWriter.AppendExtensionData(log, writer);
        }
        /// <summary>
        /// Decodes a battle-log entry field by field, mirroring the write layout: nested
        /// targetInfo, win, lose, 64-bit lastPk and the relationship enum. Unknown fields go to
        /// extension data, and a message with no fields still yields a new entry.
        /// </summary>
        private static VsGameLogData Read(VsGameLogData log, ProtoReader reader) {
            // The decoded relation stays in this local until it is assigned. Its default is used
            // only if a later branch skips the mapping, which the throwing default case prevents.
            LikeRelationShip relation = default(LikeRelationShip);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                SubItemToken token; SynopsisPlayerInfo target;
                if (field == 1) {
                    if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
                    // The existing targetInfo is handed to the nested Read so repeated field-1
                    // entries merge into the same object. The result is stored only if it comes
                    // back non-null.
                    SynopsisPlayerInfo current = log.targetInfo;
                    // The sub-item token bounds the nested read to the declared length, so the
                    // nested loop stops at the end of targetInfo and not at the end of the outer
                    // message.
                    token = ProtoReader.StartSubItem(reader);
                    current = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((target = current) != null) log.targetInfo = target;
                } else if (field == 2) {
                    if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
                    log.win = reader.ReadInt32();
                } else if (field == 3) {
                    if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
                    log.lose = reader.ReadInt32();
                } else if (field == 4) {
                    if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
                    // Read as a 64-bit varint to match WriteInt64 on the write side; reading it as
                    // 32 bits would lose the upper bits.
                    log.lastPk = reader.ReadInt64();
                } else if (field == 5) {
                    if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
                    // Wire values 1 to 4 map to I_LIKE_HER, SHE_LIKE_ME, FRIEND and NO_THING. For
                    // example, 3 gives FRIEND, while 0 or 5 throws.
                    switch (field = reader.ReadInt32()) {
                        case 1: relation = LikeRelationShip.I_LIKE_HER; break;
                        case 2: relation = LikeRelationShip.SHE_LIKE_ME; break;
                        case 3: relation = LikeRelationShip.FRIEND; break;
                        case 4: relation = LikeRelationShip.NO_THING; break;
                        default: reader.ThrowEnumException(typeof(LikeRelationShip), field); break;
                    }
                    log.relationShip = relation;
                } else {
                    if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
                    reader.AppendExtensionData(log);
                }
            }
            if (log == null) ProtoReader.NoteObject(log = new VsGameLogData(), reader);
            return log;
        }
        /// <summary>
        /// Writes pageNo as field 1 and totalCount as field 2, both always. This numbering differs
        /// from VsGameLogAnswer, where totalCount is 2 and pageNo is 3, so field numbers must not
        /// be copied between the two messages.
        /// </summary>
        private static void Write(VsGameLogRequest request, ProtoWriter writer) {
            if (request.GetType() != typeof(VsGameLogRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGameLogRequest), request.GetType());
            int number;
            number = request.pageNo;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
            number = request.totalCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
            ProtoWriter.AppendExtensionData(request, writer);
        }
        /// <summary>
        /// Decodes a log request using field 1 for pageNo and field 2 for totalCount. Anything else
        /// is kept as extension data, and an empty message yields a new request.
        /// </summary>
        private static VsGameLogRequest Read(VsGameLogRequest request, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (request == null) ProtoReader.NoteObject(request = new VsGameLogRequest(), reader);
                    request.pageNo = reader.ReadInt32();
                } else if (field == 2) {
                    if (request == null) ProtoReader.NoteObject(request = new VsGameLogRequest(), reader);
                    request.totalCount = reader.ReadInt32();
                } else {
                    if (request == null) ProtoReader.NoteObject(request = new VsGameLogRequest(), reader);
                    reader.AppendExtensionData(request);
                }
            }
            if (request == null) ProtoReader.NoteObject(request = new VsGameLogRequest(), reader);
            return request;
        }
        /// <summary>
        /// Writes gameType as field 1 and playerCount as field 2, both on every call. The enum is
        /// mapped to wire values 1 through 5, from GT1VS1 to GTCustomPK.
        /// </summary>
        private static void Write(VsGamePlayerCountData countData, ProtoWriter writer) {
            if (countData.GetType() != typeof(VsGamePlayerCountData)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGamePlayerCountData), countData.GetType());
            VsGameType gameType;
            gameType = countData.gameType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // The switch uses the same order as the reader's table; changing one without the other
            // would swap game types after a round trip.
            switch (gameType) {
                case VsGameType.GT1VS1: ProtoWriter.WriteInt32(1, writer); break;
                case VsGameType.GT3VS3: ProtoWriter.WriteInt32(2, writer); break;
                case VsGameType.GTCoin: ProtoWriter.WriteInt32(3, writer); break;
                case VsGameType.GTMoray: ProtoWriter.WriteInt32(4, writer); break;
                case VsGameType.GTCustomPK: ProtoWriter.WriteInt32(5, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, gameType); break;
            }
            int playerCount;
            playerCount = countData.playerCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerCount, writer);
            ProtoWriter.AppendExtensionData(countData, writer);
        }
        /// <summary>
        /// Decodes a per-mode player count. Field 1 goes through the game-type table and field 2 is
        /// a plain 32-bit count. Unknown fields are kept, and an empty message yields a new object.
        /// </summary>
        private static VsGamePlayerCountData Read(VsGamePlayerCountData countData, ProtoReader reader) {
            VsGameType gameType = default(VsGameType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (countData == null) ProtoReader.NoteObject(countData = new VsGamePlayerCountData(), reader);
                    // Example: wire value 4 sets GTMoray and 2 sets GT3VS3. Any value outside 1 to
                    // 5 throws through ThrowEnumException.
                    switch (field = reader.ReadInt32()) {
                        case 1: gameType = VsGameType.GT1VS1; break;
                        case 2: gameType = VsGameType.GT3VS3; break;
                        case 3: gameType = VsGameType.GTCoin; break;
                        case 4: gameType = VsGameType.GTMoray; break;
                        case 5: gameType = VsGameType.GTCustomPK; break;
                        default: reader.ThrowEnumException(typeof(VsGameType), field); break;
                    }
                    countData.gameType = gameType;
                } else if (field == 2) {
                    if (countData == null) ProtoReader.NoteObject(countData = new VsGamePlayerCountData(), reader);
                    countData.playerCount = reader.ReadInt32();
                } else {
                    if (countData == null) ProtoReader.NoteObject(countData = new VsGamePlayerCountData(), reader);
                    reader.AppendExtensionData(countData);
                }
            }
            if (countData == null) ProtoReader.NoteObject(countData = new VsGamePlayerCountData(), reader);
            return countData;
        }
        /// <summary>
        /// Writes every count entry as its own length-delimited field 1. A null list produces a
        /// message that holds only extension data.
        /// </summary>
        private static void Write(VsGamePlayerCountDataNotify notify, ProtoWriter writer) {
            if (notify.GetType() != typeof(VsGamePlayerCountDataNotify)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGamePlayerCountDataNotify), notify.GetType());
            List<VsGamePlayerCountData> counts;
            if ((counts = notify.playerCountDatas) != null) for (int i = 0; i < counts.Count; i++) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(counts[i], writer);
                    Write(counts[i], writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            ProtoWriter.AppendExtensionData(notify, writer);
        }
        /// <summary>
        /// Decodes a notify whose only known field is the repeated field 1 of player-count entries;
        /// other fields are kept as extension data.
        /// </summary>
        private static VsGamePlayerCountDataNotify Read(VsGamePlayerCountDataNotify notify, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerCountDataNotify(), reader);
                    List<VsGamePlayerCountData> counts = notify.playerCountDatas;
                    if (counts == null) counts = new List<VsGamePlayerCountData>();
                    // As in the log answer, consecutive field-1 headers are consumed by the inner
                    // loop. A field-1 entry that appears later, after another field, starts a new
                    // pass through this branch.
                    int listField = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        VsGamePlayerCountData count = Read((VsGamePlayerCountData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        counts.Add(count);
                    } while (reader.TryReadFieldHeader(listField));
                } else {
                    if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerCountDataNotify(), reader);
                    reader.AppendExtensionData(notify);
                }
            }
            if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerCountDataNotify(), reader);
            return notify;
        }
        /// <summary>
        /// Writes pid as field 1 on every call. execType goes in field 2 whenever it is non-null.
        /// objs goes in field 3 only when it is neither null nor empty.
        /// </summary>
        private static void Write(VsGamePlayerExec exec, ProtoWriter writer) {
            if (exec.GetType() != typeof(VsGamePlayerExec)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGamePlayerExec), exec.GetType());
            int pid;
            pid = exec.pid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pid, writer);
            System.String execType;
            if ((execType = exec.execType) != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(execType, writer);
            }
            System.String objs;
            // An empty objs string is treated like null and not sent, so after a round trip the
            // reader leaves objs at the value a new VsGamePlayerExec starts with.
            if ((objs = exec.objs) != null && objs != "") {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(objs, writer);
            }
            ProtoWriter.AppendExtensionData(exec, writer);
        }
        /// <summary>
        /// Decodes a player action: field 1 pid, field 2 execType and field 3 objs. Null strings
        /// from the reader do not overwrite existing values, and unknown fields go to extension
        /// data.
        /// </summary>
        private static VsGamePlayerExec Read(VsGamePlayerExec exec, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (exec == null) ProtoReader.NoteObject(exec = new VsGamePlayerExec(), reader);
                    exec.pid = reader.ReadInt32();
                } else if (field == 2) {
                    if (exec == null) ProtoReader.NoteObject(exec = new VsGamePlayerExec(), reader);
                    System.String execType = reader.ReadString();
                    if (execType != null) exec.execType = execType;
                } else if (field == 3) {
                    if (exec == null) ProtoReader.NoteObject(exec = new VsGamePlayerExec(), reader);
                    System.String objs = reader.ReadString();
                    if (objs != null) exec.objs = objs;
                } else {
                    if (exec == null) ProtoReader.NoteObject(exec = new VsGamePlayerExec(), reader);
                    reader.AppendExtensionData(exec);
                }
            }
            if (exec == null) ProtoReader.NoteObject(exec = new VsGamePlayerExec(), reader);
            return exec;
        }
        /// <summary>
        /// Writes roomId as field 1 on every call and the nested exec as field 2 when present. The
        /// exec body goes through the VsGamePlayerExec writer inside a length-delimited sub-item.
        /// </summary>
        private static void Write(VsGamePlayerExecNotify notify, ProtoWriter writer) {
            if (notify.GetType() != typeof(VsGamePlayerExecNotify)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGamePlayerExecNotify), notify.GetType());
            int roomId;
            roomId = notify.roomId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roomId, writer);
            VsGamePlayerExec exec; SubItemToken token;
            if ((exec = notify.exec) != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(exec, writer);
                Write(exec, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(notify, writer);
        }
        /// <summary>
        /// Decodes the notify with roomId as field 1 and a nested exec as field 2. An exec the
        /// object already holds is passed in so repeated field-2 entries merge into it.
        /// </summary>
        private static VsGamePlayerExecNotify Read(VsGamePlayerExecNotify notify, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerExecNotify(), reader);
                    notify.roomId = reader.ReadInt32();
                } else if (field == 2) {
                    if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerExecNotify(), reader);
                    VsGamePlayerExec current = notify.exec;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    current = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    VsGamePlayerExec exec;
                    // The nested result is assigned only when non-null, so a field-2 entry never
                    // clears an existing exec.
                    if ((exec = current) != null) notify.exec = exec;
                } else {
                    if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerExecNotify(), reader);
                    reader.AppendExtensionData(notify);
                }
            }
            if (notify == null) ProtoReader.NoteObject(notify = new VsGamePlayerExecNotify(), reader);
            return notify;
        }
        /// <summary>
        /// Uses the same layout as VsGamePlayerExecNotify: roomId as field 1 and the nested exec as
        /// field 2. Both messages therefore produce the same bytes for equal values.
        /// </summary>
        private static void Write(VsGamePlayerExecRequest request, ProtoWriter writer) {
            if (request.GetType() != typeof(VsGamePlayerExecRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGamePlayerExecRequest), request.GetType());
            int roomId;
            roomId = request.roomId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roomId, writer);
            VsGamePlayerExec exec; SubItemToken token;
            if ((exec = request.exec) != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(exec, writer);
                Write(exec, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(request, writer);
        }
        /// <summary>
        /// Decodes the request with the same rules as the notify reader. roomId comes from field 1,
        /// and the nested exec from field 2 merges into any existing exec.
        /// </summary>
        private static VsGamePlayerExecRequest Read(VsGamePlayerExecRequest request, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (request == null) ProtoReader.NoteObject(request = new VsGamePlayerExecRequest(), reader);
                    request.roomId = reader.ReadInt32();
                } else if (field == 2) {
                    if (request == null) ProtoReader.NoteObject(request = new VsGamePlayerExecRequest(), reader);
                    VsGamePlayerExec current = request.exec;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    current = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    VsGamePlayerExec exec;
                    if ((exec = current) != null) request.exec = exec;
                } else {
                    if (request == null) ProtoReader.NoteObject(request = new VsGamePlayerExecRequest(), reader);
                    reader.AppendExtensionData(request);
                }
            }
            if (request == null) ProtoReader.NoteObject(request = new VsGamePlayerExecRequest(), reader);
            return request;
        }
        /// <summary>
        /// Writes the action type as field 1. The wire values are 1 for VS_DRAW_REQ, 2 for
        /// VS_DRAW_AGREE, 3 for VS_BACK_REQ, 4 for VS_BACK_AGREE, 5 for VS_EXIT and 6 for
        /// VS_GIVE_UP. The value is a plain enum, so there is no subtype check and no extension
        /// data.
        /// </summary>
        private static void Write(VsGamePlayerExecType execType, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (execType) {
                case VsGamePlayerExecType.VS_DRAW_REQ: ProtoWriter.WriteInt32(1, writer); break;
                case VsGamePlayerExecType.VS_DRAW_AGREE: ProtoWriter.WriteInt32(2, writer); break;
                case VsGamePlayerExecType.VS_BACK_REQ: ProtoWriter.WriteInt32(3, writer); break;
                case VsGamePlayerExecType.VS_BACK_AGREE: ProtoWriter.WriteInt32(4, writer); break;
                case VsGamePlayerExecType.VS_EXIT: ProtoWriter.WriteInt32(5, writer); break;
                case VsGamePlayerExecType.VS_GIVE_UP: ProtoWriter.WriteInt32(6, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, execType); break;
            }
        }
        /// <summary>
        /// Reads only the integer value, with no header loop. The field header must already have
        /// been read so the reader knows the wire type.
        /// </summary>
        private static VsGamePlayerExecType Read(VsGamePlayerExecType execType, ProtoReader reader) {
            VsGamePlayerExecType result = default(VsGamePlayerExecType);
            int value;
            // Wire value 5 decodes to VS_EXIT and 6 to VS_GIVE_UP; 0 or 7 throws through
            // ThrowEnumException.
            switch (value = reader.ReadInt32()) {
                case 1: result = VsGamePlayerExecType.VS_DRAW_REQ; break;
                case 2: result = VsGamePlayerExecType.VS_DRAW_AGREE; break;
                case 3: result = VsGamePlayerExecType.VS_BACK_REQ; break;
                case 4: result = VsGamePlayerExecType.VS_BACK_AGREE; break;
                case 5: result = VsGamePlayerExecType.VS_EXIT; break;
                case 6: result = VsGamePlayerExecType.VS_GIVE_UP; break;
                default: reader.ThrowEnumException(typeof(VsGamePlayerExecType), value); break;
            }
            return result;
        }
        /// <summary>
        /// Writes the player summary as nested field 1 when present, then the side as field 2 on
        /// every call, then any extension data.
        /// </summary>
        private static void Write(VsGamePlayerInfo info, ProtoWriter writer) {
            if (info.GetType() != typeof(VsGamePlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(VsGamePlayerInfo), info.GetType());
            SynopsisPlayerInfo player; SubItemToken token;
            if ((player = info.player) != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(player, writer);
                Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            VsSideType side;
            side = info.side;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Side uses the same table as the VsGameCard reader: RED is 1 and BLUE is 2. Any other
            // value throws after the field-2 header has already been written.
            switch (side) {
                case VsSideType.RED: ProtoWriter.WriteInt32(1, writer); break;
                case VsSideType.BLUE: ProtoWriter.WriteInt32(2, writer); break;
                default: ProtoWriter.ThrowEnumException(writer, side); break;
            }
            ProtoWriter.AppendExtensionData(info, writer);
        }
    }
}
