namespace protocol.v2
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtocolV2Serializer : TypeModel {
        
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;
        
        private static void Write(AddFriendAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AddFriendAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AddFriendAnswer), obj.GetType());
            }
            int state = obj.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AddFriendAnswer Read(AddFriendAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AddFriendAnswer created = new AddFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int state = reader.ReadInt32();
                        obj.state = state;
                        break;
                    default:
                        if ((obj == null)) {
                            AddFriendAnswer created = new AddFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AddFriendAnswer created = new AddFriendAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AddFriendNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AddFriendNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AddFriendNotify), obj.GetType());
            }
            if ((obj.fdata != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.fdata, writer);
                Write(obj.fdata, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AddFriendNotify Read(AddFriendNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AddFriendNotify created = new AddFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        FriendData current = obj.fdata;
                        ProtoBuf.SubItemToken readToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        FriendData read = Read(current, reader);
                        ProtoBuf.ProtoReader.EndSubItem(readToken, reader);
                        if ((read != null)) {
                            obj.fdata = read;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            AddFriendNotify created = new AddFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AddFriendNotify created = new AddFriendNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AddFriendRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AddFriendRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AddFriendRequest), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AddFriendRequest Read(AddFriendRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AddFriendRequest created = new AddFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int uid = reader.ReadInt32();
                        obj.uid = uid;
                        break;
                    default:
                        if ((obj == null)) {
                            AddFriendRequest created = new AddFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AddFriendRequest created = new AddFriendRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AddRoomMessageNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AddRoomMessageNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AddRoomMessageNotify), obj.GetType());
            }
            string message = obj.message;
            if ((message != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(message, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AddRoomMessageNotify Read(AddRoomMessageNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AddRoomMessageNotify created = new AddRoomMessageNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string message = reader.ReadString();
                        if ((message != null)) {
                            obj.message = message;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            AddRoomMessageNotify created = new AddRoomMessageNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AddRoomMessageNotify created = new AddRoomMessageNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AlertNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AlertNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AlertNotify), obj.GetType());
            }
            AlertType alertId = obj.alertId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (alertId) {
                case v2.AlertType.Draw_GuildGift:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case v2.AlertType.ATUpdateMulti:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case v2.AlertType.ATGuildChange:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case v2.AlertType.ATBeKickOff:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case v2.AlertType.ATRankUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case v2.AlertType.ATMapStateUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case v2.AlertType.ATLandOwnerUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case v2.AlertType.ATGangUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case v2.AlertType.ATRewardRefresh:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case v2.AlertType.ATReconnectSuccess:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case v2.AlertType.ATDyeColorChange:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case v2.AlertType.NationalDayRestartGame:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case v2.AlertType.ExpertSelectTips:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case v2.AlertType.OpenEquipPanelSame_For_GM:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case v2.AlertType.GSFish_TicketAllPaid:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case v2.AlertType.NewYearStar_CardOperation:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case v2.AlertType.ContinueFish:
                    ProtoBuf.ProtoWriter.WriteInt32(1000, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, alertId);
                    break;
            }
            if ((obj.ext != null)) {
                string ext = obj.ext;
                if (((ext != null)
                            && (ext != ""))) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(ext, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AlertNotify Read(AlertNotify obj, ProtoBuf.ProtoReader reader) {
            AlertType alertType = default(AlertType);
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AlertNotify created = new AlertNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int rawValue = reader.ReadInt32();
                        switch (rawValue) {
                            case 0:
                                alertType = AlertType.Draw_GuildGift;
                                break;
                            case 1:
                                alertType = AlertType.ATUpdateMulti;
                                break;
                            case 2:
                                alertType = AlertType.ATGuildChange;
                                break;
                            case 3:
                                alertType = AlertType.ATBeKickOff;
                                break;
                            case 4:
                                alertType = AlertType.ATRankUpdate;
                                break;
                            case 5:
                                alertType = AlertType.ATMapStateUpdate;
                                break;
                            case 6:
                                alertType = AlertType.ATLandOwnerUpdate;
                                break;
                            case 7:
                                alertType = AlertType.ATGangUpdate;
                                break;
                            case 8:
                                alertType = AlertType.ATRewardRefresh;
                                break;
                            case 9:
                                alertType = AlertType.ATReconnectSuccess;
                                break;
                            case 10:
                                alertType = AlertType.ATDyeColorChange;
                                break;
                            case 11:
                                alertType = AlertType.NationalDayRestartGame;
                                break;
                            case 12:
                                alertType = AlertType.ExpertSelectTips;
                                break;
                            case 13:
                                alertType = AlertType.OpenEquipPanelSame_For_GM;
                                break;
                            case 14:
                                alertType = AlertType.GSFish_TicketAllPaid;
                                break;
                            case 15:
                                alertType = AlertType.NewYearStar_CardOperation;
                                break;
                            case 1000:
                                alertType = AlertType.ContinueFish;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(AlertType), rawValue);
                                break;
                        }
                        obj.alertId = alertType;
                        break;
                    case 2:
                        if ((obj == null)) {
                            AlertNotify created = new AlertNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string ext = reader.ReadString();
                        if ((ext != null)) {
                            obj.ext = ext;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            AlertNotify created = new AlertNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AlertNotify created = new AlertNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AlertType value, ProtoBuf.ProtoWriter writer) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (value) {
                case AlertType.Draw_GuildGift:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case AlertType.ATUpdateMulti:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case AlertType.ATGuildChange:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case AlertType.ATBeKickOff:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case AlertType.ATRankUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case AlertType.ATMapStateUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case AlertType.ATLandOwnerUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case AlertType.ATGangUpdate:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case AlertType.ATRewardRefresh:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case AlertType.ATReconnectSuccess:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case AlertType.ATDyeColorChange:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case AlertType.NationalDayRestartGame:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case AlertType.ExpertSelectTips:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case AlertType.OpenEquipPanelSame_For_GM:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case AlertType.GSFish_TicketAllPaid:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case AlertType.NewYearStar_CardOperation:
                    ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case AlertType.ContinueFish:
                    ProtoBuf.ProtoWriter.WriteInt32(1000, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        private static AlertType Read(AlertType value, ProtoBuf.ProtoReader reader) {
            AlertType result = default(AlertType);
            int rawValue = reader.ReadInt32();
            switch (rawValue) {
                case 0:
                    result = AlertType.Draw_GuildGift;
                    break;
                case 1:
                    result = AlertType.ATUpdateMulti;
                    break;
                case 2:
                    result = AlertType.ATGuildChange;
                    break;
                case 3:
                    result = AlertType.ATBeKickOff;
                    break;
                case 4:
                    result = AlertType.ATRankUpdate;
                    break;
                case 5:
                    result = AlertType.ATMapStateUpdate;
                    break;
                case 6:
                    result = AlertType.ATLandOwnerUpdate;
                    break;
                case 7:
                    result = AlertType.ATGangUpdate;
                    break;
                case 8:
                    result = AlertType.ATRewardRefresh;
                    break;
                case 9:
                    result = AlertType.ATReconnectSuccess;
                    break;
                case 10:
                    result = AlertType.ATDyeColorChange;
                    break;
                case 11:
                    result = AlertType.NationalDayRestartGame;
                    break;
                case 12:
                    result = AlertType.ExpertSelectTips;
                    break;
                case 13:
                    result = AlertType.OpenEquipPanelSame_For_GM;
                    break;
                case 14:
                    result = AlertType.GSFish_TicketAllPaid;
                    break;
                case 15:
                    result = AlertType.NewYearStar_CardOperation;
                    break;
                case 1000:
                    result = AlertType.ContinueFish;
                    break;
                default:
                    reader.ThrowEnumException(typeof(AlertType), rawValue);
                    break;
            }
            return result;
        }
        
        private static void Write(AnnouncementAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AnnouncementAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AnnouncementAnswer), obj.GetType());
            }
            string title = obj.title;
            if ((title != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(title, writer);
            }
            string content = obj.content;
            if ((content != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(content, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AnnouncementAnswer Read(AnnouncementAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AnnouncementAnswer created = new AnnouncementAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string title = reader.ReadString();
                        if ((title != null)) {
                            obj.title = title;
                        }
                        break;
                    case 2:
                        if ((obj == null)) {
                            AnnouncementAnswer created = new AnnouncementAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string content = reader.ReadString();
                        if ((content != null)) {
                            obj.content = content;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            AnnouncementAnswer created = new AnnouncementAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AnnouncementAnswer created = new AnnouncementAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AnnouncementRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AnnouncementRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AnnouncementRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AnnouncementRequest Read(AnnouncementRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            AnnouncementRequest created = new AnnouncementRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AnnouncementRequest created = new AnnouncementRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AppealAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AppealAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AppealAnswer), obj.GetType());
            }
            string appealStatus = obj.appealStatus;
            if ((appealStatus != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(appealStatus, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AppealAnswer Read(AppealAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            AppealAnswer created = new AppealAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string appealStatus = reader.ReadString();
                        if ((appealStatus != null)) {
                            obj.appealStatus = appealStatus;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            AppealAnswer created = new AppealAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AppealAnswer created = new AppealAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(AppealRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(AppealRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AppealRequest), obj.GetType());
            }
            string appealReason = obj.appealReason;
            if ((appealReason != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(appealReason, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static AppealRequest Read(AppealRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 2:
                        if ((obj == null)) {
                            AppealRequest created = new AppealRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string appealReason = reader.ReadString();
                        if ((appealReason != null)) {
                            obj.appealReason = appealReason;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            AppealRequest created = new AppealRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                AppealRequest created = new AppealRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(ApplyForJoinGuildAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(ApplyForJoinGuildAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ApplyForJoinGuildAnswer), obj.GetType());
            }
            bool ok = obj.ok;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(ok, writer);
            int guildId = obj.guildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(guildId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static ApplyForJoinGuildAnswer Read(ApplyForJoinGuildAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            ApplyForJoinGuildAnswer created = new ApplyForJoinGuildAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool ok = reader.ReadBoolean();
                        obj.ok = ok;
                        break;
                    case 2:
                        if ((obj == null)) {
                            ApplyForJoinGuildAnswer created = new ApplyForJoinGuildAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int guildId = reader.ReadInt32();
                        obj.guildId = guildId;
                        break;
                    default:
                        if ((obj == null)) {
                            ApplyForJoinGuildAnswer created = new ApplyForJoinGuildAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                ApplyForJoinGuildAnswer created = new ApplyForJoinGuildAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(ApplyForJoinGuildPlayersAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(ApplyForJoinGuildPlayersAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ApplyForJoinGuildPlayersAnswer), obj.GetType());
            }
            List<SynopsisPlayerInfo> playerInfo = obj.playerInfo;
            if ((playerInfo != null)) {
                foreach (SynopsisPlayerInfo info in playerInfo) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static ApplyForJoinGuildPlayersAnswer Read(ApplyForJoinGuildPlayersAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            ApplyForJoinGuildPlayersAnswer created = new ApplyForJoinGuildPlayersAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<SynopsisPlayerInfo> playerInfo = obj.playerInfo;
                        if ((playerInfo == null)) {
                            playerInfo = new List<SynopsisPlayerInfo>();
                        }
                        int listFieldNumber = reader.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken readToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            SynopsisPlayerInfo item = Read(((SynopsisPlayerInfo)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(readToken, reader);
                            playerInfo.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                        break;
                    default:
                        if ((obj == null)) {
                            ApplyForJoinGuildPlayersAnswer created = new ApplyForJoinGuildPlayersAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                ApplyForJoinGuildPlayersAnswer created = new ApplyForJoinGuildPlayersAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(ApplyForJoinGuildPlayersRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(ApplyForJoinGuildPlayersRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ApplyForJoinGuildPlayersRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static ApplyForJoinGuildPlayersRequest Read(ApplyForJoinGuildPlayersRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            ApplyForJoinGuildPlayersRequest created = new ApplyForJoinGuildPlayersRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                ApplyForJoinGuildPlayersRequest created = new ApplyForJoinGuildPlayersRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        private static void Write(ApplyForJoinGuildRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(ApplyForJoinGuildRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ApplyForJoinGuildRequest), obj.GetType());
            }
            int guildId = obj.guildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(guildId, writer);
            int inviterPid = obj.inviterPid;
            if ((inviterPid != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(inviterPid, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
