// Stand-in for the runtime's synchronous stream nodes: readers that cut a provider's stream into chunks of bytes or
// chars, collectors that join chunks when told to, chunkifiers that cut data into chunks, and writers that write
// chunks into a provider's stream when told to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;

namespace VL.Lib.IO
{
    public sealed class ByteReader
    {
        public ByteReader(NodeContext nodeContext) { }

        public IEnumerable<Chunk<byte>> Update(IResourceProvider<Stream> input)
        {
            if (input is null)
                yield break;
            using var handle = input.GetHandle();
            var stream = handle.Resource;
            var length = stream.CanSeek ? stream.Length : -1;
            var buffer = new byte[Chunk<byte>.Size];
            long done = 0;
            int n;
            while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                done += n;
                yield return new Chunk<byte>(buffer.AsSpan(0, n).ToArray(), length > 0 ? (float)done / length : 0f);
            }
        }
    }

    public sealed class ByteCollector
    {
        Spread<byte> output = Spread<byte>.Empty;

        public Spread<byte> Update(IEnumerable<Chunk<byte>> input, bool collect)
        {
            if (collect && input != null)
                output = input.SelectMany(c => c.Data.ToArray()).ToSpread();
            return output;
        }
    }

    public sealed class ByteChunkifier
    {
        public IEnumerable<Chunk<byte>> Update(Spread<byte> input)
            => Chunk<byte>.Split((input ?? Spread<byte>.Empty).ToArray());
    }

    public sealed class ByteWriter
    {
        public ByteWriter(NodeContext nodeContext) { }

        public void Update(IResourceProvider<Stream> input, IEnumerable<Chunk<byte>> chunks, bool write)
        {
            if (!write || input is null)
                return;
            using var handle = input.GetHandle();
            foreach (var c in chunks ?? Enumerable.Empty<Chunk<byte>>())
                handle.Resource.Write(c.Data.Span);
            handle.Resource.Flush();
        }
    }

    public sealed class CharReader
    {
        public CharReader(NodeContext nodeContext) { }

        public IEnumerable<Chunk<char>> Update(IResourceProvider<Stream> input, Encodings encoding)
        {
            if (input is null)
                yield break;
            using var handle = input.GetHandle();
            var stream = handle.Resource;
            var length = stream.CanSeek ? stream.Length : -1;
            using var reader = new StreamReader(stream, Encodings.Get(encoding), true, 4096, leaveOpen: true);
            var buffer = new char[Chunk<char>.Size];
            int n;
            while ((n = reader.Read(buffer, 0, buffer.Length)) > 0)
                yield return new Chunk<char>(buffer.AsSpan(0, n).ToArray(), length > 0 ? (float)stream.Position / length : 0f);
        }
    }

    public sealed class CharCollector
    {
        string output = string.Empty;

        public string Update(IEnumerable<Chunk<char>> input, bool collect)
        {
            if (collect && input != null)
            {
                var sb = new StringBuilder();
                foreach (var c in input)
                    sb.Append(c.Data.Span);
                output = sb.ToString();
            }
            return output;
        }
    }

    public sealed class CharChunkifier
    {
        public IEnumerable<Chunk<char>> Update(string input)
            => Chunk<char>.Split((input ?? string.Empty).AsMemory());
    }

    public sealed class CharWriter
    {
        public CharWriter(NodeContext nodeContext) { }

        public void Update(IResourceProvider<Stream> input, IEnumerable<Chunk<char>> chunks, Encodings encoding, bool write)
        {
            if (!write || input is null)
                return;
            using var handle = input.GetHandle();
            using (var writer = new StreamWriter(handle.Resource, Encodings.Get(encoding), 4096, leaveOpen: true))
                foreach (var c in chunks ?? Enumerable.Empty<Chunk<char>>())
                    writer.Write(c.Data.Span);
            handle.Resource.Flush();
        }
    }
}
