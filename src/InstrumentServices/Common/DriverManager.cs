/*
 * Builds the source of a small C# console program with CodeDom and writes it out, and separately
 * provides a blocking queue for use across threads. The generator's constructor creates a Program
 * class whose entry method opens with an address variable and a HiSlipSyncInstrument variable.
 * Add, AddScpi and AddComment then append statements to that method in call order, and
 * GenerateCode prints the whole unit as C#. The queue guards a Queue<T> with one lock object.
 * Dispose sets that object's field to null, and each blocking read checks the field, so waiting
 * readers wake and throw ObjectDisposedException.
 */
using System;
using System.IO;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Linq;
using System.Collections.Generic;
using Keysight.HiSlip.Client.Instruments;

namespace Keysight.InstrumentServices.Common
{
    public class CommunicationCodeGenerator
    {
        private readonly System.CodeDom.CodeCompileUnit compileUnit;
        private readonly System.CodeDom.CodeEntryPointMethod mainMethod;
        const string hislipVarName = "scpi";

        /// <summary>
        /// mainMethod is assigned before the two Add calls because Add appends to its statement
        /// list, so the generated Main always begins with these two declarations, and later AddScpi
        /// calls can use the scpi variable.
        /// </summary>
        public CommunicationCodeGenerator()
        {
            compileUnit = new System.CodeDom.CodeCompileUnit();
            var codeNameSpace = new System.CodeDom.CodeNamespace("Keysight.Instrument.Services");
            codeNameSpace.Imports.Add(new System.CodeDom.CodeNamespaceImport("Keysight.HiSlip.Client.Instruments"));
            codeNameSpace.Imports.Add(new System.CodeDom.CodeNamespaceImport("System"));
            compileUnit.Namespaces.Add(codeNameSpace);
            var mainClass = new System.CodeDom.CodeTypeDeclaration("Program") { Attributes = System.CodeDom.MemberAttributes.Public, };
            codeNameSpace.Types.Add(mainClass);

            mainMethod = new System.CodeDom.CodeEntryPointMethod();
            mainClass.Members.Add(mainMethod);

            this.Add(new System.CodeDom.CodeVariableDeclarationStatement(typeof(string), "address",
                new System.CodeDom.CodePrimitiveExpression("localhost")));
            this.Add(new System.CodeDom.CodeVariableDeclarationStatement(typeof(HiSlipSyncInstrument), hislipVarName,
                new System.CodeDom.CodeObjectCreateExpression(new System.CodeDom.CodeTypeReference(typeof(HiSlipSyncInstrument)),
                new System.CodeDom.CodeVariableReferenceExpression("address"),
                new System.CodeDom.CodePrimitiveExpression(4880),
                new System.CodeDom.CodePrimitiveExpression("hislipPS"))));
        }

        public void Add(System.CodeDom.CodeStatement codeStatement)
        {
            mainMethod.Statements.Add(codeStatement);
        }
        public void Add(System.CodeDom.CodeExpression codeStatement)
        {
            this.Add(new System.CodeDom.CodeExpressionStatement(codeStatement));
        }


        /// <summary>
        /// Emits scpi.Command("...") when isCommand is true, else scpi.Query("..."), as a bare
        /// expression statement, so the generated code does not keep any value a query returns.
        /// </summary>
        public void AddScpi(string command, bool isCommand)
        {
            this.Add(new System.CodeDom.CodeMethodInvokeExpression(new System.CodeDom.CodeVariableReferenceExpression(hislipVarName), isCommand ? "Command" : "Query", new System.CodeDom.CodePrimitiveExpression(command)));
        }
        /// <summary>
        /// Each argument goes through Parse before formatting: AddScpi("OUTP {0}", true, true)
        /// emits scpi.Command("OUTP 1"), and a bool false becomes 0.
        /// </summary>
        public void AddScpi(string format, bool isCommand, params object[] args)
        {
            var parsedArgs = args.Select(Parse).ToArray();
            this.AddScpi(string.Format(format, parsedArgs), isCommand);
        }

        public void AddComment(string comment)
        {
            this.Add(new System.CodeDom.CodeCommentStatement(comment));
        }

        public void GenerateCode(string filePath)
        {
            // "out" becomes "out.cs", while "prog.cs" is kept; an existing file is overwritten
            // because the writer is opened with append set to false.
            if (!filePath.EndsWith(".cs"))
                filePath = filePath + ".cs";
            GenerateCode(new StreamWriter(filePath, false));
        }

        public void GenerateCode(StreamWriter stream)
        {
            var provider = new CSharpCodeProvider();
            using (var tw = new IndentedTextWriter(stream))
            {
                provider.GenerateCodeFromCompileUnit(compileUnit, tw, new CodeGeneratorOptions() { BracingStyle = "C" });
                tw.Close();
            }
        }

        /// <summary>
        /// Converts a SCPI argument to the form printed into the command. Bools become 1 or 0, and
        /// an enum value becomes the MixedName of its ScpiNameAttribute when its member has one;
        /// anything else, including enums without the attribute, passes through unchanged. A null
        /// argument throws at GetType.
        /// </summary>
        static object Parse(object obj)
        {
            if (obj is bool)
            {
                var value = (bool)obj;
                return value ? 1 : 0;
            }

            var type = obj.GetType();
            if (type.IsEnum)
            {
                // The member is looked up by the enum value's name; a value with no single named
                // member, such as an undefined number, gives an empty array here, and the indexing
                // throws.
                var attribute = type.GetMember(obj.ToString())[0].GetCustomAttributes(typeof(Keysight.Ccl.Api.UI.ScpiNameAttribute), false).FirstOrDefault() as Keysight.Ccl.Api.UI.ScpiNameAttribute;
                return attribute?.MixedName ?? obj;
            }
            return obj;
        }
    }

    public class SynchronizedQueue<T> : IDisposable
    {
        object locker = new object();
        Queue<T> privateQueue = new Queue<T>();

        public T Dequeue()
        {
            // The lock object is copied to a local so the same object is locked and waited on even
            // if Dispose nulls the field in the meantime.
            var lockerLoc = locker;
            if (lockerLoc == null) throw new ObjectDisposedException("SynchronizedQueue Dequeue");

            lock (lockerLoc)
            {
                // This is a loop rather than a single wait because PulseAll wakes every waiter,
                // and another reader may take the item first.
                while (privateQueue.Count == 0)
                {
                    System.Threading.Monitor.Wait(lockerLoc);

                    // Dispose pulses the waiters after nulling the field, so a woken reader that
                    // sees null throws instead of waiting forever.
                    if (locker == null) throw new ObjectDisposedException("SynchronizedQueue Dequeue");
                }
                return privateQueue.Dequeue();
            }
        }

        public bool TryDequeue(out T item)
        {
            var lockerLoc = locker;
            if (lockerLoc == null) throw new ObjectDisposedException("SynchronizedQueue TryDequeue");

            lock (lockerLoc)
            {
                if (privateQueue.Count == 0)
                {
                    item = default(T);
                    return false;
                }

                item = privateQueue.Dequeue();
                return true;
            }
        }

        public void Enqueue(T item)
        {
            var lockerLoc = locker;

            if (lockerLoc == null) throw new ObjectDisposedException("SynchronizedQueue Enqueue");

            lock (lockerLoc)
            {
                privateQueue.Enqueue(item);
                System.Threading.Monitor.PulseAll(lockerLoc);
            }
        }

        public int Count
        {
            get
            {
                return privateQueue.Count;
            }
        }

        public void Clear()
        {
            var lockerLoc = locker;
            if (lockerLoc == null) throw new ObjectDisposedException("SynchronizedQueue Clear");

            lock (lockerLoc)
            {
                privateQueue.Clear();
            }
        }

        public void Dispose()
        {
            dispose(true);
            GC.SuppressFinalize(this);
        }

        void dispose(bool disposing)
        {
            // Exchange lets only the first Dispose or finalizer run see the old lock, so waiters
            // are pulsed once and later calls do nothing.
            var originalLocker = System.Threading.Interlocked.Exchange(ref locker, null);

            if (originalLocker != null)
            {
                lock (originalLocker)
                {
                    System.Threading.Monitor.PulseAll(originalLocker);
                }
            }
        }

        ~SynchronizedQueue()
        {
            dispose(false);
        }

        public T Peek()
        {
            var lockerLoc = locker;
            if (lockerLoc == null) throw new ObjectDisposedException("SynchronizedQueue Peek");

            lock (lockerLoc)
            {
                while (privateQueue.Count == 0)
                {
                    System.Threading.Monitor.Wait(lockerLoc);
                    if (locker == null) throw new ObjectDisposedException("SynchronizedQueue Peek");
                }
                return privateQueue.Peek();
            }
        }
    }
}
