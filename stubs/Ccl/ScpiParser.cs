// Stand-in for the instrument maker's SCPI library (Keysight.Ccl.Api.UI.Scpi), which cannot be
// had: the parser that runs a SCPI message against the command tree. Own code, written from the
// callers in InstrumentServices/Common/ScpiService.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Keysight.Ccl.Api.UI.Scpi
{
    public class MessageProcessingEventArgs : EventArgs
    {
        public MessageProcessingEventArgs(string nodeHeader, bool isCommand, int sessionId)
        {
            NodeHeader = nodeHeader;
            IsCommand = isCommand;
            SessionId = sessionId;
        }

        /// <summary>
        /// The header as received, with its leading colon and without the question mark.
        /// </summary>
        public string NodeHeader { get; }

        public bool IsCommand { get; }

        public int SessionId { get; }
    }

    /// <summary>
    /// Runs messages against a command tree, one message at a time for all sessions.
    /// </summary>
    public class ScpiParser
    {
        private readonly ScpiTree tree;
        private readonly object processLock = new object();

        public ScpiParser(ScpiTree tree)
        {
            this.tree = tree;
        }

        /// <summary>
        /// Raised before each program message unit runs.
        /// </summary>
        public event EventHandler<MessageProcessingEventArgs> MessageProcessing;

        /// <summary>
        /// Runs the units of a message (separated by ';') and gives the responses of its queries
        /// joined by ';', or null when it has none. A unit that fails puts its error in the error
        /// queue; the units after it still run.
        /// </summary>
        public string Process(string message, int sessionId)
        {
            var responses = new List<string>();
            lock (processLock)
            {
                ScpiNode current = tree;
                foreach (var unit in Split(message, ';').Select(u => u.Trim()).Where(u => u.Length > 0))
                {
                    try
                    {
                        var response = ProcessUnit(unit, sessionId, ref current);
                        if (response != null)
                            responses.Add(response);
                    }
                    catch (ScpiException err)
                    {
                        tree.StatusSystem.AddError(err.Code, err.Message);
                    }
                    catch (TargetInvocationException err)
                    {
                        tree.StatusSystem.AddError(-200, "Execution error;" + err.InnerException?.Message);
                    }
                }
            }
            return responses.Count > 0 ? string.Join(";", responses) : null;
        }

        private string ProcessUnit(string unit, int sessionId, ref ScpiNode current)
        {
            var split = unit.IndexOfAny(new[] { ' ', '\t' });
            var header = split < 0 ? unit : unit.Substring(0, split);
            var arguments = split < 0 ? string.Empty : unit.Substring(split + 1).Trim();
            var isQuery = header.EndsWith("?");
            header = header.TrimEnd('?');

            // A header with a leading colon or a common command starts at the root; any other
            // starts where the previous unit's header ended.
            var start = header.StartsWith(":") || header.StartsWith("*") ? tree : current;
            var names = header.TrimStart(':').Split(':');
            var parent = start;
            var node = start;
            foreach (var name in names)
            {
                parent = node;
                node = node?.Find(name);
            }
            if (node == null || (isQuery ? node.Query == null : node.Command == null))
                throw new ScpiException(-113, "Undefined header");
            if (!header.StartsWith("*"))
                current = parent;

            MessageProcessing?.Invoke(this, new MessageProcessingEventArgs(":" + header.TrimStart(':'), !isQuery, sessionId));

            var tokens = arguments.Length == 0 ? new List<string>() : Split(arguments, ',').Select(t => t.Trim()).ToList();
            var parameters = isQuery ? node.Query.Parameters : node.Command.Parameters;
            int index = 0;
            foreach (var parameter in parameters)
            {
                if (index >= tokens.Count)
                {
                    if (!parameter.IsOptional)
                        throw new ScpiException(-109, "Missing parameter");
                    continue;
                }
                index += parameter.Parse(tokens, index);
            }
            if (index < tokens.Count)
                throw new ScpiException(-108, "Parameter not allowed");

            if (!isQuery)
            {
                node.Command.Action.Invoke();
                return null;
            }
            node.Query.Action.Invoke();
            return node.Query.Response.Format();
        }

        /// <summary>
        /// Splits text at a separator that stands outside quotes and parentheses.
        /// </summary>
        private static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            var part = new StringBuilder();
            char quote = '\0';
            int depth = 0;
            foreach (var c in text)
            {
                if (quote != '\0')
                    quote = c == quote ? '\0' : quote;
                else if (c == '"' || c == '\'')
                    quote = c;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == separator && depth == 0)
                {
                    parts.Add(part.ToString());
                    part.Clear();
                    continue;
                }
                part.Append(c);
            }
            parts.Add(part.ToString());
            return parts;
        }
    }
}
