/*
 * Builds SCPI command and query objects from delegates by reflecting on their parameter and return
 * types. Each CLR type becomes a pair: a UI data element (the IScpiSetting the action delegate
 * reads) and a SCPI parameter that parses or formats it. The First Level methods do this from a
 * delegate alone, and the Second Level methods use Parameter pairs supplied by the caller. The
 * AddChild extension methods fill in missing Parameter pairs with getParameters, then register a
 * command and a query on a ScpiNode. Because the pairs are shared by position, the command's
 * argument elements can also serve as the query's inputs and return element.
 */
namespace Keysight.InstrumentServices.Common.ScpiService
{
    using Keysight.Ccl.Api.UI;
    using Keysight.Ccl.Api.UI.Scpi;
    using Keysight.Ccl.Api.UI.UIAdapters;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// All state lives in the objects it builds; the builder keeps no fields of its own.
    /// </summary>
    public static class ScpiBuilder
    {
        #region First Level

        /// <summary>
        /// Builds a set command with no return value. Parent settings fill the delegate's leading
        /// parameters, and each remaining parameter gets a newly converted setting. For example,
        /// (int ch, double v) with one parent setting skips ch and converts v. The action then
        /// receives [parent, doubleElement] while SCPI parses only the double. A null delegate
        /// yields null rather than a command.
        /// </summary>
        public static ScpiCommand CreateCommand(Delegate actionCode, params IScpiSetting[] parentIndex)
        {
            if (actionCode == null)
            {
                return null;
            }

            var actionParams = new List<IScpiSetting>();
            var parameters = new List<ScpiParameter>();

            // Copy all parent action settings
            if (parentIndex != null)
            {
                // Leading slots for the action arguments, which stay out of the SCPI parameter
                // list.
                actionParams = parentIndex.ToList();
            }

            // The number of parent settings equals the number of leading delegate parameters they
            // replace, so that many are skipped.
            int skipIndex = actionParams.Count;
            foreach ( var fParam in actionCode.Method.GetParameters() )
            {
                if ( skipIndex > 0 )
                {
                    skipIndex--;
                    continue;
                }

                // Only add this if the parameter is not void
                var type = fParam.ParameterType;
                if ( type == typeof(void) ) 
                    continue;

                ScpiParameter param;
                IScpiSetting actionParam;
                // Throws NotSupportedException for any type ConverTypeToScpi does not map.
                ConverTypeToScpi( type, out actionParam, out param );
                actionParams.Add( actionParam );
                parameters.Add( param );
            }

            // Create the setting command
            var actionCommand = new CommandUIAction( actionCode, null, actionParams.ToArray() );
            // Only the newly converted parameters are parsed from SCPI input. Parent settings
            // reach the action without appearing on the command line.
            return new ScpiCommand( parameters.ToArray(), actionCommand );
        }

        /// <summary>
        /// Same as CreateCommand, but the delegate's return type also becomes the element and SCPI
        /// parameter that hold the query response. A null delegate yields null.
        /// </summary>
        public static ScpiQuery CreateQuery(Delegate actionCode, params IScpiSetting[] parentIndex)
        {
            if ( actionCode == null )
            {
                return null;
            }

            var actionParams = new List<IScpiSetting>();
            var parameters = new List<ScpiParameter>();

            // Copy all parent action settings
            if ( parentIndex != null )
            {
                actionParams = parentIndex.ToList();
            }

            // Define return value for query
            if ( actionCode.Method.ReturnType == typeof(void) )
            {
                // A void return leaves nothing to respond with, so the query is rejected here,
                // before any conversion is done.
                throw new ArgumentNullException( "Cannot create a query without return value" );
            }

            ScpiParameter returnParam;
            IScpiSetting actionReturn;
            // The return type is converted before the inputs, so an unsupported return type throws
            // even when the inputs are supported.
            ConverTypeToScpi( actionCode.Method.ReturnType, out actionReturn, out returnParam );

            int skipIndex = actionParams.Count;
            foreach ( var fParam in actionCode.Method.GetParameters() )
            {
                if ( skipIndex > 0 )
                {
                    skipIndex--;
                    continue;
                }

                // Only add this if the parameter is not void
                var type = fParam.ParameterType;
                if ( type == typeof(void) ) 
                    continue;

                ScpiParameter param;
                IScpiSetting actionParam;
                ConverTypeToScpi( type, out actionParam, out param );
                actionParams.Add( actionParam );
                parameters.Add( param );
            }

            // Create the query command
            var actionQuery = new QueryUIAction( actionCode, actionReturn, actionParams.ToArray() );
            // The response is formatted from returnParam, and the inputs are parsed from
            // parameters.
            return new ScpiQuery( parameters.ToArray(), actionQuery, returnParam );
        }

        /// <summary>
        /// A variant of CreateQuery in which the skip and argument rules depend on the delegate's
        /// arity and return type. For example, a Func&lt;int,string&gt; with one parent setting has
        /// only one method parameter, so the int is not skipped. It becomes a SCPI parameter, and
        /// because the return element is a StringDataElement it is not added to the action
        /// arguments. The action then receives just the parent setting.
        /// </summary>
        public static ScpiQuery CreateQueryString(Delegate actionCode, params IScpiSetting[] parentIndex)
        {
            if ( actionCode == null )
            {
                return null;
            }

            var actionParams = new List<IScpiSetting>();
            var parameters = new List<ScpiParameter>();

            // Copy all parent action settings
            if ( parentIndex != null )
            {
                actionParams = parentIndex.ToList();
            }

            if ( actionCode.Method.ReturnType == typeof(void) )
            {
                throw new ArgumentNullException( "Cannot create a query without return value" );
            }

            ScpiParameter returnParam;
            IScpiSetting actionReturn;
            ConverTypeToScpi( actionCode.Method.ReturnType, out actionReturn, out returnParam );

            int skipIndex = actionParams.Count;
            foreach ( var fParam in actionCode.Method.GetParameters() )
            {
                // Parent settings replace leading parameters only when the delegate has more than
                // one parameter; a single parameter is always converted.
                if ( skipIndex > 0 && actionCode.Method.GetParameters().Length > 1 )
                {
                    skipIndex--;
                    continue;
                }

                // Only add this if the parameter is not void
                var type = fParam.ParameterType;
                if ( type == typeof(void) )
                    continue;

                ScpiParameter param;
                IScpiSetting actionParam;
                ConverTypeToScpi( type, out actionParam, out param );
                // The SCPI parameter is always added, so it is parsed from input whether or not
                // the action receives it.
                parameters.Add( param );
                // When the query returns a string element, converted inputs are parsed but are not
                // passed to the action. Only the parent settings become its arguments.
                if ( actionReturn.GetType() != typeof(StringDataElement) )
                {
                    actionParams.Add( actionParam );
                }
            }

            //Create the query command
            var actionQuery = new QueryUIAction( actionCode, actionReturn, actionParams.ToArray() );
            return new ScpiQuery( parameters.ToArray(), actionQuery, returnParam );
        }

        /// <summary>
        /// Same mapping as the overload below, with two differences. An int gets an IntDataElement
        /// built from defaultValue, defaultValue and Int32.MaxValue, and no parameter here is
        /// marked optional.
        /// </summary>
        private static void ConverTypeToScpi(Type input, int defaultValue, out IScpiSetting actionParam, out ScpiParameter parameter)
        {
            parameter = null;
            actionParam = null;
            if ( input == typeof(ListValue) )
            {
                actionParam = new ListDataElement( new ListValue( new string[] {} ) );
                parameter = new ListParameter( (ListDataElement) (actionParam) )
                {
                    EmptyListResponseEnabled = true,
                    OutputFormat = ListResponseFormat.ValueAttributes,
                    OutputParameter = new StringParameter(
                        new StringDataElement( String.Empty ) ),
                };
            }
            else if ( input.IsGenericType && typeof(IList).IsAssignableFrom( input ) )
            {
                // Only the first generic argument is examined. A generic list whose element type
                // is neither an enum nor double matches nothing below and ends in
                // NotSupportedException.
                var listGenericType = input.GetGenericArguments()[0];
                if ( listGenericType.IsEnum )
                {
                    actionParam = new ListDataElement( new ListValue( Array.CreateInstance( listGenericType, 0 ) ) );
                    // The list's output element starts at the first value Enum.GetValues returns;
                    // an enum with no members makes GetValue(0) throw.
                    var outputParam = new EnumParameter( new EnumDataElement( (Enum) (Enum.GetValues( listGenericType ).GetValue( 0 )) ) );

                    parameter = new ListParameter( (IScpiList) (actionParam), outputParam )
                    {
                        EmptyListResponseEnabled = true, OutputFormat = ListResponseFormat.ValueAttributes
                    };
                }
                else if ( input == typeof(List<double>) )
                {
                    actionParam = new ListDataElement( new ListValue( new double[] {} ) );
                    var outputParam = new ScpiNumericParameter<double>( new DoubleDataElement( 0d, AccuracyFactory.Fixed( 3 ) ) );
                    parameter = new ListParameter( (IScpiList) (actionParam), outputParam )
                    {
                        EmptyListResponseEnabled = true, OutputFormat = ListResponseFormat.ValueAttributes
                    };

                }
            }

            // These checks are separate ifs rather than else-ifs, but any one type satisfies at
            // most one of them, so at most one branch sets the outputs.
            if ( input.IsEnum )
            {
                actionParam = new EnumDataElement( (Enum) (Enum.GetValues( input ).GetValue( 0 )) );
                parameter = new EnumParameter( (IScpiEnum) (actionParam) );
            }

            if ( input == typeof(string) )
            {
                actionParam = new StringDataElement( String.Empty );
                parameter = new StringParameter( (IScpiString) (actionParam) );
            }

            if ( input == typeof(bool) )
            {
                actionParam = new BooleanDataElement( false );
                parameter = new BoolParameter( (IScpiBoolean) (actionParam) );
            }

            if ( input == typeof(int) )
            {
                actionParam = new IntDataElement( defaultValue, defaultValue, Int32.MaxValue );
                parameter = new ScpiNumericParameter<int>( (IScpiNumeric<int>) (actionParam) );
            }

            // decimal, float and ulong are all carried in a double element with fixed three-digit
            // accuracy, so a value of those types is held as a double.
            if ( input == typeof(double) || input == typeof(decimal) || input == typeof(float) ||
                 input == typeof(ulong) )
            {
                actionParam = new DoubleDataElement( 0d, AccuracyFactory.Fixed( 3 ) );
                parameter = new ScpiNumericParameter( (IScpiNumeric<double>) (actionParam) );
            }

            // Both outputs stay null only when no branch matched, which turns any unmapped type
            // into an exception instead of a null pair.
            if ( parameter == null || actionParam == null )
            {
                throw new NotSupportedException( "Type conversion to SCPI CCL Lib not supported" );
            }
        }

        /// <summary>
        /// Maps a CLR type to a UI data element and a matching SCPI parameter. Supported types are
        /// ListValue (a string list), generic lists of an enum or exactly List&lt;double&gt;,
        /// enums, string, bool, int, double, decimal, float and ulong. The optional flag applies
        /// only to the scalar parameters; list parameters are never marked optional.
        /// </summary>
        private static void ConverTypeToScpi(Type input, out IScpiSetting actionParam, out ScpiParameter parameter, bool optional = false)
        {
            parameter = null;
            actionParam = null;
            if ( input == typeof(ListValue) )
            {
                actionParam = new ListDataElement( new ListValue( new string[] {} ) );
                parameter = new ListParameter( (ListDataElement) (actionParam) )
                {
                    EmptyListResponseEnabled = true,
                    OutputFormat = ListResponseFormat.ValueAttributes,
                    OutputParameter = new StringParameter(
                        new StringDataElement( String.Empty ) ),
                };
            }
            else if ( input.IsGenericType && typeof(IList).IsAssignableFrom( input ) )
            {
                var listGenericType = input.GetGenericArguments()[0];
                if ( listGenericType.IsEnum )
                {
                    actionParam = new ListDataElement( new ListValue( Array.CreateInstance( listGenericType, 0 ) ) );
                    var outputParam = new EnumParameter( new EnumDataElement( (Enum) (Enum.GetValues( listGenericType ).GetValue( 0 )) ) );

                    parameter = new ListParameter( (IScpiList) (actionParam), outputParam )
                    {
                        EmptyListResponseEnabled = true, OutputFormat = ListResponseFormat.ValueAttributes
                    };
                }
                else if ( input == typeof(List<double>) )
                {
                    actionParam = new ListDataElement( new ListValue( new double[] {} ) );
                    var outputParam = new ScpiNumericParameter<double>( new DoubleDataElement( 0d, AccuracyFactory.Fixed( 3 ) ) );
                    parameter = new ListParameter( (IScpiList) (actionParam), outputParam )
                    {
                        EmptyListResponseEnabled = true, OutputFormat = ListResponseFormat.ValueAttributes
                    };
                    
                }
            }

            if ( input.IsEnum )
            {
                actionParam = new EnumDataElement( (Enum) (Enum.GetValues( input ).GetValue( 0 )) );
                // Enum elements start at the first value Enum.GetValues returns.
                parameter = new EnumParameter( (IScpiEnum) (actionParam) ) { IsOptional = optional };
            }

            if ( input == typeof(string) )
            {
                actionParam = new StringDataElement( String.Empty );
                parameter = new StringParameter( (IScpiString) (actionParam) ) { IsOptional = optional };
            }

            if ( input == typeof(bool) )
            {
                actionParam = new BooleanDataElement( false );
                parameter = new BoolParameter( (IScpiBoolean) (actionParam) ) { IsOptional = optional };
            }

            if ( input == typeof(int) )
            {
                // Unlike the defaultValue overload, the int element here is built from 0 alone.
                actionParam = new IntDataElement( 0 );
                parameter = new ScpiNumericParameter<int>( (IScpiNumeric<int>) (actionParam) )
                {
                    IsOptional = optional
                };
            }

            if ( input == typeof(double) || input == typeof(decimal) || input == typeof(float) ||
                 input == typeof(ulong) )
            {
                actionParam = new DoubleDataElement( 0d, AccuracyFactory.Fixed( 3 ) );
                parameter = new ScpiNumericParameter( (IScpiNumeric<double>) (actionParam) ) { IsOptional = optional };
            }

            // Unmapped types fail here rather than returning a null pair.
            if ( parameter == null || actionParam == null )
            {
                throw new NotSupportedException( "Type conversion to SCPI CCL Lib not supported" );
            }
        }

        #endregion

        #region Second Level

        /// <summary>
        /// Builds a command from ready-made pairs. Every pair's UIParam is passed to the action in
        /// order, but only pairs with a CmdParam are parsed from SCPI input. A TransientDataElement
        /// pair therefore feeds the action without appearing on the command line.
        /// </summary>
        public static ScpiCommand CreateCommand(Delegate actionCode, Parameter[] parameters)
        {
            if ( actionCode == null )
            {
                return null;
            }

            var actionParams = parameters.Select( item => item.UIParam ).ToArray();

            var scpiParams = parameters.Where( item => item.CmdParam != null ).Select( item => item.CmdParam ).ToArray();

            var actionCommand = new CommandUIAction( actionCode, null, actionParams );
            return new ScpiCommand( scpiParams, actionCommand );
        }

        /// <summary>
        /// Treats the last pair as the query's return: its UIParam receives the result and its
        /// CmdParam formats the response. The rest become inputs, following the same rules as
        /// CreateCommand. For example, [p1, p2] for a Func&lt;T1,T2&gt; uses p1 as the input and p2
        /// as the response. At least one pair is required, because Last() throws on an empty array.
        /// </summary>
        public static ScpiQuery CreateParamQuery(Delegate actionCode, Parameter[] parameters)
        {
            if(actionCode == null )
            {
                return null;
            }
            var paramsList = parameters.ToList();
            var param = paramsList.Last();
            // Remove takes out the first occurrence of this same instance, leaving only the input
            // pairs.
            paramsList.Remove( param );
            parameters = paramsList.ToArray();
            var actionParams = parameters.Select( item => item.UIParam ).ToArray();
            var scpiParams = parameters.Where( item => item.CmdParam != null ).Select( item => item.CmdParam ).ToArray();

            // The return element is the same object a command built from the same array uses as
            // its last argument, so command and query share that state.
            var actionQuery = new QueryUIAction( actionCode, param.UIParam, actionParams );
            return new ScpiQuery( scpiParams, actionQuery, param.CmdParam );
        }

        #endregion

        /// <summary>
        /// Pairs the setting an action delegate reads with the SCPI parameter that parses or
        /// formats it. CmdParam is null for settings that are not exchanged over SCPI.
        /// </summary>
        public class Parameter
        {
            public readonly IScpiSetting UIParam;
            public readonly ScpiParameter CmdParam;

            /// <summary>
            /// A transient element has no SCPI parameter, so it reaches the action without being
            /// parsed.
            /// </summary>
            public Parameter(TransientDataElement item)
            {
                UIParam = item;
                CmdParam = null;
            }

            /// <summary>
            /// An ExpressionParameter carries its own data element, so one object supplies both
            /// halves of the pair.
            /// </summary>
            public Parameter(ExpressionParameter item )
            {
                UIParam = item.DataElement;
                CmdParam = item;
            }

            public Parameter( IScpiSetting ui, ScpiParameter param)
            {
                UIParam = ui;
                CmdParam = param;
            }

            /// <summary>
            /// Generates the pair from the type, as a required parameter.
            /// </summary>
            public Parameter( Type type ) : this( type, false )
            {
            }
            public Parameter( Type type, bool optional)
            {
                ScpiBuilder.ConverTypeToScpi(type, out IScpiSetting ui, out ScpiParameter param, optional);
                UIParam = ui;
                CmdParam = param;
            }

            /// <summary>
            /// Uses the int-default conversion, which marks nothing optional.
            /// </summary>
            public Parameter( Type type, int defaultValue )
            {
                ScpiBuilder.ConverTypeToScpi( type, defaultValue, out IScpiSetting ui, out ScpiParameter param );
                UIParam = ui;
                CmdParam = param;
            }

            /// <summary>
            /// The implicit conversions let callers list elements and expression parameters
            /// directly in a params Parameter[] argument.
            /// </summary>
            public static implicit operator Parameter(TransientDataElement element)
            {
                return new Parameter(element);
            }

            public static implicit operator Parameter(ExpressionParameter element )
            {
                return new Parameter( element );
            }
        }

        /// <summary>
        /// Passes an all-false flag array, so every generated parameter is required.
        /// </summary>
        private static Parameter[] getParameters( Type[] pTypes, Parameter[] parameters)
        {
            return ScpiBuilder.getParameters( pTypes, parameters, new bool[pTypes.Length] );
        }

        /// <summary>
        /// Returns exactly one pair per type, by position. Supplied pairs are taken as they are,
        /// and any slot with a null or missing entry is generated from its type and optional flag.
        /// Supplied entries beyond pTypes.Length are ignored, and optionals must be at least as
        /// long as pTypes.
        /// </summary>
        private static Parameter[] getParameters( Type[] pTypes, Parameter[] parameters, bool[] optionals )
        {
            var newParams = new Parameter[pTypes.Length];

            for(int i = 0; i < pTypes.Length; ++i )
            { 
                // Supplied pairs are reused by reference, so two calls with the same parameters
                // share those instances. Generated pairs are new objects on every call.
                if( i < parameters.Length )
                {
                    newParams[i] = parameters[i];
                }
                if( newParams[i] == null )
                {
                    newParams[i] = new Parameter( pTypes[i], optionals[i] );
                }
            }
            
            return newParams;
        }

        #region Extension Methods Level 1

        /// <summary>
        /// The command takes T1, and the query takes no input and returns T1 through the same pair.
        /// The query therefore reports the element the command writes. Passing null for cmdFn or
        /// queryFn yields a null command or query.
        /// </summary>
        public static ScpiNode AddChild<T1>(this ScpiNode node, string mnemonic, Action<T1> cmdFn, Func<T1> queryFn, params Parameter[] parameters )
        {
            var newParams = getParameters( new Type[] { typeof( T1 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateParamQuery( queryFn, newParams) );
        }

        /// <summary>
        /// The command takes T1, and the query takes T1 and returns a string. The two arrays come
        /// from separate getParameters calls, so a generated T1 element is not shared between them,
        /// while a supplied one is. A second supplied entry fills the query's string return.
        /// </summary>
        public static ScpiNode AddChild_DifQuery<T1>(this ScpiNode node, string mnemonic, Action<T1> cmdFn, Func<T1, string> queryFn, params Parameter[] parameters)
        {
            var cmdParams = getParameters( new Type[] { typeof( T1 ) }, parameters );
            // The trailing string slot becomes the query's return in CreateParamQuery.
            var queryParams = getParameters( new Type[] { typeof( T1 ), typeof( string ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, cmdParams ),
                CreateParamQuery( queryFn, queryParams ) );
        }


        /// <summary>
        /// The command takes T1 and T2; the query takes T1 and returns T2 through the command's
        /// second pair.
        /// </summary>
        public static ScpiNode AddChild<T1, T2>(this ScpiNode node, string mnemonic, Action<T1, T2> cmdFn, Func<T1, T2> queryFn, params Parameter[] parameters)
        {
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateParamQuery( queryFn, newParams ) );
        }

        /// <summary>
        /// The command takes T1 and T2, and the query takes T1 and returns a string. Any supplied
        /// second pair is reused as both the command's T2 and the query's string return, so it must
        /// suit both types.
        /// </summary>
        public static ScpiNode AddChild_DifQuery<T1, T2>(this ScpiNode node, string mnemonic, Action<T1, T2> cmdFn, Func<T1, string> queryFn, params Parameter[] parameters)
        {
            var cmdParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ) }, parameters );
            var queryParams = getParameters( new Type[] { typeof( T1 ), typeof( string ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, cmdParams ),
                CreateParamQuery( queryFn, queryParams ) );
        }

        /// <summary>
        /// The query is built by reflection with no parent settings. A Func&lt;string&gt; therefore
        /// has no SCPI inputs, and only its string return is converted, independently of the
        /// command's pairs.
        /// </summary>
        public static ScpiNode AddChildString<T1, T2>(this ScpiNode node, string mnemonic, Action<T1, T2> cmdFn, Func<string> queryFn, params Parameter[] parameters)
        {
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateQuery( queryFn) );
        }

        /// <summary>
        /// The command takes T1 to T3. The query receives the command's first setting as a parent,
        /// so its T1 argument is skipped and no SCPI input is parsed for it. Its delegate reads
        /// that shared element, and its string return is converted separately.
        /// </summary>
        public static ScpiNode AddChild<T1, T2, T3>(this ScpiNode node, string mnemonic, Action<T1, T2, T3> cmdFn, Func<T1, string> queryFn, params Parameter[] parameters)
        {
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateQuery( queryFn, newParams[0].UIParam ) );
        }
        #endregion

        #region Extension Methods Level 2

        /// <summary>
        /// Like AddChild&lt;T1,T2,T3&gt;, except that the query parses its own T1 input. The
        /// command and query arrays come from separate getParameters calls, so the query's T1 pair
        /// is shared with the command only if it was supplied.
        /// </summary>
        public static ScpiNode AddChild_ParamQuery<T1, T2, T3>(this ScpiNode node, string mnemonic, Action<T1, T2, T3> cmdFn, Func<T1, string> queryFn, params Parameter[] parameters)
        {
            var cmdParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ) }, parameters );
            // Uses the same supplied parameters as the command, so a supplied second pair serves
            // as both the command's T2 and the query's string return.
            var queryParams = getParameters( new Type[] { typeof( T1 ), typeof( string ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, cmdParams ),
                CreateParamQuery( queryFn, queryParams ) );
        }

        /// <summary>
        /// One array serves both sides. The command takes T1 to T3, and the query parses T1 and T2
        /// and returns T3 in the element the command's third argument uses.
        /// </summary>
        public static ScpiNode AddChild_Query2Args<T1, T2, T3>(this ScpiNode node, string mnemonic, Action<T1, T2, T3> cmdFn, Func<T1, T2, T3> queryFn, params Parameter[] parameters)
        {
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateParamQuery( queryFn, newParams ) );
        }

        /// <summary>
        /// Same as AddChild_Query2Args, except that a generated T2 parameter is optional. Because
        /// both sides use that one instance, it is optional for the command too; supplied pairs
        /// keep their own setting.
        /// </summary>
        public static ScpiNode AddChild_Query2Args_Opt<T1, T2, T3>(this ScpiNode node, string mnemonic, Action<T1, T2, T3> cmdFn, Func<T1, T2, T3> queryFn, params Parameter[] parameters)
        {
            // The flags line up with T1, T2 and T3.
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ) }, parameters, new bool[] { false, true, false } );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateParamQuery( queryFn, newParams ) );
        }

        /// <summary>
        /// The command takes T1 and T2, and the query parses T1 and T2 and returns T3. The two
        /// arrays are built separately, so generated T1 and T2 pairs differ between command and
        /// query.
        /// </summary>
        public static ScpiNode AddChild_DifQuery<T1, T2, T3>(this ScpiNode node, string mnemonic, Action<T1, T2> cmdFn, Func<T1, T2, T3> queryFn, params Parameter[] parameters)
        {
            var cmdParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ) }, parameters );
            var queryParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, cmdParams ),
                CreateParamQuery( queryFn, queryParams ) );
        }


        /// <summary>
        /// Follows the pattern of AddChild&lt;T1,T2,T3&gt;. The query's delegate reads the
        /// command's first setting as its argument, with no SCPI input of its own, and returns a
        /// separately converted string.
        /// </summary>
        public static ScpiNode AddChild<T1, T2, T3, T4>(this ScpiNode node, string mnemonic, Action<T1, T2, T3, T4> cmdFn, Func<T1, string> queryFn, params Parameter[] parameters)
        {
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ), typeof( T4 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateQuery( queryFn, newParams[0].UIParam ) );
        }

        /// <summary>
        /// One array serves both sides, so the command's four arguments and the query's three
        /// inputs plus return are the same elements.
        /// </summary>
        public static ScpiNode AddChild_Query3Args<T1, T2, T3, T4>(this ScpiNode node, string mnemonic, Action<T1, T2, T3, T4> cmdFn, Func<T1, T2, T3, T4> queryFn, params Parameter[] parameters)
        {
            // The query inputs are T1, T2 and T3. T4 serves as both the command's fourth argument
            // and the query's return.
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ), typeof( T4 ) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateParamQuery( queryFn, newParams ) );
        }

        /// <summary>
        /// Follows the same pattern with five command arguments. Only the first setting is shared
        /// with the query as its delegate argument.
        /// </summary>
        public static ScpiNode AddChild<T1, T2, T3, T4, T5>(this ScpiNode node, string mnemonic, Action<T1, T2, T3, T4, T5> cmdFn, Func<T1, string> queryFn, params Parameter[] parameters)
        {
            var newParams = getParameters( new Type[] { typeof( T1 ), typeof( T2 ), typeof( T3 ), typeof( T4 ), typeof( T5) }, parameters );

            return node.AddChild( mnemonic,
                CreateCommand( cmdFn, newParams ),
                CreateQuery( queryFn, newParams[0].UIParam ) );
        }


        #endregion

    }
}
