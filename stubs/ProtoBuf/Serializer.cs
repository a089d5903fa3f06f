// Stand-in for the serializer entry points of the Unity build's protobuf library: the code calls
// serialize/deserialize in lower case; both hand on to protobuf-net's default model.
using System.IO;
using ProtoBuf.Meta;

namespace ProtoBuf
{
	public static class Serializer
	{
		/// <summary>Writes obj by its runtime type, so a body passed as IExtensible keeps its fields.</summary>
		public static byte[] serialize<T>(T obj)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				RuntimeTypeModel.Default.Serialize(stream, obj);
				return stream.ToArray();
			}
		}

		public static T deserialize<T>(byte[] bytes)
		{
			using (MemoryStream stream = new MemoryStream(bytes ?? new byte[0]))
			{
				return (T)RuntimeTypeModel.Default.Deserialize(stream, null, typeof(T));
			}
		}
	}
}
