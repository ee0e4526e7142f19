/*
 * Builds one SCPI command tree from a set of handler components, wraps it in a single parser, and
 * serves that parser over up to three IEEE 488 transports: HiSLIP, telnet and raw socket. The
 * constructor creates the base tree with identification and a reset action, lets each handler add
 * its commands, and then starts a server for each port that is not -1. Disposing stops every
 * started server once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Keysight.Uxm.Platform.Logging;

namespace Keysight.InstrumentServices.Common.ScpiService
{
    /// <summary>
    /// SCPI command server for Uxm instruments.
    /// </summary>
    public class ScpiServer : IDisposable
    {
        /// <summary>
        /// Static so the static Create*Server helpers can log too; all instances write to the same
        /// trace source.
        /// </summary>
        protected static TraceSource Logger =
            TraceManager.Create(nameof(ScpiServer));

        private const String InterfaceVersion = "1.0";

        /// <summary>
        /// Set after the servers are stopped, so a second Dispose call, or the finalizer after
        /// Dispose, does nothing.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Kept by reference: the same array adds commands in the constructor and is walked again
        /// by ResetAll on every device reset.
        /// </summary>
        private readonly IScpiTreeBuilder[] handlers;

        /// <summary>
        /// Gets the device name.
        /// </summary>
        public string DeviceName { get; }

        /// <summary>
        /// Gets the HiSlip server port number.
        /// </summary>
        public int ServerPort { get; }

        /// <summary>
        /// Every transport in this list wraps the one parser, so all ports see the same command
        /// tree.
        /// </summary>
        private readonly List<Ccl.Api.UI.Scpi.IO.Ieee488Server> servers;

        private readonly Ccl.Api.UI.Scpi.ScpiParser parser;

        #region ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="ScpiServer" /> class.
        /// </summary> 
        public ScpiServer(string deviceName, IScpiTreeBuilder[] handlers, int serverPort, int socketPort = -1, int telnetPort = -1)
        {
            this.handlers = handlers ?? throw new ArgumentNullException(nameof(handlers));

            this.ServerPort = serverPort;

            this.DeviceName = deviceName;

            Logger.Debug("Creating ScpiServer tree");

            // DeviceName must already be set here, because the identification response built in
            // CreateScpiTree embeds it.
            var commands = this.CreateScpiTree();

            Logger.Debug("Building commands tree");

            // Handlers run after the base tree exists and before the parser is built, so their
            // commands are in place when any server starts.
            foreach (var handler in this.handlers)
                handler.AddCommands(commands);

            this.parser = new Ccl.Api.UI.Scpi.ScpiParser(commands);
            this.parser.MessageProcessing += this.MessageProcessing;

            Logger.Debug("Starting the server");
            this.servers = new List<Ccl.Api.UI.Scpi.IO.Ieee488Server>();
            // A port of -1 leaves that transport off; for example ScpiServer(name, handlers, 4880)
            // starts only HiSLIP, since both other ports default to -1.
            if (this.ServerPort != -1)
                this.servers.Add(CreateHiSlipServer(DeviceName, this.ServerPort, this.parser));
            if (telnetPort != -1)
                this.servers.Add(CreateTelnetServer(this.DeviceName, telnetPort, this.parser));
            if (socketPort != -1)
                this.servers.Add(CreateSocketServer(this.DeviceName, socketPort, this.parser));
        }

        /// <summary>
        /// Logs each parsed message as session id and header: the header is trimmed, its first
        /// character dropped and a '?' appended for queries, so " :SYSTem:ERRor" sent as a query
        /// logs "SYSTem:ERRor?".
        /// </summary>
        private void MessageProcessing(object sender, Ccl.Api.UI.Scpi.MessageProcessingEventArgs e)
        {
            String msg = e.NodeHeader.Trim().Substring(1);
            msg = e.IsCommand ? msg : msg + "?";
            Logger.Info($"{e.SessionId}:: {msg}");
        }
        #endregion

        #region destructor
        /// <summary>
        /// Finalizes an instance of the <see cref="ScpiServer" /> class.
        /// </summary>
        ~ScpiServer()
        {
            // Dispose(bool) does not look at the flag, so finalization stops the servers the same
            // way an explicit Dispose does.
            this.Dispose(false);
        }

        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                Logger.Debug($"Removed SCPI server instance");
                this.StopServers();

                this.disposed = true;
            }
        }

        private void StopServers()
        {
            // The list is null when the constructor threw before making it.
            if (this.servers == null)
                return;
            foreach (var s in this.servers)
                s.Dispose();
        }
        #endregion

        private Ccl.Api.UI.Scpi.ScpiTree CreateScpiTree()
        {
            // The tree's reset action forwards to ResetAll, which fans out to every handler.
            var deviceResetCommand = new Ccl.Api.UI.UIAdapters.CommandUIAction(new Action(this.ResetAll));
            // With DeviceName "UXM1" the complete response is "Keysight Technologies,UXM1,0,1.0";
            // ModelNumber is not part of it.
            var idData = new IdnData()
            {
                Manufacturer = "Keysight Technologies",
                ModelNumber = "InstrumentServices",
                SerialNumber = "0",
                CompleteIdentificationResponse = $"Keysight Technologies,{this.DeviceName},0,{InterfaceVersion}",
                FirmwareLevel = InterfaceVersion
            };

            var scpiTree = new Ccl.Api.UI.Scpi.ScpiTree(
                new Ccl.Api.UI.Scpi.ScpiStatusSystem(false, false),
                idData,
                deviceResetCommand);


            // Optional nodes are added first so the removals below can strip the subsystems this
            // server does not expose.
            scpiTree.AddOptionalNodes(true, true, false);
            scpiTree.RemoveNode("HCOPy");
            scpiTree.RemoveNode("MMEMory");
            scpiTree.RemoveNode("STATus");
            scpiTree.RemoveNode("SYSTem:VERSion");
            scpiTree.RemoveNode("*OPT");

            return scpiTree;
        }

        private class IdnData : Ccl.Api.UI.Scpi.IInstrumentIdentification
        {
            /// <inheritdoc />
            public string Manufacturer { get; set; }

            /// <inheritdoc />
            public string ModelNumber { get; set; }

            /// <inheritdoc />
            public string SerialNumber { get; set; }

            /// <inheritdoc />
            public string FirmwareLevel { get; set; }

            /// <inheritdoc />
            public string CompleteIdentificationResponse { get; set; }
        }
        
        /// <summary>
        /// Handlers are reset in array order; an exception from one ends the loop, leaving later
        /// handlers unreset.
        /// </summary>
        private void ResetAll()
        {
            foreach (var handler in this.handlers)
            {
                Logger.Debug("Reseting " + handler);
                handler.Reset();
            }
        }

        private static Ccl.Api.UI.Scpi.IO.HISlip488Server CreateHiSlipServer(
            string device,
            int hislipPort,
            Ccl.Api.UI.Scpi.ScpiParser scpiParser)
        {
            const int HiSlipMaxMessageSize = 52224;

            Logger.Debug($"SCPI Hislip server opened in port {hislipPort} for device {device}.");

            return new Ccl.Api.UI.Scpi.IO.HISlip488Server(scpiParser, device, hislipPort, HiSlipMaxMessageSize, false);
        }

        private static Ccl.Api.UI.Scpi.IO.Telnet488Server CreateTelnetServer(
           string deviceName,
            int telnetPort,
            Ccl.Api.UI.Scpi.ScpiParser scpiParser)
        {
            const int MaxTelnetBuffer = 1024;

            Logger.Debug($"SCPI Telnet server opened in port {telnetPort}.");

            return new Ccl.Api.UI.Scpi.IO.Telnet488Server(
                scpiParser, "Welcome to UXM " + deviceName + " SCPI instrument",
                telnetPort, MaxTelnetBuffer, false);
        }

        private static Ccl.Api.UI.Scpi.IO.Socket488Server CreateSocketServer(
            string device,
            int socketPort,
            Ccl.Api.UI.Scpi.ScpiParser scpiParser)
        {
            const int SocketMaxMessageSize = 52224;

            Logger.Debug($"SCPI Socket server opened in port {socketPort}.");
            // Unlike the HiSLIP server, the socket server is not given the device name.
            return new Ccl.Api.UI.Scpi.IO.Socket488Server(scpiParser, socketPort, SocketMaxMessageSize, false);
        }
    }
}
