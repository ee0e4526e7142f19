// Stand-in for the instrument maker's SCPI library (Keysight.Ccl.Api.UI.Scpi), which cannot be
// had: the parameters that parse the text of a command into data elements and format a query's
// response. Own code, written from the callers in InstrumentServices/Common/ScpiService.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Keysight.Ccl.Api.UI.Scpi
{
    /// <summary>
    /// A SCPI error: its code and text go to the error queue.
    /// </summary>
    public class ScpiException : Exception
    {
        public ScpiException(int code, string message) : base(message)
        {
            Code = code;
        }

        public int Code { get; }
    }

    public abstract class ScpiParameter
    {
        protected ScpiParameter(IScpiSetting element)
        {
            Element = element;
        }

        /// <summary>
        /// The element that the parameter parses into and formats from.
        /// </summary>
        public IScpiSetting Element { get; }

        /// <summary>
        /// An optional parameter may be left out of a command; its element keeps its value.
        /// </summary>
        public bool IsOptional { get; set; }

        /// <summary>
        /// Parses the tokens from index on into the element and gives how many it took.
        /// </summary>
        public virtual int Parse(IList<string> tokens, int index)
        {
            Element.Value = ParseValue(tokens[index]);
            return 1;
        }

        public abstract object ParseValue(string token);

        public abstract string Format(object value);

        public string Format()
        {
            return Format(Element.Value);
        }
    }

    public class StringParameter : ScpiParameter
    {
        public StringParameter(IScpiString element) : base(element)
        {
        }

        public override object ParseValue(string token)
        {
            if (token.Length >= 2 && (token[0] == '"' || token[0] == '\'') && token[token.Length - 1] == token[0])
                return token.Substring(1, token.Length - 2);
            return token;
        }

        public override string Format(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class BoolParameter : ScpiParameter
    {
        public BoolParameter(IScpiBoolean element) : base(element)
        {
        }

        public override object ParseValue(string token)
        {
            switch (token.ToUpperInvariant())
            {
                case "ON":
                case "1":
                    return true;
                case "OFF":
                case "0":
                    return false;
                default:
                    throw new ScpiException(-224, "Illegal parameter value");
            }
        }

        public override string Format(object value)
        {
            return (bool)value ? "1" : "0";
        }
    }

    public class ScpiNumericParameter<T> : ScpiParameter where T : IComparable<T>
    {
        private readonly IScpiNumeric<T> numeric;

        public ScpiNumericParameter(IScpiNumeric<T> element) : base(element)
        {
            numeric = element;
        }

        public override object ParseValue(string token)
        {
            if (!double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                throw new ScpiException(-104, "Data type error");
            T value;
            try
            {
                value = (T)Convert.ChangeType(number, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                throw new ScpiException(-222, "Data out of range");
            }
            if (Convert.ToDouble(value, CultureInfo.InvariantCulture) != number)
                throw new ScpiException(-104, "Data type error");
            if (value.CompareTo(numeric.Minimum) < 0 || value.CompareTo(numeric.Maximum) > 0)
                throw new ScpiException(-222, "Data out of range");
            return value;
        }

        public override string Format(object value)
        {
            return numeric.Format((T)value);
        }
    }

    public class ScpiNumericParameter : ScpiNumericParameter<double>
    {
        public ScpiNumericParameter(IScpiNumeric<double> element) : base(element)
        {
        }
    }

    /// <summary>
    /// An enum member is given by its name or by its ScpiName, short or long form; a response
    /// gives the short form of the ScpiName, else the name.
    /// </summary>
    public class EnumParameter : ScpiParameter
    {
        private readonly Type enumType;

        public EnumParameter(IScpiEnum element) : base(element)
        {
            enumType = element.EnumType;
        }

        private static string MixedName(Type type, string member)
        {
            var attribute = (ScpiNameAttribute)Attribute.GetCustomAttribute(type.GetField(member), typeof(ScpiNameAttribute));
            return attribute?.MixedName;
        }

        public override object ParseValue(string token)
        {
            foreach (var name in Enum.GetNames(enumType))
            {
                var mixed = MixedName(enumType, name);
                if (string.Equals(name, token, StringComparison.OrdinalIgnoreCase) || (mixed != null && ScpiNameAttribute.Matches(mixed, token)))
                    return Enum.Parse(enumType, name);
            }
            throw new ScpiException(-224, "Illegal parameter value");
        }

        public override string Format(object value)
        {
            var name = Enum.GetName(enumType, value);
            var mixed = MixedName(enumType, name);
            return mixed != null ? ScpiNameAttribute.ShortForm(mixed) : name;
        }
    }

    public enum ListResponseFormat
    {
        /// <summary>
        /// The values, separated by commas.
        /// </summary>
        ValueAttributes
    }

    /// <summary>
    /// Takes every remaining token of a command, each parsed by the output parameter.
    /// </summary>
    public class ListParameter : ScpiParameter
    {
        private readonly IScpiList list;

        public ListParameter(IScpiList element, ScpiParameter outputParameter = null) : base(element)
        {
            list = element;
            OutputParameter = outputParameter;
        }

        public ScpiParameter OutputParameter { get; set; }

        public bool EmptyListResponseEnabled { get; set; }

        public ListResponseFormat OutputFormat { get; set; }

        public override int Parse(IList<string> tokens, int index)
        {
            var values = Array.CreateInstance(list.ElementType, tokens.Count - index);
            for (int i = index; i < tokens.Count; i++)
                values.SetValue(ParseValue(tokens[i]), i - index);
            Element.Value = new ListValue(values);
            return tokens.Count - index;
        }

        public override object ParseValue(string token)
        {
            return OutputParameter.ParseValue(token);
        }

        public override string Format(object value)
        {
            var items = ((ListValue)value).Cast<object>().Select(OutputParameter.Format).ToArray();
            if (items.Length == 0 && !EmptyListResponseEnabled)
                throw new ScpiException(-230, "Data corrupt or stale");
            return string.Join(",", items);
        }
    }

    /// <summary>
    /// An expression parameter, such as a channel list: its text in parentheses goes to the
    /// element as a string.
    /// </summary>
    public class ExpressionParameter : ScpiParameter
    {
        public ExpressionParameter(IScpiSetting element) : base(element)
        {
        }

        public IScpiSetting DataElement => Element;

        public override object ParseValue(string token)
        {
            if (!token.StartsWith("(") || !token.EndsWith(")"))
                throw new ScpiException(-170, "Expression error");
            return token.Substring(1, token.Length - 2);
        }

        public override string Format(object value)
        {
            return "(" + value + ")";
        }
    }
}
