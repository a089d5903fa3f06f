/*
 * Round-trips the message envelope through the ProtoBuf serializer. A body serialized on its own
 * travels as the bytes in msgbody, and an envelope built without a body reads back with a null
 * msgbody.
 */
using game.GMsg;
using game.GUser;
using Xunit;

public class EnvelopeTests
{
	[Fact]
	public void BodyTravelsInsideTheEnvelopeAsSendMsgBuildsIt()
	{
		Msg_10_41_ body = new Msg_10_41_ { state = 1, name = "Ann" };
		// evt packs the module and sub as module × 100 + sub, so 10/41 becomes 1041.
		CMsg msg = new CMsg { evt = 10 * 100 + 41, msgbody = ProtoBuf.Serializer.serialize<ProtoBuf.IExtensible>(body) };

		CMsg read = ProtoBuf.Serializer.deserialize<CMsg>(ProtoBuf.Serializer.serialize(msg));
		Msg_10_41_ readBody = ProtoBuf.Serializer.deserialize<Msg_10_41_>(read.msgbody);

		Assert.Equal(1041, read.evt);
		Assert.Equal(1, readBody.state);
		Assert.Equal("Ann", readBody.name);
	}

	[Fact]
	public void EnvelopeWithoutBodyReadsBackWithNullBody()
	{
		CMsg read = ProtoBuf.Serializer.deserialize<CMsg>(ProtoBuf.Serializer.serialize(new CMsg { evt = 1005 }));

		Assert.Equal(1005, read.evt);
		Assert.Null(read.msgbody);
	}
}
