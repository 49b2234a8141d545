// Stands in for the runtime's XML document nodes on stream providers: a reader that loads the document on frames
// where Read is set (and keeps handing out the last one), a writer that saves on frames where Write is set, and an
// asynchronous reader that loads a document off the main thread for each provider arriving on its input.
using System;
using System.IO;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO
{
    public sealed class XDocumentReader
    {
        XDocument document;

        public XDocumentReader(NodeContext nodeContext) { }

        public XDocument Update(IResourceProvider<Stream> provider, bool read)
        {
            if (read)
            {
                using var handle = provider.GetHandle();
                document = XDocument.Load(handle.Resource);
            }
            return document;
        }
    }

    public sealed class XDocumentWriter
    {
        public XDocumentWriter(NodeContext nodeContext) { }

        public void Update(IResourceProvider<Stream> provider, XDocument document, bool write)
        {
            if (!write)
                return;
            using var handle = provider.GetHandle();
            document.Save(handle.Resource);
        }
    }

    public sealed class AsyncXDocumentReader : IDisposable
    {
        readonly Subject<XDocument> output = new Subject<XDocument>();
        IObservable<IResourceProvider<Stream>> input;
        IDisposable subscription;
        int running;
        int completed;

        public AsyncXDocumentReader(NodeContext nodeContext) { }

        public IObservable<XDocument> Update(IObservable<IResourceProvider<Stream>> providers, out bool inProgress, out bool onCompleted)
        {
            if (!ReferenceEquals(providers, input))
            {
                subscription?.Dispose();
                input = providers;
                subscription = providers?.Subscribe(Load);
            }
            inProgress = Volatile.Read(ref running) > 0;
            onCompleted = Interlocked.Exchange(ref completed, 0) > 0;
            return output;
        }

        void Load(IResourceProvider<Stream> provider)
        {
            Interlocked.Increment(ref running);
            Task.Run(() =>
            {
                try
                {
                    XDocument document;
                    using (var handle = provider.GetHandle())
                        document = XDocument.Load(handle.Resource);
                    output.OnNext(document);
                    Interlocked.Exchange(ref completed, 1);
                }
                catch (Exception e)
                {
                    output.OnError(e);
                }
                finally
                {
                    Interlocked.Decrement(ref running);
                }
            });
        }

        public void Dispose() => subscription?.Dispose();
    }
}
