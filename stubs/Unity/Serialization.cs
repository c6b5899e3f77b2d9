// Stand-in for the engine's serialized state (UnityEngine.Serialization): one in-memory stream
// that the engine fills through the writer and hands to the reader, values in order, and the
// engine's table of instances that replace others when references are remapped.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine.Serialization
{
	public sealed class SerializedStateWriter
	{
		public static readonly SerializedStateWriter Instance = new SerializedStateWriter();

		internal MemoryStream _stream;
		internal List<object> _objects;
		private BinaryWriter _writer;

		private SerializedStateWriter()
		{
			Begin();
		}

		/// <summary>
		/// Host side: starts a new, empty stream.
		/// </summary>
		public void Begin()
		{
			_stream = new MemoryStream();
			_objects = new List<object>();
			_writer = new BinaryWriter(_stream, Encoding.UTF8, true);
		}

		public void WriteInt32(int value)
		{
			_writer.Write(value);
		}

		public void WriteSingle(float value)
		{
			_writer.Write(value);
		}

		public void WriteBoolean(bool value)
		{
			_writer.Write(value);
		}

		public void WriteString(string value)
		{
			if (value == null)
			{
				_writer.Write(-1);
				return;
			}
			var bytes = Encoding.UTF8.GetBytes(value);
			_writer.Write(bytes.Length);
			_writer.Write(bytes);
		}

		public void WriteUnityEngineObject(Object value)
		{
			_objects.Add(value);
			_writer.Write(_objects.Count - 1);
		}

		public void Align()
		{
			while (_stream.Position % 4 != 0)
			{
				_stream.WriteByte(0);
			}
		}
	}

	public sealed class SerializedStateReader
	{
		public static readonly SerializedStateReader Instance = new SerializedStateReader();

		private BinaryReader _reader;
		private List<object> _objects;

		/// <summary>
		/// Host side: hands the stream that the writer filled to the reader, from its start.
		/// </summary>
		public void Begin(SerializedStateWriter writer)
		{
			_reader = new BinaryReader(new MemoryStream(writer._stream.ToArray()), Encoding.UTF8);
			_objects = writer._objects;
		}

		public int ReadInt32()
		{
			return _reader.ReadInt32();
		}

		public float ReadSingle()
		{
			return _reader.ReadSingle();
		}

		public bool ReadBoolean()
		{
			return _reader.ReadBoolean();
		}

		public string ReadString()
		{
			var length = _reader.ReadInt32();
			return length < 0 ? null : Encoding.UTF8.GetString(_reader.ReadBytes(length));
		}

		public object ReadUnityEngineObject()
		{
			return _objects[_reader.ReadInt32()];
		}

		public void Align()
		{
			var stream = _reader.BaseStream;
			stream.Position = (stream.Position + 3) / 4 * 4;
		}
	}

	public sealed class PPtrRemapper
	{
		public static readonly PPtrRemapper Instance = new PPtrRemapper();

		/// <summary>
		/// Host side: the old instances and the new ones that replace them, as the engine fills it.
		/// </summary>
		public readonly Dictionary<object, object> replacements = new Dictionary<object, object>();

		public object GetNewInstanceToReplaceOldInstance(object oldInstance)
		{
			object newInstance;
			return replacements.TryGetValue(oldInstance, out newInstance) ? newInstance : oldInstance;
		}
	}
}
