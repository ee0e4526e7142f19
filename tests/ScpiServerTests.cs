using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Keysight.Ccl.Api.UI;
using Keysight.Ccl.Api.UI.Scpi;
using Keysight.InstrumentServices.Common.ScpiService;
using Xunit;

namespace InstrumentServices.Tests
{
    public enum Mode
    {
        [ScpiName("NORMal")] Normal,
        [ScpiName("FAST")] Fast,
    }

    internal class Handler : IScpiTreeBuilder
    {
        public double Frequency;
        public Mode Mode;
        public int Resets;

        public void AddCommands(ScpiTree commands)
        {
            commands.AddChild<double>("FREQuency", v => Frequency = v, () => Frequency);
            commands.AddChild<Mode>("MODE", v => Mode = v, () => Mode);
        }

        public void Reset()
        {
            Resets++;
        }
    }

    [Collection("Ports")]
    public class ScpiServerTests
    {
        [Fact]
        public void ServesOverSocket()
        {
            var handler = new Handler();
            using (var server = new ScpiServer("Dev", new IScpiTreeBuilder[] { handler }, -1, 5025))
            using (var client = new TcpClient("127.0.0.1", 5025))
            {
                var reader = new StreamReader(client.GetStream());
                var writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                writer.WriteLine("*IDN?");
                Assert.Equal("Keysight Technologies,Dev,0,1.0", reader.ReadLine());
                writer.WriteLine("FREQ 1.5;MODE FAST");
                writer.WriteLine("FREQ?;:MODE?");
                Assert.Equal("1.500;FAST", reader.ReadLine());
                writer.WriteLine("BAD 1");
                writer.WriteLine("SYST:ERR?");
                Assert.Equal("-113,\"Undefined header\"", reader.ReadLine());
                writer.WriteLine("*RST");
                writer.WriteLine("*OPC?");
                Assert.Equal("1", reader.ReadLine());
                Assert.Equal(1, handler.Resets);
            }
        }
    }
}
