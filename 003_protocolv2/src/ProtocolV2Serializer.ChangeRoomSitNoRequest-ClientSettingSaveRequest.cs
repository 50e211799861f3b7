/*
 * Hand-written protobuf-net read and write routines for five message types, added to a custom
 * TypeModel. Each Read loops over field headers, creates the target object only once a field or
 * the end of input needs it, and registers that new object with the reader through NoteObject.
 * Known field numbers go into named members, and every other field is kept as extension data on
 * the object. Each Write first rejects subclasses, then emits the known fields, then appends any
 * stored extension data, so fields captured by Read are written back out.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
	public sealed partial class ProtocolV2Serializer : TypeModel
	{
		/// <summary>
		/// Merges a ClientSettingSaveRequest from the reader into obj, or into a new instance when
		/// obj is null. Field 1 is a string; any other field number is kept as extension data.
		/// </summary>
		private static ClientSettingSaveRequest Read(ClientSettingSaveRequest obj, ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns a positive field number for each field and 0 at the end of
			// the message, which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					// A caller-supplied obj is kept and merged into, so fields absent from the
					// input keep their existing values.
					if (obj == null)
					{
						ClientSettingSaveRequest created = new ClientSettingSaveRequest();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ClientSettingSaveRequest created2 = new ClientSettingSaveRequest();
						ProtoReader.NoteObject(created2, reader);
						obj = created2;
					}
					string text = reader.ReadString();
					// A null string from the reader leaves the current clientSetting unchanged
					// instead of clearing it.
					if (text != null)
					{
						obj.clientSetting = text;
					}
				}
			}
			// With an empty input the loop body never runs, so this step makes the method return
			// an instance rather than null.
			if (obj == null)
			{
				ClientSettingSaveRequest created3 = new ClientSettingSaveRequest();
				ProtoReader.NoteObject(created3, reader);
				obj = created3;
			}
			return obj;
		}

		private static void Write(ClientSettingSaveRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ClientSettingSaveRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ClientSettingSaveRequest), obj.GetType());
			}
			// Null and empty strings are both omitted. For example, "" writes no bytes for field
			// 1, and the matching Read then leaves clientSetting as the constructor set it.
			if (obj.clientSetting != null && obj.clientSetting != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(obj.clientSetting, writer);
			}
			// Extension data goes after the known fields, so unknown fields collected by Read
			// survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// CheckInRequest has no known fields, so every field read is stored as extension data.
		/// </summary>
		private static CheckInRequest Read(CheckInRequest obj, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				if (obj == null)
				{
					CheckInRequest created = new CheckInRequest();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				CheckInRequest created2 = new CheckInRequest();
				ProtoReader.NoteObject(created2, reader);
				obj = created2;
			}
			return obj;
		}

		private static void Write(CheckInRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CheckInRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CheckInRequest), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Fields 1, 2 and 3 map to itemId, succ and getItemCount. If a field number appears twice,
		/// the later value overwrites the earlier one.
		/// </summary>
		private static CheckInAnswer Read(CheckInAnswer obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						CheckInAnswer created = new CheckInAnswer();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int num2 = reader.ReadInt32();
					obj.itemId = num2;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						CheckInAnswer created2 = new CheckInAnswer();
						ProtoReader.NoteObject(created2, reader);
						obj = created2;
					}
					bool flag = reader.ReadBoolean();
					obj.succ = flag;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						CheckInAnswer created3 = new CheckInAnswer();
						ProtoReader.NoteObject(created3, reader);
						obj = created3;
					}
					int num3 = reader.ReadInt32();
					obj.getItemCount = num3;
					break;
				}
				default:
				{
					if (obj == null)
					{
						CheckInAnswer created4 = new CheckInAnswer();
						ProtoReader.NoteObject(created4, reader);
						obj = created4;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				CheckInAnswer created5 = new CheckInAnswer();
				ProtoReader.NoteObject(created5, reader);
				obj = created5;
			}
			return obj;
		}

		/// <summary>
		/// Unlike the string member above, all three fields are written even at their defaults. For
		/// example, itemId 0 still produces a header and a zero varint.
		/// </summary>
		private static void Write(CheckInAnswer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CheckInAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CheckInAnswer), obj.GetType());
			}
			// Variant wire type matches the ReadInt32 and ReadBoolean calls in the matching Read,
			// which decode these fields.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.itemId, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(obj.succ, writer);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.getItemCount, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Same pattern as CheckInAnswer: fields 1, 2 and 3 map to day, itemType and intemCount,
		/// and other numbers go to extension data.
		/// </summary>
		private static CheckConfig Read(CheckConfig obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						CheckConfig created = new CheckConfig();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int num2 = reader.ReadInt32();
					obj.day = num2;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						CheckConfig created2 = new CheckConfig();
						ProtoReader.NoteObject(created2, reader);
						obj = created2;
					}
					int num3 = reader.ReadInt32();
					obj.itemType = num3;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						CheckConfig created3 = new CheckConfig();
						ProtoReader.NoteObject(created3, reader);
						obj = created3;
					}
					int num4 = reader.ReadInt32();
					obj.intemCount = num4;
					break;
				}
				default:
				{
					if (obj == null)
					{
						CheckConfig created4 = new CheckConfig();
						ProtoReader.NoteObject(created4, reader);
						obj = created4;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				CheckConfig created5 = new CheckConfig();
				ProtoReader.NoteObject(created5, reader);
				obj = created5;
			}
			return obj;
		}

		/// <summary>
		/// Writes all three int fields unconditionally in field order 1, 2, 3, then the extension
		/// data.
		/// </summary>
		private static void Write(CheckConfig obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CheckConfig))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(CheckConfig), obj.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.day, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.itemType, writer);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.intemCount, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets sitNo. Any other number is kept as extension data, and an empty input still
		/// yields a new instance.
		/// </summary>
		private static ChangeRoomSitNoRequest Read(ChangeRoomSitNoRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						ChangeRoomSitNoRequest created = new ChangeRoomSitNoRequest();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int num2 = reader.ReadInt32();
					obj.sitNo = num2;
					break;
				}
				default:
				{
					if (obj == null)
					{
						ChangeRoomSitNoRequest created2 = new ChangeRoomSitNoRequest();
						ProtoReader.NoteObject(created2, reader);
						obj = created2;
					}
					reader.AppendExtensionData(obj);
					break;
				}
				}
			}
			if (obj == null)
			{
				ChangeRoomSitNoRequest created3 = new ChangeRoomSitNoRequest();
				ProtoReader.NoteObject(created3, reader);
				obj = created3;
			}
			return obj;
		}
	}
}
