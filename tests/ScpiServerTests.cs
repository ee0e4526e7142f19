/*
 * Tests the SCPI server end to end. A Handler registers one node for each kind of builder call,
 * and a server is started on fixed local ports. LineClient or a HiSlip client then sends commands
 * and reads the replies. The tests check replies, handler fields, the error queue, trace output,
 * listener shutdown, builder refusals and a generated replay program. Every test binds the same
 * ports, so each server must be disposed before the next test starts one.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Keysight.Ccl.Api.UI;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.HiSlip.Client.Instruments;
using Keysight.InstrumentServices.Common;
using Keysight.InstrumentServices.Common.ScpiService;
using Microsoft.CSharp;
using Xunit;

namespace InstrumentServices.Tests
{
    /// <summary>
    /// Members with ScpiName are answered by that short form, as in NORM or FAST, while Slow has
    /// none and comes back as its own member name, as in the "FAST,Slow" reply.
    /// </summary>
    public enum Mode
    {
        [ScpiName("NORMal")] Normal,
        [ScpiName("FAST")] Fast,
        Slow,
    }

    /// <summary>
    /// A handler with a node for each form of ScpiBuilder.
    /// </summary>
    internal class Handler : IScpiTreeBuilder
    {
        /// <summary>
        /// Reset appends Name here, so handlers given one shared list record the order in which the
        /// server reset them.
        /// </summary>
        public readonly List<string> Resets;
        public readonly string Name;
        public int Count;
        /// <summary>
        /// Starts at 1. LEVel is built with an int Parameter of 1, and the test expects LEV 0 to be
        /// refused with -222.
        /// </summary>
        public int Level = 1;
        public double Frequency;
        public bool Output;
        public Mode Mode;
        public string Label = string.Empty;
        public List<double> Points = new List<double>();
        public List<Mode> Modes = new List<Mode>();
        /// <summary>
        /// CHANnel stores level and on as text under the channel number, so CHAN 2,0.5,1 stores
        /// "0.5:True" under 2.
        /// </summary>
        public readonly Dictionary<int, string> Channels = new Dictionary<int, string>();
        /// <summary>
        /// Keys join the leading arguments with commas, so QTHR 1,2,3,9.25 stores 9.25 under
        /// "1,2,3" and QOPT 1,2,4.5 stores 4.5 under "1,2".
        /// </summary>
        public readonly Dictionary<string, double> Table = new Dictionary<string, double>();

        public Handler(string name = "Handler", List<string> resets = null)
        {
            Name = name;
            Resets = resets ?? new List<string>();
        }

        /// <summary>
        /// Each AddChild pairs a setter for the command form with a getter for the query form. The
        /// upper-case part of each mixed-case name is the short form the tests send, such as COUN,
        /// LAB and POIN.
        /// </summary>
        public void AddCommands(ScpiTree commands)
        {
            commands.AddChild<int>("COUNt", v => Count = v, () => Count);
            commands.AddChild<int>("LEVel", v => Level = v, () => Level, new ScpiBuilder.Parameter(typeof(int), 1));
            commands.AddChild<bool>("OUTPut", v => Output = v, () => Output);
            commands.AddChild<Mode>("MODE", v => Mode = v, () => Mode);
            commands.AddChild<string>("LABel", v => Label = v, () => Label);
            commands.AddChild<List<double>>("POINts", v => Points = v, () => Points);
            commands.AddChild<List<Mode>>("MODes", v => Modes = v, () => Modes);
            // SOURce has no setter or getter and only groups its children, which are reached as
            // SOUR:FREQ or as bare FREQ after a SOUR: header.
            var source = commands.AddChild("SOURce", null, null);
            source.AddChild<double>("FREQuency", v => Frequency = v, () => Frequency);
            source.AddChild<int, double, bool>("CHANnel", (channel, level, on) => Channels[channel] = $"{level}:{on}", channel => Channels[channel]);
            // Command and query differ here: GAIN n sets Count, but GAIN? n returns twice its
            // argument without reading Count, so SOUR:GAIN? 7 answers 14.
            source.AddChild_DifQuery<int>("GAIN", v => Count = v, v => (v * 2).ToString());
            commands.AddChild_Query3Args<int, int, int, double>("QTHR", (a, b, c, v) => Table[$"{a},{b},{c}"] = v, (a, b, c) => Table[$"{a},{b},{c}"]);
            commands.AddChild_Query2Args_Opt<int, int, double>("QOPT", (a, b, v) => Table[$"{a},{b}"] = v, (a, b) => Table[$"{a},{b}"]);
        }

        public void Reset()
        {
            Resets.Add(Name);
        }
    }

    /// <summary>
    /// Exposes the inherited trace source and keeps any exception thrown while disposing, so a test
    /// can check the finalization of a server whose constructor failed.
    /// </summary>
    internal class TracedServer : ScpiServer
    {
        public TracedServer(IScpiTreeBuilder[] handlers, int hislipPort, int socketPort = -1, int telnetPort = -1)
            : base("Dev", handlers, hislipPort, socketPort, telnetPort)
        {
        }

        /// <summary>
        /// Logger is read from a static property, so it is static and one listener added here sees
        /// messages from every server in the process.
        /// </summary>
        public static TraceSource Trace => Logger;

        /// <summary>
        /// Static because the finalizer leaves no instance to read it from; it stays null unless
        /// base.Dispose threw.
        /// </summary>
        public static Exception DisposeError;

        protected override void Dispose(bool disposing)
        {
            // Catching keeps an exception on the finalizer thread from ending the process; the
            // test reads DisposeError instead.
            try { base.Dispose(disposing); }
            catch (Exception error) { DisposeError = error; }
        }
    }

    internal class LineListener : TraceListener
    {
        public readonly List<string> Lines = new List<string>();

        /// <summary>
        /// TraceListener writes each event's source header through Write, so ignoring Write leaves
        /// only the message text in Lines.
        /// </summary>
        public override void Write(string message)
        {
        }

        public override void WriteLine(string message)
        {
            // Server threads write here while the test later reads, hence the lock.
            lock (Lines)
                Lines.Add(message);
        }
    }

    internal class LineClient : IDisposable
    {
        private readonly TcpClient client;
        private readonly StreamReader reader;
        private readonly StreamWriter writer;

        public LineClient(int port)
        {
            // With a 10 second ReceiveTimeout, ReadLine throws instead of hanging when the server
            // never answers.
            client = new TcpClient("127.0.0.1", port) { ReceiveTimeout = 10000 };
            reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            // AutoFlush sends each line at once, otherwise Query would wait for a reply to text
            // still held in the buffer.
            writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true };
        }

        public string ReadLine() => reader.ReadLine();

        public void Command(string message) => writer.WriteLine(message);

        /// <summary>
        /// Reads a single reply line, so several queries joined by ';' must be answered on one
        /// line.
        /// </summary>
        public string Query(string message)
        {
            writer.WriteLine(message);
            return reader.ReadLine();
        }

        public void Dispose() => client.Close();
    }

    /// <summary>
    /// The tests bind fixed ports, and one xUnit collection keeps them from running in parallel.
    /// </summary>
    [Collection("Ports")]
    public class ScpiServerTests
    {
        [Fact]
        public void ServesOverSocketTelnetAndHiSlip()
        {
            var handler = new Handler();
            using (new ScpiServer("Dev", new IScpiTreeBuilder[] { handler }, 4880, 5025, 5024))
            using (var socket = new LineClient(5025))
            using (var telnet = new LineClient(5024))
            using (var hislip = new HiSlipSyncInstrument("127.0.0.1", 4880, "hislip0"))
            {
                // Telnet sends a banner first, and it must be read here or it would be taken as
                // the reply to the first query.
                Assert.Equal("Welcome to UXM Dev SCPI instrument", telnet.ReadLine());
                foreach (var query in new Func<string, string>[] { socket.Query, telnet.Query, hislip.Query })
                    Assert.Equal("Keysight Technologies,Dev,0,1.0", query("*IDN?"));

                // Parsing takes short forms in any case: norm selects Mode.Normal, 'a b' is a
                // quoted string with a space, and MOD takes a list of enum values. *OPC? answers 1
                // after the commands before it.
                Assert.Equal("1", hislip.Query("COUNT 7;OUTP ON;MODE norm;LAB 'a b';POIN 1.5,2;MOD FAST,SLOW;*OPC?"));
                // A leading colon goes back to the root, so CHAN resolves under SOUR and :LEV
                // resolves at the top again.
                Assert.Equal("1", telnet.Query(":SOUR:FREQ 1e9;CHAN 2,0.5,1;:LEV 3;QTHR 1,2,3,9.25;QOPT 1,2,4.5;*OPC?"));
                // Replies to a compound query are joined by ';'. Doubles carry three decimals
                // (1.500), enums use their ScpiName or member name, and strings come back without
                // quotes.
                Assert.Equal("7;1;NORM;a b;1.500,2.000;FAST,Slow", socket.Query("COUN?;OUTP?;MODE?;LAB?;POIN?;MOD?"));
                // 1e9 comes back as 1000000000.000, and QTHR? and QOPT? read the Table entries set
                // by the telnet message.
                Assert.Equal("1000000000.000;0.5:True;3;14;9.250;4.500", socket.Query("SOUR:FREQ?;CHAN?;:LEV?;SOUR:GAIN? 7;:QTHR? 1,2,3;QOPT? 1,2"));
                Assert.Equal(Mode.Normal, handler.Mode);
                Assert.Equal(new List<Mode> { Mode.Fast, Mode.Slow }, handler.Modes);
            }
        }

        [Fact]
        public void RangeErrorsAndRemovedNodesGoToTheErrorQueue()
        {
            using (new ScpiServer("Dev", new IScpiTreeBuilder[] { new Handler() }, -1, 5025))
            using (var client = new LineClient(5025))
            {
                // Command reads nothing back. LEV 0 is out of range, and SYST:VERS? and *OPT? are
                // not in the tree, so each queues one error and none produces a reply line.
                client.Command("LEV 0;SYST:VERS?;*OPT?");
                // SYST:ERR? returns the oldest error first, so the errors arrive in the order the
                // headers were sent.
                var errors = Enumerable.Range(0, 3).Select(i => client.Query("SYST:ERR?")).ToArray();
                Assert.Equal(new[] { "-222,\"Data out of range\"", "-113,\"Undefined header\"", "-113,\"Undefined header\"" }, errors);
            }
        }

        [Fact]
        public void ResetRunsEveryHandlerInOrderAndMessagesAreTraced()
        {
            var resets = new List<string>();
            var listener = new LineListener();
            // The trace source is static and shared, so the finally block removes the listener and
            // other tests do not feed it.
            TracedServer.Trace.Switch.Level = SourceLevels.Information;
            TracedServer.Trace.Listeners.Add(listener);
            try
            {
                using (new TracedServer(new IScpiTreeBuilder[] { new Handler("First", resets), new Handler("Second", resets) }, -1, 5025))
                using (var client = new LineClient(5025))
                {
                    // Only the last reply, from *OPC?, is checked. FREQ? resolves under SOURce
                    // because of the SOUR: header before it.
                    Assert.Equal("1", client.Query("*RST;SOUR:FREQ 2;FREQ?;*OPC?").Split(';').Last());
                }
            }
            finally
            {
                TracedServer.Trace.Listeners.Remove(listener);
            }
            // *RST resets every handler in the order they were passed to the server.
            Assert.Equal(new[] { "First", "Second" }, resets);
            // Drops each line's prefix before "::", leaving the traced header without arguments,
            // for example SOUR:FREQ rather than SOUR:FREQ 2.
            var traced = listener.Lines.Select(l => l.Substring(l.IndexOf("::", StringComparison.Ordinal))).ToArray();
            Assert.Equal(new[] { ":: *RST", ":: SOUR:FREQ", ":: FREQ?", ":: *OPC?" }, traced);
            Assert.All(listener.Lines, l => Assert.Matches(@"^\d+:: ", l));
        }

        [Fact]
        public void DisposeClosesTheListeners()
        {
            // With no handlers, *OPC? is still answered.
            var server = new ScpiServer("Dev", new IScpiTreeBuilder[0], -1, 5025, -1);
            using (var client = new LineClient(5025))
                Assert.Equal("1", client.Query("*OPC?"));
            server.Dispose();
            // After Dispose the port refuses connections, which TcpClient reports as
            // SocketException.
            Assert.Throws<SocketException>(() => new LineClient(5025));

            // A server whose constructor threw is still finalized, and that must not throw.
            Assert.Throws<ArgumentNullException>(() => new TracedServer(null, -1));
            // Forces finalization of the instance whose constructor threw, then waits so
            // DisposeError is settled before it is read.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Null(TracedServer.DisposeError);
        }

        [Fact]
        public void BuilderRefusesWhatItCannotBuild()
        {
            // Null delegates yield null instead of an exception.
            Assert.Null(ScpiBuilder.CreateCommand(null));
            Assert.Null(ScpiBuilder.CreateQuery(null));
            Assert.Null(ScpiBuilder.CreateQueryString(null));
            Assert.Null(ScpiBuilder.CreateParamQuery(null, new ScpiBuilder.Parameter[0]));
            Assert.Throws<ArgumentNullException>(() => ScpiBuilder.CreateQuery(new Action(() => { })));
            // DateTime arguments and List<string> results are refused with NotSupportedException,
            // while Func<int,string> is accepted by CreateQueryString.
            Assert.Throws<NotSupportedException>(() => ScpiBuilder.CreateCommand(new Action<DateTime>(d => { })));
            Assert.Throws<NotSupportedException>(() => ScpiBuilder.CreateQuery(new Func<List<string>>(() => null)));
            Assert.NotNull(ScpiBuilder.CreateQueryString(new Func<int, string>(i => "")));
        }

        [Fact]
        public void GeneratedProgramReplaysItsCommandsOverHiSlip()
        {
            var folder = Path.Combine(Path.GetTempPath(), "replay-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            try
            {
                var generator = new CommunicationCodeGenerator();
                generator.AddComment("replayed");
                generator.AddScpi("OUTP {0}", true, true);
                generator.AddScpi("MODE {0};COUN {1}", true, Mode.Fast, 4);
                generator.AddScpi("*OPC?", false);
                // Given a path without an extension, the generator writes Replay.cs, and the
                // source must keep the comment and the formatted command, with the enum as FAST.
                generator.GenerateCode(Path.Combine(folder, "Replay"));
                var source = File.ReadAllText(Path.Combine(folder, "Replay.cs"));
                Assert.Contains("// replayed", source);
                Assert.Contains("\"MODE FAST;COUN 4\"", source);

                var client = typeof(HiSlipSyncInstrument).Assembly.Location;
                // Copies the HiSlip client assembly next to the executable so the compiled program
                // can load it when it runs.
                File.Copy(client, Path.Combine(folder, Path.GetFileName(client)));
                var options = new CompilerParameters(new[] { "System.dll", client }, Path.Combine(folder, "Replay.exe")) { GenerateExecutable = true };
                var results = new CSharpCodeProvider().CompileAssemblyFromFile(options, Path.Combine(folder, "Replay.cs"));
                // Only compiler errors fail the test; warnings are allowed.
                Assert.DoesNotContain(results.Errors.Cast<CompilerError>(), e => !e.IsWarning);

                var handler = new Handler();
                // Opens only HiSlip port 4880, which the generated program connects to.
                using (new ScpiServer("Dev", new IScpiTreeBuilder[] { handler }, 4880))
                using (var replay = Process.Start(new ProcessStartInfo("mono", options.OutputAssembly) { UseShellExecute = false }))
                {
                    // Waits at most 30 seconds and then requires a zero exit code.
                    Assert.True(replay.WaitForExit(30000));
                    Assert.Equal(0, replay.ExitCode);
                }
                // The handler's fields show that the replayed commands reached the server.
                Assert.True(handler.Output);
                Assert.Equal(Mode.Fast, handler.Mode);
                Assert.Equal(4, handler.Count);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
