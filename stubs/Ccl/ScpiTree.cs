// Stand-in for the instrument maker's SCPI library (Keysight.Ccl.Api.UI.Scpi), which cannot be
// had: the command tree with its commands, queries, common commands and status system. Own code,
// written from the callers in InstrumentServices/Common/ScpiService.
using System;
using System.Collections.Generic;
using System.Linq;
using Keysight.Ccl.Api.UI.UIAdapters;

namespace Keysight.Ccl.Api.UI.Scpi
{
    public class ScpiCommand
    {
        public ScpiCommand(ScpiParameter[] parameters, CommandUIAction action)
        {
            Parameters = parameters;
            Action = action;
        }

        public ScpiParameter[] Parameters { get; }

        public CommandUIAction Action { get; }
    }

    public class ScpiQuery
    {
        public ScpiQuery(ScpiParameter[] parameters, QueryUIAction action, ScpiParameter response)
        {
            Parameters = parameters;
            Action = action;
            Response = response;
        }

        public ScpiParameter[] Parameters { get; }

        public QueryUIAction Action { get; }

        public ScpiParameter Response { get; }
    }

    /// <summary>
    /// A node of the command tree; its mnemonic is in mixed form, such as "FREQuency".
    /// </summary>
    public class ScpiNode
    {
        private readonly List<ScpiNode> children = new List<ScpiNode>();

        public ScpiNode(string mnemonic)
        {
            Mnemonic = mnemonic;
        }

        public string Mnemonic { get; }

        public ScpiCommand Command { get; private set; }

        public ScpiQuery Query { get; private set; }

        /// <summary>
        /// Adds the node at a mnemonic or a path of mnemonics separated by colons, making the
        /// nodes on the way, and gives the new node.
        /// </summary>
        public ScpiNode AddChild(string mnemonic, ScpiCommand command, ScpiQuery query)
        {
            var names = mnemonic.Split(':');
            var parent = this;
            foreach (var name in names.Take(names.Length - 1))
                parent = parent.Find(name) ?? parent.AddChild(name, null, null);
            var node = new ScpiNode(names.Last()) { Command = command, Query = query };
            parent.children.Add(node);
            return node;
        }

        /// <summary>
        /// Finds the child whose mnemonic the text gives in short or long form.
        /// </summary>
        public ScpiNode Find(string text)
        {
            return children.FirstOrDefault(c => ScpiNameAttribute.Matches(c.Mnemonic, text));
        }

        /// <summary>
        /// Removes the node at a path of mnemonics; false when there is none.
        /// </summary>
        public bool RemoveNode(string path)
        {
            var names = path.Split(':');
            var parent = this;
            foreach (var name in names.Take(names.Length - 1))
            {
                parent = parent.Find(name);
                if (parent == null)
                    return false;
            }
            var node = parent.Find(names.Last());
            return node != null && parent.children.Remove(node);
        }
    }

    public interface IInstrumentIdentification
    {
        string Manufacturer { get; }

        string ModelNumber { get; }

        string SerialNumber { get; }

        string FirmwareLevel { get; }

        string CompleteIdentificationResponse { get; }
    }

    /// <summary>
    /// The error queue of the instrument.
    /// </summary>
    public class ScpiStatusSystem
    {
        private const int QueueLength = 32;
        private readonly Queue<string> errors = new Queue<string>();

        /// <summary>
        /// This stand-in has no operation or questionable status registers.
        /// </summary>
        public ScpiStatusSystem(bool operationRegister, bool questionableRegister)
        {
        }

        public void AddError(int code, string message)
        {
            lock (errors)
            {
                if (errors.Count < QueueLength)
                    errors.Enqueue($"{code},\"{message}\"");
            }
        }

        public string NextError()
        {
            lock (errors)
                return errors.Count > 0 ? errors.Dequeue() : "0,\"No error\"";
        }
    }

    /// <summary>
    /// The root of the command tree, with the common commands *IDN?, *RST and *OPC?.
    /// </summary>
    public class ScpiTree : ScpiNode
    {
        public ScpiTree(ScpiStatusSystem statusSystem, IInstrumentIdentification identification, CommandUIAction resetAction)
            : base(string.Empty)
        {
            StatusSystem = statusSystem;
            AddQuery("*IDN", () => identification.CompleteIdentificationResponse);
            AddChild("*RST", new ScpiCommand(new ScpiParameter[0], resetAction), null);
            AddQuery("*OPC", () => "1");
        }

        public ScpiStatusSystem StatusSystem { get; }

        /// <summary>
        /// Adds the optional system subsystem: SYSTem:ERRor? and SYSTem:VERSion? with *OPT?. This
        /// stand-in has no status, HCOPy or MMEMory nodes.
        /// </summary>
        public void AddOptionalNodes(bool systemNodes, bool statusNodes, bool massMemoryNodes)
        {
            if (systemNodes)
            {
                AddQuery("SYSTem:ERRor", StatusSystem.NextError);
                AddQuery("SYSTem:VERSion", () => "1999.0");
                AddQuery("*OPT", () => "0");
            }
        }

        private void AddQuery(string path, Func<string> response)
        {
            var element = new StringDataElement(string.Empty);
            AddChild(path, null, new ScpiQuery(new ScpiParameter[0], new QueryUIAction(response, element), new StringParameter(element)));
        }
    }
}
