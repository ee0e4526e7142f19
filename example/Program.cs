/*
 * Runs a SCPI server that exposes one Generator over the HiSLIP, socket and telnet ports given as
 * arguments, and disposes it when standard input ends. Generator registers two nodes. FREQuency is
 * built from a typed setter and getter. WAVeform is built from an explicit command and query. Both
 * read and write the same fields that Reset sets.
 */
using System;
using Keysight.Ccl.Api.UI;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.InstrumentServices.Common.ScpiService;

namespace Example
{
    public enum Waveform
    {
        [ScpiName("SINusoid")] Sine,
        [ScpiName("SQUare")] Square,
    }

    /// <summary>
    /// A signal generator with a frequency setting and a waveform.
    /// </summary>
    public class Generator : IScpiTreeBuilder
    {
        private double frequency = 1e9;
        /// <summary>
        /// Left at its default, the first member, Sine, which matches what Reset sets.
        /// </summary>
        private Waveform waveform;

        public void AddCommands(ScpiTree commands)
        {
            commands.AddChild<double>("FREQuency", value => frequency = value, () => frequency);
            commands.AddChild("WAVeform",
                ScpiBuilder.CreateCommand(new Action<Waveform>(value => waveform = value)),
                ScpiBuilder.CreateQuery(new Func<Waveform>(() => waveform)));
        }

        public void Reset()
        {
            frequency = 1e9;
            waveform = Waveform.Sine;
        }
    }

    public static class Program
    {
        /// <summary>
        /// Serves SCPI on the HiSLIP, socket and telnet ports given, until standard input closes.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: Example.exe <hislip port> <socket port> <telnet port>");
                // Exit code 2 marks a wrong argument count; a normal shutdown returns 0.
                return 2;
            }
            // A port argument that is not an integer makes int.Parse throw before any server is
            // created.
            using (new ScpiServer("Example", new IScpiTreeBuilder[] { new Generator() }, int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2])))
            {
                Console.WriteLine($"Serving SCPI: HiSLIP {args[0]}, socket {args[1]}, telnet {args[2]}");
                // Typed lines are discarded; only end of stream, where ReadLine returns null,
                // leaves the loop.
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}
