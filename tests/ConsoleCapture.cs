using System;
using System.IO;
using Xunit;

// Tests swap the process-wide standard output, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalmeVo.Tests
{
    /// <summary>
    /// Catches what the code under test writes to standard output (the stand-ins' dialogs).
    /// </summary>
    internal sealed class ConsoleCapture : IDisposable
    {
        private readonly TextWriter _original = Console.Out;
        private readonly StringWriter _writer = new StringWriter();

        public ConsoleCapture()
        {
            Console.SetOut(_writer);
        }

        public string Text => _writer.ToString();

        public void Dispose()
        {
            Console.SetOut(_original);
        }
    }
}
