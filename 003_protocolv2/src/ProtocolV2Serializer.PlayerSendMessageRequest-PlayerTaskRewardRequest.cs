/*
 * Serializes and deserializes the protocol.v2 message classes through protobuf-net's low-level
 * ProtoWriter and ProtoReader, with one static Write and Read overload per type. Each Write
 * rejects subclasses, emits the fields in tag order with their headers, and finally appends any
 * unknown fields kept from an earlier read. Each Read loops over field headers until none remain,
 * creates the target object lazily on the first field (or at the end if no field came), and stores
 * unrecognised field numbers as extension data. Nested messages are bracketed by StartSubItem and
 * EndSubItem around a recursive call to the matching overload, which ties the task, reward-item
 * and synopsis types together.
 */
using System;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf;
namespace protocol.v2
{
	public sealed partial class ProtocolV2Serializer : TypeModel
	{
		/// <summary>
		/// Writes field 1 as a length-delimited string and then the extension data. A null message
		/// omits field 1 entirely, while an empty string is still written as a header with zero
		/// length.
		/// </summary>
		private static void Write(PlayerSendMessageRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A subclass instance throws through
			// ThrowUnexpectedSubtype instead of being written without its extra members.
			if (obj.GetType() != typeof(protocol.v2.PlayerSendMessageRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerSendMessageRequest), obj.GetType());
			}
			global::System.String message = obj.message;
			if (message != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString((global::System.String)message, writer);
			}
			// Re-emits the unknown fields that Read stored in the extension object, so a message
			// passed through unchanged keeps fields this contract does not name.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads until ReadFieldHeader gives 0 at the end of the message. A non-null obj has fields
		/// merged into it; a null obj is replaced by a new instance. Example: bytes 0A 02 68 69 are
		/// header 0A (field 1, wire type 2), length 2, and the message "hi".
		/// </summary>
		private static protocol.v2.PlayerSendMessageRequest Read(protocol.v2.PlayerSendMessageRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					// The instance is created on the first field seen and registered with the
					// reader through NoteObject before it is filled.
					if (obj == null)
					{
						protocol.v2.PlayerSendMessageRequest instance = new protocol.v2.PlayerSendMessageRequest();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.String message = reader.ReadString();
					// A null result is never assigned, so the property keeps its previous value,
					// which is the empty-string default on a fresh instance.
					if (message != null)
					{
						obj.message = (global::System.String)message;
					}

					break;
					// Any field number other than 1 is kept as extension data rather than skipped,
					// which lets Write send it back out.
					default:
					if (obj == null)
					{
						protocol.v2.PlayerSendMessageRequest instance = new protocol.v2.PlayerSendMessageRequest();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			// An empty message with no fields at all still yields a fresh instance, so this method
			// never returns null.
			if (obj == null)
			{
				protocol.v2.PlayerSendMessageRequest instance = new protocol.v2.PlayerSendMessageRequest();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerSendMessageRequest)obj;
		}
		/// <summary>
		/// Writes all three ints as varints with zero values included, so every serialized
		/// PlayerSpeakNotify carries fields 1 to 3. Example: uid 5, countdown 0, type 1 gives 08 05
		/// 10 00 18 01. Negative values take ten bytes each, because protobuf sign-extends int32
		/// varints to 64 bits.
		/// </summary>
		private static void Write(PlayerSpeakNotify obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerSpeakNotify))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerSpeakNotify), obj.GetType());
			}
			global::System.Int32 uid = obj.uid;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)uid, writer);
			global::System.Int32 countdown = obj.countdown;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)countdown, writer);
			global::System.Int32 type = obj.type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)type, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Fields may arrive in any order, since each header is dispatched on its own. If a field
		/// number repeats, the last value read wins because each case simply overwrites its
		/// property.
		/// </summary>
		private static protocol.v2.PlayerSpeakNotify Read(protocol.v2.PlayerSpeakNotify obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerSpeakNotify instance = new protocol.v2.PlayerSpeakNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 uid = reader.ReadInt32();
					obj.uid = (global::System.Int32)uid;
					break;
					case (2):
					if (obj == null)
					{
						protocol.v2.PlayerSpeakNotify instance = new protocol.v2.PlayerSpeakNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 countdown = reader.ReadInt32();
					obj.countdown = (global::System.Int32)countdown;
					break;
					case (3):
					if (obj == null)
					{
						protocol.v2.PlayerSpeakNotify instance = new protocol.v2.PlayerSpeakNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 type = reader.ReadInt32();
					obj.type = (global::System.Int32)type;
					break;
					// Unknown numbers go to extension data, as in every Read in this class.
					default:
					if (obj == null)
					{
						protocol.v2.PlayerSpeakNotify instance = new protocol.v2.PlayerSpeakNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerSpeakNotify instance = new protocol.v2.PlayerSpeakNotify();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerSpeakNotify)obj;
		}
		/// <summary>
		/// PlayerStartSpeakRequest declares no fields, so the only output is its extension data. An
		/// instance that was never read from the wire writes zero bytes.
		/// </summary>
		private static void Write(PlayerStartSpeakRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerStartSpeakRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerStartSpeakRequest), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// With no known fields there is no switch: every header read goes straight into extension
		/// data, so nothing on the wire is dropped.
		/// </summary>
		private static protocol.v2.PlayerStartSpeakRequest Read(protocol.v2.PlayerStartSpeakRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					protocol.v2.PlayerStartSpeakRequest instance = new protocol.v2.PlayerStartSpeakRequest();
					global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				protocol.v2.PlayerStartSpeakRequest instance = new protocol.v2.PlayerStartSpeakRequest();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerStartSpeakRequest)obj;
		}
		/// <summary>
		/// Writes each playerInfos element as a separate field 1 entry (a repeated, non-packed
		/// message field): a header, a length-prefixed sub-item, and the SynopsisPlayerInfo
		/// overload of Write inside it. A null list and an empty list both write nothing for field
		/// 1.
		/// </summary>
		private static void Write(PlayerSynopsisListAnswer obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerSynopsisListAnswer))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerSynopsisListAnswer), obj.GetType());
			}
			global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> playerInfos = obj.playerInfos;
			if (playerInfos != null)
			{
				global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo>.Enumerator en = playerInfos.GetEnumerator();
				while (en.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// nested message is written. The token from this call must be passed to the
					// matching EndSubItem, in nesting order.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}

			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Field 1 entries are appended to the object's existing playerInfos list. Reading into an
		/// object that already holds entries therefore adds to them rather than replacing them.
		/// </summary>
		private static protocol.v2.PlayerSynopsisListAnswer Read(protocol.v2.PlayerSynopsisListAnswer obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerSynopsisListAnswer instance = new protocol.v2.PlayerSynopsisListAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> playerInfos = obj.playerInfos;
					if (playerInfos == null)
					{
						playerInfos = new global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo>();
					}
					// The do/while reads one element per pass and continues while the next header
					// has the same field number, so a run of consecutive field 1 entries is
					// handled in one visit. A later, non-adjacent field 1 re-enters this case and
					// appends again.
					int field = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> target = playerInfos;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is read with null as its target, inside the bounds set by
						// StartSubItem, then added to the list in wire order.
						protocol.v2.SynopsisPlayerInfo item = Read((protocol.v2.SynopsisPlayerInfo)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerSynopsisListAnswer instance = new protocol.v2.PlayerSynopsisListAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerSynopsisListAnswer instance = new protocol.v2.PlayerSynopsisListAnswer();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerSynopsisListAnswer)obj;
		}
		/// <summary>
		/// Writes uidList unpacked, with a separate varint field 1 entry per element in list order.
		/// For example, [5, 7] becomes 08 05 08 07. A null or empty list writes nothing for field
		/// 1.
		/// </summary>
		private static void Write(PlayerSynopsisListRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerSynopsisListRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerSynopsisListRequest), obj.GetType());
			}
			global::System.Collections.Generic.List<global::System.Int32> uidList = obj.uidList;
			if (uidList != null)
			{
				global::System.Collections.Generic.List<global::System.Int32>.Enumerator en = uidList.GetEnumerator();
				while (en.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)en.Current, writer);
				}

			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		private static protocol.v2.PlayerSynopsisListRequest Read(protocol.v2.PlayerSynopsisListRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerSynopsisListRequest instance = new protocol.v2.PlayerSynopsisListRequest();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Collections.Generic.List<global::System.Int32> uidList = obj.uidList;
					if (uidList == null)
					{
						uidList = new global::System.Collections.Generic.List<global::System.Int32>();
					}
					// Both encodings are accepted. A varint wire type means unpacked entries, read
					// as a run of same-numbered headers. Wire type String means a packed block,
					// read as varints until the block's length is used up; for example, packed [5,
					// 7] arrives as 0A 02 05 07.
					if (reader.WireType != global::ProtoBuf.WireType.String)
					{
						int field = reader.FieldNumber;
						do
						{
							uidList.Add((int)reader.ReadInt32());
						}
						while (reader.TryReadFieldHeader(field));

					}
					else
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue reports whether bytes remain in the packed block, so an
						// empty block with length 0 adds no ids.
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
						{
							uidList.Add((int)reader.ReadInt32());
						}

						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerSynopsisListRequest instance = new protocol.v2.PlayerSynopsisListRequest();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerSynopsisListRequest instance = new protocol.v2.PlayerSynopsisListRequest();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerSynopsisListRequest)obj;
		}
		/// <summary>
		/// Writes tasks first, as repeated field 1 sub-messages built by the PlayerTaskItemData
		/// overload further down, then bxRewarded as a field 2 varint. False is still written, as
		/// 10 00.
		/// </summary>
		private static void Write(PlayerTaskAnswer obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskAnswer))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskAnswer), obj.GetType());
			}
			global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> tasks = obj.tasks;
			if (tasks != null)
			{
				global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData>.Enumerator en = tasks.GetEnumerator();
				while (en.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}

			}
			global::System.Boolean bxRewarded = obj.bxRewarded;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean((global::System.Boolean)bxRewarded, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// The object may be passed in for merging. Tasks are appended to the existing list, while
		/// bxRewarded is overwritten by the last field 2 value read.
		/// </summary>
		private static protocol.v2.PlayerTaskAnswer Read(protocol.v2.PlayerTaskAnswer obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerTaskAnswer instance = new protocol.v2.PlayerTaskAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> tasks = obj.tasks;
					if (tasks == null)
					{
						tasks = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData>();
					}
					// Consecutive field 1 entries are read in one pass of the do/while; each one
					// is bracketed by its own StartSubItem and EndSubItem pair.
					int field = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> target = tasks;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// The PlayerTaskItemData overload reads the nested fields, and its own
						// repeated rewardItems field recurses one level further into
						// PlayerTaskRewardItem.
						protocol.v2.PlayerTaskItemData item = Read((protocol.v2.PlayerTaskItemData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
					case (2):
					if (obj == null)
					{
						protocol.v2.PlayerTaskAnswer instance = new protocol.v2.PlayerTaskAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Boolean bxRewarded = reader.ReadBoolean();
					obj.bxRewarded = (global::System.Boolean)bxRewarded;
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerTaskAnswer instance = new protocol.v2.PlayerTaskAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerTaskAnswer instance = new protocol.v2.PlayerTaskAnswer();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerTaskAnswer)obj;
		}
		/// <summary>
		/// Same layout as PlayerTaskAnswer with one extra flag: tasks as field 1, newTask as field
		/// 2 and bxRewarded as field 3. Both flags are written even when false, so a notification
		/// with no tasks is still 10 00 18 00 plus any extension data.
		/// </summary>
		private static void Write(PlayerTaskChangeNotify obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskChangeNotify))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskChangeNotify), obj.GetType());
			}
			global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> tasks = obj.tasks;
			if (tasks != null)
			{
				global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData>.Enumerator en = tasks.GetEnumerator();
				while (en.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}

			}
			global::System.Boolean newTask = obj.newTask;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean((global::System.Boolean)newTask, writer);
			global::System.Boolean bxRewarded = obj.bxRewarded;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean((global::System.Boolean)bxRewarded, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// The tasks case mirrors the PlayerTaskAnswer reader and appends to the existing list.
		/// Each of the two bool cases overwrites its property, so a repeated flag keeps its last
		/// value.
		/// </summary>
		private static protocol.v2.PlayerTaskChangeNotify Read(protocol.v2.PlayerTaskChangeNotify obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerTaskChangeNotify instance = new protocol.v2.PlayerTaskChangeNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> tasks = obj.tasks;
					if (tasks == null)
					{
						tasks = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData>();
					}
					int field = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> target = tasks;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						protocol.v2.PlayerTaskItemData item = Read((protocol.v2.PlayerTaskItemData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
					case (2):
					if (obj == null)
					{
						protocol.v2.PlayerTaskChangeNotify instance = new protocol.v2.PlayerTaskChangeNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Boolean newTask = reader.ReadBoolean();
					obj.newTask = (global::System.Boolean)newTask;
					break;
					case (3):
					if (obj == null)
					{
						protocol.v2.PlayerTaskChangeNotify instance = new protocol.v2.PlayerTaskChangeNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Boolean bxRewarded = reader.ReadBoolean();
					obj.bxRewarded = (global::System.Boolean)bxRewarded;
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerTaskChangeNotify instance = new protocol.v2.PlayerTaskChangeNotify();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerTaskChangeNotify instance = new protocol.v2.PlayerTaskChangeNotify();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerTaskChangeNotify)obj;
		}
		/// <summary>
		/// Writes the four ints and the reward flag in field order 1 to 5, unconditionally, then
		/// each rewardItems entry as a field 6 sub-message. Example: id 3, configId 0, curNum 1,
		/// totalNum 2, reward true and no reward items gives 08 03 10 00 18 01 20 02 28 01.
		/// </summary>
		private static void Write(PlayerTaskItemData obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskItemData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskItemData), obj.GetType());
			}
			global::System.Int32 id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)id, writer);
			global::System.Int32 configId = obj.configId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)configId, writer);
			global::System.Int32 curNum = obj.curNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)curNum, writer);
			global::System.Int32 totalNum = obj.totalNum;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)totalNum, writer);
			global::System.Boolean reward = obj.reward;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean((global::System.Boolean)reward, writer);
			global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> rewardItems = obj.rewardItems;
			if (rewardItems != null)
			{
				global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem>.Enumerator en = rewardItems.GetEnumerator();
				while (en.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					// Delegates to the PlayerTaskRewardItem overload defined further down in this
					// class, inside the length prefix opened just above.
					Write(en.Current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}

			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Cases 1 to 5 each overwrite one scalar property, and case 6 appends reward items.
		/// Because every header is dispatched independently, the order of fields on the wire does
		/// not matter.
		/// </summary>
		private static protocol.v2.PlayerTaskItemData Read(protocol.v2.PlayerTaskItemData obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 id = reader.ReadInt32();
					obj.id = (global::System.Int32)id;
					break;
					case (2):
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 configId = reader.ReadInt32();
					obj.configId = (global::System.Int32)configId;
					break;
					case (3):
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 curNum = reader.ReadInt32();
					obj.curNum = (global::System.Int32)curNum;
					break;
					case (4):
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 totalNum = reader.ReadInt32();
					obj.totalNum = (global::System.Int32)totalNum;
					break;
					case (5):
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Boolean reward = reader.ReadBoolean();
					obj.reward = (global::System.Boolean)reward;
					break;
					case (6):
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> rewardItems = obj.rewardItems;
					if (rewardItems == null)
					{
						rewardItems = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem>();
					}
					// This is the same run-reading loop as the other repeated message fields: each
					// pass reads one PlayerTaskRewardItem between StartSubItem and EndSubItem, and
					// the loop stops at the first header that is not field 6.
					int field = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> target = rewardItems;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						protocol.v2.PlayerTaskRewardItem item = Read((protocol.v2.PlayerTaskRewardItem)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerTaskItemData instance = new protocol.v2.PlayerTaskItemData();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerTaskItemData)obj;
		}
		/// <summary>
		/// PlayerTaskRequest has no declared fields, so only its extension data is written.
		/// </summary>
		private static void Write(PlayerTaskRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskRequest), obj.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// With no known fields, every header read is stored as extension data.
		/// </summary>
		private static protocol.v2.PlayerTaskRequest Read(protocol.v2.PlayerTaskRequest obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					protocol.v2.PlayerTaskRequest instance = new protocol.v2.PlayerTaskRequest();
					global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
					obj = instance;
				}
				reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
			}
			if (obj == null)
			{
				protocol.v2.PlayerTaskRequest instance = new protocol.v2.PlayerTaskRequest();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerTaskRequest)obj;
		}
		/// <summary>
		/// Always writes id as field 1. The reward string goes out as field 2 unless it is null; an
		/// empty string still produces 12 00. The rewardItems follow as repeated field 3
		/// sub-messages.
		/// </summary>
		private static void Write(PlayerTaskRewardAnswer obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskRewardAnswer))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskRewardAnswer), obj.GetType());
			}
			global::System.Int32 id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)id, writer);
			global::System.String reward = obj.reward;
			if (reward != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString((global::System.String)reward, writer);
			}
			global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> rewardItems = obj.rewardItems;
			if (rewardItems != null)
			{
				global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem>.Enumerator en = rewardItems.GetEnumerator();
				while (en.MoveNext())
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}

			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Field 2 is decoded as a string in this type, while PlayerTaskItemData reads its reward
		/// as a bool from field 5. Decoding follows each type's own switch, not the property name.
		/// </summary>
		private static protocol.v2.PlayerTaskRewardAnswer Read(protocol.v2.PlayerTaskRewardAnswer obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardAnswer instance = new protocol.v2.PlayerTaskRewardAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 id = reader.ReadInt32();
					obj.id = (global::System.Int32)id;
					break;
					case (2):
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardAnswer instance = new protocol.v2.PlayerTaskRewardAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.String reward = reader.ReadString();
					// As with message in PlayerSendMessageRequest, a null read is skipped and the
					// property keeps its current value.
					if (reward != null)
					{
						obj.reward = (global::System.String)reward;
					}

					break;
					case (3):
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardAnswer instance = new protocol.v2.PlayerTaskRewardAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> rewardItems = obj.rewardItems;
					if (rewardItems == null)
					{
						rewardItems = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem>();
					}
					// Consecutive field 3 entries are read in one pass; non-adjacent ones re-enter
					// this case and append to the same list.
					int field = reader.FieldNumber;
					do
					{
						global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> target = rewardItems;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						protocol.v2.PlayerTaskRewardItem item = Read((protocol.v2.PlayerTaskRewardItem)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(field));
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardAnswer instance = new protocol.v2.PlayerTaskRewardAnswer();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerTaskRewardAnswer instance = new protocol.v2.PlayerTaskRewardAnswer();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerTaskRewardAnswer)obj;
		}
		/// <summary>
		/// Writes two varints, itemId as field 1 and num as field 2, both always present. Example:
		/// itemId 1001 and num 2 gives 08 E9 07 10 02, since 1001 needs two varint bytes.
		/// </summary>
		private static void Write(PlayerTaskRewardItem obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskRewardItem))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskRewardItem), obj.GetType());
			}
			global::System.Int32 itemId = obj.itemId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)itemId, writer);
			global::System.Int32 num = obj.num;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Called with a null obj for each list element from PlayerTaskItemData and
		/// PlayerTaskRewardAnswer, so each element gets its own new instance, created on its first
		/// field or at the end if it is empty.
		/// </summary>
		private static protocol.v2.PlayerTaskRewardItem Read(protocol.v2.PlayerTaskRewardItem obj, global::ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case (1):
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardItem instance = new protocol.v2.PlayerTaskRewardItem();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 itemId = reader.ReadInt32();
					obj.itemId = (global::System.Int32)itemId;
					break;
					case (2):
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardItem instance = new protocol.v2.PlayerTaskRewardItem();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					global::System.Int32 num = reader.ReadInt32();
					obj.num = (global::System.Int32)num;
					break;
					default:
					if (obj == null)
					{
						protocol.v2.PlayerTaskRewardItem instance = new protocol.v2.PlayerTaskRewardItem();
						global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
					break;
				}
			}
			if (obj == null)
			{
				protocol.v2.PlayerTaskRewardItem instance = new protocol.v2.PlayerTaskRewardItem();
				global::ProtoBuf.ProtoReader.NoteObject((object)instance, reader);
				obj = instance;
			}
			return (protocol.v2.PlayerTaskRewardItem)obj;
		}
		/// <summary>
		/// Writes id as a field 1 varint and then the extension data. An id of 0 is still written,
		/// as 08 00.
		/// </summary>
		private static void Write(PlayerTaskRewardRequest obj, global::ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(protocol.v2.PlayerTaskRewardRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.PlayerTaskRewardRequest), obj.GetType());
			}
			global::System.Int32 id = obj.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)id, writer);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
		}
	}

}
