/*
 * Checks the protobuf serializer with round trips and exact bytes: scalar, repeated, nested and
 * enum fields, a zero that is still written, unknown fields kept and written again, and a derived
 * type refused. A final sweep fills every contract class in the protocol assembly by reflection
 * and requires each one to write the same bytes again.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using ProtoBuf;
using protocol.v2;
using Xunit;

namespace CALVADOR.Tests
{
    // The serializer as NetworkLayer uses it: Serialize(stream, msg) out, Deserialize(stream, null, type) in.
    public class ProtocolTests
    {
        static readonly ProtocolV2Serializer serializer = new ProtocolV2Serializer();

        static byte[] Pack(object msg)
        {
            MemoryStream stream = new MemoryStream();
            serializer.Serialize(stream, msg);
            return stream.ToArray();
        }

        static T Unpack<T>(byte[] data)
        {
            return (T)serializer.Deserialize(new MemoryStream(data), null, typeof(T));
        }

        [Fact]
        public void RequestAndAnswerComeBackEqual()
        {
            LoginRequest request = Unpack<LoginRequest>(Pack(new LoginRequest { user = "u1", password = "pw", time = 1234567890123L, encrypt = "e" }));
            Assert.Equal(("u1", "pw", 1234567890123L, "e"), (request.user, request.password, request.time, request.encrypt));

            LoginAnswer answer = Unpack<LoginAnswer>(Pack(new LoginAnswer { state = 3, sessionId = "s", isTestAccounts = true }));
            Assert.Equal((3, "s", true), (answer.state, answer.sessionId, answer.isTestAccounts));
        }

        [Fact]
        public void ZeroStateIsStillWritten()
        {
            // 0x08 is field 1 as a varint (1 << 3 | 0), then 0x00, so a zero state still yields
            // two bytes.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Pack(new ExitRoomAnswer { state = 0 }));
        }

        [Fact]
        public void RepeatedFieldAndNestedMessage()
        {
            JoinTeamAnswer sent = new JoinTeamAnswer { teamId = 5 };
            sent.sits.AddRange(new[] { 1, -1, 300 });
            sent.players.Add(new SynopsisPlayerInfo { uid = 9, name = "n", localInfo = new LocalInfo() });
            JoinTeamAnswer got = Unpack<JoinTeamAnswer>(Pack(sent));
            Assert.Equal(new[] { 1, -1, 300 }, got.sits);
            Assert.Equal((9, "n"), (got.players.Single().uid, got.players.Single().name));
            Assert.NotNull(got.players.Single().localInfo);
        }

        [Fact]
        public void EnumGoesOutUnderItsWireNumber()
        {
            byte[] data = Pack(new ModifyAttribAnswer { uid = 1, type = AttribType.SEERWINTIMES, data = 2 });
            // The bytes are tag and value pairs for fields 1, 2 and 3; the enum goes out as 6.
            Assert.Equal(new byte[] { 0x08, 0x01, 0x10, 0x06, 0x18, 0x02 }, data);
            Assert.Equal(AttribType.SEERWINTIMES, Unpack<ModifyAttribAnswer>(data).type);
        }

        [Fact]
        public void UnknownFieldIsKeptAndWrittenAgain()
        {
            // uid = 7, then field 9 (varint 150), which AddFriendRequest does not know.
            byte[] data = { 0x08, 0x07, 0x48, 0x96, 0x01 };
            AddFriendRequest request = Unpack<AddFriendRequest>(data);
            Assert.Equal(7, request.uid);
            // The same five bytes come back, so field 9 was held and written after uid.
            Assert.Equal(data, Pack(request));
        }

        class DerivedFriendData : FriendData { }

        [Fact]
        public void DerivedTypeIsRefused()
        {
            // A subclass with no contract of its own makes Pack throw.
            Assert.Throws<InvalidOperationException>(() => Pack(new AddFriendNotify { fdata = new DerivedFriendData() }));
        }

        // Every message class, each field set to its own value, goes out and back and writes the same bytes again.
        [Fact]
        public void EveryMessageGoesThroughAndBack()
        {
            Type[] messages = typeof(LoginRequest).Assembly.GetTypes()
                .Where(t => t.IsClass && t.IsDefined(typeof(ProtoContractAttribute), false)).ToArray();
            // The floor stops a filter that matches few types from letting the loop pass with
            // almost nothing checked.
            Assert.True(messages.Length > 250);
            foreach (Type type in messages)
            {
                byte[] data = Pack(Fill(type, 2));
                object got = serializer.Deserialize(new MemoryStream(data), null, type);
                Assert.True(data.SequenceEqual(Pack(got)), type.Name);
                Assert.True(((IExtensible)got).GetExtensionObject(false) == null, type.Name);
            }
        }

        static object Fill(Type type, int depth)
        {
            object msg = Activator.CreateInstance(type);
            // The seed rises once per member, so each field gets its own value: the first gets 8,
            // giving "s8" or 8.
            int seed = 7;
            foreach (var property in type.GetProperties().Where(p => p.IsDefined(typeof(ProtoMemberAttribute), false)))
            {
                Type valueType = property.PropertyType;
                seed++;
                // Generic members are read as lists and get one item; a null item, once the depth
                // runs out, leaves the list empty.
                if (valueType.IsGenericType)
                {
                    object item = Value(valueType.GetGenericArguments()[0], depth, seed);
                    if (item != null) ((IList)property.GetValue(msg)).Add(item);
                }
                else if (property.CanWrite)
                {
                    property.SetValue(msg, Value(valueType, depth, seed));
                }
            }
            return msg;
        }

        static object Value(Type type, int depth, int seed)
        {
            if (type == typeof(string)) return "s" + seed;
            if (type == typeof(bool)) return true;
            if (type.IsEnum) return Enum.GetValues(type).GetValue(0);
            if (type.IsPrimitive) return Convert.ChangeType(seed, type);
            // Other types are nested messages, two levels below the top one; past that the field
            // is set to null.
            return depth > 0 ? Fill(type, depth - 1) : null;
        }
    }
}
